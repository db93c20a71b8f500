/*
 * Declares the COM running object table, which maps monikers to live objects. Register returns a
 * cookie through pdwRegister, and Revoke and NoteChangeTime later take that cookie, so it must be
 * kept for as long as the entry exists. IsRunning, GetObject and GetTimeOfLastChange look entries
 * up by moniker, and EnumRunning lists the registered names.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), InterfaceTypeAttribute((short)1), GuidAttribute("00000010-0000-0000-C000-000000000046")]
    public interface IRunningObjectTable {
        /// <summary>
        /// grfFlags selects how the table holds punkObject, and pmkObjectName is the name that
        /// later lookups must match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Register([InAttribute()] uint grfFlags, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object punkObject, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkObjectName, out uint pdwRegister);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Revoke([InAttribute()] uint dwRegister);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRunning([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkObjectName);
        
        /// <summary>
        /// GetObject hands back the object registered under the moniker as an IUnknown reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IUnknown)]
        object GetObject([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkObjectName);
        
        /// <summary>
        /// fileTime is passed by reference as one 64-bit value and records when the object
        /// registered under dwRegister last changed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void NoteChangeTime([InAttribute()] uint dwRegister, [InAttribute()] ref long fileTime);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        long GetTimeOfLastChange([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkObjectName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IEnumMoniker EnumRunning();
    }
}
