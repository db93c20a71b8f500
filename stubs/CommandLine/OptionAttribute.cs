// Stand-in for the Command Line Parser Library 1.x API, written from this project's callers:
// marks a public field as an option with a short name (-x) and a long name (--long).
using System;

namespace CommandLine
{
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class OptionAttribute : Attribute
    {
        public OptionAttribute(string shortName, string longName)
        {
            ShortName = shortName ?? string.Empty;
            LongName = longName ?? string.Empty;
        }

        public string ShortName { get; private set; }

        public string LongName { get; private set; }

        public bool Required { get; set; }

        public string HelpText { get; set; }
    }
}
