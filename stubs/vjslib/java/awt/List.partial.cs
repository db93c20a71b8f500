// Stand-in for the members of java.awt.List of the J# class library that the given partial
// List (005_com/src/java/awt/List.cs) calls but does not hold: default bodies only.
using System;

namespace java.awt
{
    public partial class List
    {
        public virtual string[] getSelectedItems()
        {
            return null;
        }

        private void __updateState()
        {
        }
    }
}
