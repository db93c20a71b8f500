/*
 * Lets a COM object read and write its state through an IStream. GetClassID repeats the base slot
 * first, and IsDirty, Load, Save and GetSizeMax follow in native order. IMoniker copies this same
 * layout.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [GuidAttribute("00000109-0000-0000-C000-000000000046"), InterfaceTypeAttribute((short)1), ComImportAttribute()]
    public interface IPersistStream : global::com.ms.com.ILWrappers.IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetClassID();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDirty();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm);
        
        /// <summary>
        /// A true fClearDirty resets the dirty flag after a successful save, so IsDirty then
        /// reports the object as clean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm, [InAttribute()] bool fClearDirty);
        
        /// <summary>
        /// The returned size is an upper bound in bytes for what Save will write, so a buffer sized
        /// to it is large enough.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong GetSizeMax();
    }
}
