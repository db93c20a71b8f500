/*
 * Declares the COM moniker interface: a name object that can be persisted to a stream, bound to
 * the object or storage it names, combined with other monikers, compared, and converted to and
 * from display text. Because it extends IPersistStream, the five persistence members are declared
 * again here first. The import builds its vtable only from members written in the interface
 * itself, so leaving them out would shift every later call into the wrong slot. Many members take
 * a bind context and the moniker to the left, so a moniker can be evaluated relative to the part
 * of a composite name before it.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [GuidAttribute("0000000F-0000-0000-C000-000000000046"), InterfaceTypeAttribute((short)1), ComImportAttribute()]
    public interface IMoniker : global::com.ms.com.ILWrappers.IPersistStream { //com.ms.com.ILWrappers.IMoniker extends IPersistStream
        /// <summary>
        /// These first five members repeat the layout of IPersistStream exactly and must stay first
        /// and in this order.
        /// </summary>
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
        /// BindToObject returns the named object as an IUnknown reference for the interface in
        /// riidResult.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IUnknown)]
        object BindToObject([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkToLeft, [InAttribute()] ref System.Guid riidResult);
        
        /// <summary>
        /// BindToStorage returns the storage that holds the object rather than the object itself,
        /// typed by riid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IUnknown)]
        object BindToStorage([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkToLeft, [InAttribute()] ref System.Guid riid);
        
        /// <summary>
        /// ppmkToLeft is both read and written: the caller passes the left context and the native
        /// side may replace it, while the return value is the reduced moniker. dwReduceHowFar
        /// limits how far the reduction goes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IMoniker Reduce([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] uint dwReduceHowFar, [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ref global::com.ms.com.ILWrappers.IMoniker ppmkToLeft);
        
        /// <summary>
        /// The result is this moniker combined with pmkRight on its right, and fOnlyIfNotGeneric
        /// restricts that result to a non-generic composition.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IMoniker ComposeWith([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkRight, [InAttribute()] bool fOnlyIfNotGeneric);
        
        /// <summary>
        /// Enum yields an IEnumMoniker over the parts of this moniker, walking forward when
        /// fForward is true and backward otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IEnumMoniker Enum([InAttribute()] bool fForward);
        
        /// <summary>
        /// IsEqual and Hash go together: monikers that compare equal are expected to give the same
        /// hash, which lets tables such as the running object table group them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsEqual([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkOtherMoniker);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int Hash();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsRunning([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkToLeft, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkNewlyRunning);
        
        /// <summary>
        /// The time of last change comes back as one 64-bit value rather than as a structure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        long GetTimeOfLastChange([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkToLeft);
        
        /// <summary>
        /// Inverse returns the moniker that cancels this one when composed onto its right.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IMoniker Inverse();
        
        /// <summary>
        /// CommonPrefixWith and RelativePathTo return their results only through out parameters.
        /// The first gives the leading part shared with pmkOther, and the second gives the path
        /// from this moniker to pmkOther.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommonPrefixWith([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkOther, [MarshalAsAttribute(UnmanagedType.Interface)] out global::com.ms.com.ILWrappers.IMoniker ppmkPrefix);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RelativePathTo([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkOther, [MarshalAsAttribute(UnmanagedType.Interface)] out global::com.ms.com.ILWrappers.IMoniker ppmkRelPath);
        
        /// <summary>
        /// The returned display text is a native wide string that the marshaler converts to a
        /// managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.LPWStr)]
        string GetDisplayName([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkToLeft);
        
        /// <summary>
        /// pchEaten counts the characters of pszDisplayName that were consumed. For a 10-character
        /// name with pchEaten of 6, the last 4 characters were not parsed into the returned
        /// moniker.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IMoniker ParseDisplayName([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IMoniker pmkToLeft, [InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten);
        
        /// <summary>
        /// pdwMksys reports which system moniker kind this is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSystemMoniker(out uint pdwMksys);
    }
}
