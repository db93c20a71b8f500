/*
 * Lets a COM object keep its state in a structured storage. A fresh object gets InitNew and an
 * existing one gets Load, and Save writes to a storage. SaveCompleted hands back the storage to
 * use afterwards, and HandsOffStorage tells the object to release its hold on storage. GetClassID
 * is declared again first so that the vtable slots line up with the native layout.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), GuidAttribute("0000010A-0000-0000-C000-000000000046"), InterfaceTypeAttribute((short)1)]
    public interface IPersistStorage : global::com.ms.com.ILWrappers.IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetClassID();
        
        /// <summary>
        /// PreserveSig here means IsDirty returns the raw native result, so a failure does not
        /// throw as it does for the other members. S_OK (0) means dirty, S_FALSE (1) clean.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int IsDirty();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InitNew([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStorage pStg);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Load([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStorage pStg);
        
        /// <summary>
        /// fSameAsLoad tells the object whether pStgSave is the storage it was loaded from or given
        /// through InitNew.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Save([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStorage pStgSave, [InAttribute()] bool fSameAsLoad);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SaveCompleted([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStorage pStgNew);
        
        /// <summary>
        /// After HandsOffStorage the object is expected to wait for SaveCompleted before it touches
        /// storage again.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void HandsOffStorage();
    }
}
