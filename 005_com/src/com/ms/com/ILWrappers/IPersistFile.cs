/*
 * Lets a COM object load its state from a named file and save it to one. GetClassID is declared
 * again ahead of the file members because the import takes its vtable only from the members
 * written here, so the slot from IPersist must come first.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), InterfaceTypeAttribute((short)1), GuidAttribute("0000010B-0000-0000-C000-000000000046")]
    public interface IPersistFile : global::com.ms.com.ILWrappers.IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetClassID();
        
	    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDirty();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszFileName, [InAttribute()] uint dwMode);
        
        /// <summary>
        /// fRemember is a plain integer, and a nonzero value asks the object to take pszFileName as
        /// its current file after the save.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszFileName, [InAttribute()] int fRemember);
        
        /// <summary>
        /// SaveCompleted follows a Save and tells the object that the file with that name has been
        /// written.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveCompleted([InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszFileName);
        
        /// <summary>
        /// GetCurFile returns the path as an out wide string converted to managed text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCurFile([MarshalAsAttribute(UnmanagedType.LPWStr)] out string ppszFileName);
    }
}
