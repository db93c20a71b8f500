// Stand-in for java.io.FilenameFilter of the J# class library, and for the part of
// java.io.File that the given file lacks (list with a filter).
using System;

namespace java.io
{
    public interface FilenameFilter
    {
    }

    public partial class File
    {
        public virtual string[] list(FilenameFilter filter)
        {
            return null;
        }
    }
}
