// Stand-in for java.awt.datatransfer of the J# class library (Clipboard, ClipboardOwner,
// DataFlavor, StringSelection, Transferable, UnsupportedFlavorException): default bodies only.
using System;

namespace java.awt.datatransfer
{
    public class Clipboard
    {
        protected Transferable contents;

        protected ClipboardOwner owner;

        public Clipboard(string name)
        {
        }

        /// <summary>
        /// getContents gives null and setContents stores nothing, though
        /// java.awt.datatransfer.Clipboard keeps both fields and tells the old owner it lost
        /// ownership.
        /// </summary>
        public virtual Transferable getContents(object requestor)
        {
            return null;
        }

        public virtual void setContents(Transferable contents, ClipboardOwner owner)
        {
        }
    }

    public interface ClipboardOwner
    {
        void lostOwnership(Clipboard clipboard, Transferable contents);
    }

    public class DataFlavor
    {
        /// <summary>
        /// Both flavors stay null here, unlike the library's constants.
        /// </summary>
        public static readonly DataFlavor plainTextFlavor;

        public static readonly DataFlavor stringFlavor;
    }

    public interface Transferable
    {
        bool isDataFlavorSupported(DataFlavor flavor);

        object getTransferData(DataFlavor flavor);
    }

    public class StringSelection : Transferable
    {
        public StringSelection(string data)
        {
        }

        public virtual bool isDataFlavorSupported(DataFlavor flavor)
        {
            return false;
        }

        public virtual object getTransferData(DataFlavor flavor)
        {
            return null;
        }
    }

    [Serializable]
    public class UnsupportedFlavorException : java.lang.Exception
    {
    }
}
