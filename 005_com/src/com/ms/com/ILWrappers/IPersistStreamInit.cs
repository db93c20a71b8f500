/*
 * Offers the same stream persistence slots as IPersistStream, in the same order, plus InitNew at
 * the end for starting an object that has no saved state. It derives from IPersist only, so each
 * member is declared here to build the full vtable.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), GuidAttribute("7FD52380-4E07-101B-AE2D-08002B2EC713"), InterfaceTypeAttribute((short)1)]
    public interface IPersistStreamInit : global::com.ms.com.ILWrappers.IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetClassID();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsDirty();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm, [InAttribute()] bool fClearDirty);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        ulong GetSizeMax();
        
        /// <summary>
        /// InitNew takes the place of Load for a new object, so an object that has already loaded
        /// its state should not also be initialized this way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitNew();
    }
}
