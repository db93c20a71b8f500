// Stand-in for the Command Line Parser Library 1.x API, written from this project's callers:
// the copyright line of a help text.
namespace CommandLine.Text
{
    public class CopyrightInfo
    {
        private readonly string author;
        private readonly int year;

        public CopyrightInfo(string author, int year)
        {
            this.author = author;
            this.year = year;
        }

        public override string ToString()
        {
            return "Copyright (C) " + year + " " + author;
        }
    }
}
