// Stand-in for the Command Line Parser Library 1.x API, written from this project's callers:
// marks the method that returns the usage text, shown for --help and after a failed parse.
using System;

namespace CommandLine
{
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class HelpOptionAttribute : Attribute
    {
        public string HelpText { get; set; }
    }
}
