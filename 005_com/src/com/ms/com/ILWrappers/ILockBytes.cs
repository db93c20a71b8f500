/*
 * Declares a COM byte-array store addressed by 64-bit offsets, with positional reads and writes,
 * flushing, resizing, range locking and status queries. The order of declaration fixes the vtable
 * slots, so members must not be reordered. Failing results from the void members come back as
 * exceptions.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), InterfaceTypeAttribute((short)1), GuidAttribute("0000000A-0000-0000-C000-000000000046")]
    public interface ILockBytes {
        /// <summary>
        /// SizeParamIndex points at len, so len sets how many bytes cross the boundary and should
        /// be no larger than buf.Length. pcbRead gets the count actually read, which may be below
        /// len.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int ReadAt([InAttribute()] ulong ulOffset, [OutAttribute()] [MarshalAsAttribute(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] buf, [InAttribute()] uint len, out uint pcbRead);

        /// <summary>
        /// Bytes are taken from buf starting at ulOffset in the store, with len again sizing the
        /// array, and pcbRead here receives the count the native side reports for the write.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int WriteAt([InAttribute()] ulong ulOffset, [InAttribute()] [MarshalAsAttribute(UnmanagedType.LPArray, SizeParamIndex=2)] byte[] buf, [InAttribute()] uint len, out uint pcbRead);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Flush();

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSize([InAttribute()] ulong cb);

        /// <summary>
        /// A region locked with a given offset, length and lock type is released by calling
        /// UnlockRegion with those same three values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void LockRegion([InAttribute()] ulong libOffset, [InAttribute()] ulong cb, [InAttribute()] uint dwLockType);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UnlockRegion([InAttribute()] ulong libOffset, [InAttribute()] ulong cb, [InAttribute()] uint dwLockType);

        /// <summary>
        /// Stat fills the caller's STATSTG structure, and grfStatFlag selects what it includes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stat(out global::com.ms.com.ILWrappers.STATSTG pstatstg, [InAttribute()] uint grfStatFlag);
    }
}
