/*
 * Reads the details of a COM error object: an interface identifier, the source, the description,
 * the help file and the help context. Each getter hands its value back through an out parameter,
 * and the BStr values arrive already converted to managed strings. A failing result from any
 * getter raises an exception rather than returning a code.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), InterfaceTypeAttribute((short)1), GuidAttribute("1CF2B120-547D-101B-8E65-08002B2BD119")]
    public interface IErrorInfo {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGUID(out System.Guid pGUID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetSource([MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrSource);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDescription([MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrDescription);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHelpFile([MarshalAsAttribute(UnmanagedType.BStr)] out string pBstrHelpFile);
        
        /// <summary>
        /// The help context arrives as an unsigned 32-bit number that goes with the path returned
        /// by GetHelpFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetHelpContext(out uint pdwHelpContext);
    }
}
