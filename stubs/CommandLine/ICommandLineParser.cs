// Stand-in for the Command Line Parser Library 1.x API, written from this project's callers:
// the parser interface.
using System.IO;

namespace CommandLine
{
    public interface ICommandLineParser
    {
        bool ParseArguments(string[] args, object options);

        bool ParseArguments(string[] args, object options, TextWriter helpWriter);
    }
}
