/*
 * Declares the COM custom-marshaling contract used to pack an interface reference into a stream
 * and rebuild it elsewhere. A caller asks GetUnmarshalClass which class will unpack the data and
 * GetMarshalSizeMax for an upper bound on its size, then MarshalInterface writes into an IStream.
 * The receiving side passes that stream to UnmarshalInterface, or to ReleaseMarshalData to discard
 * it. ComConversionLoss marks that some native signature detail did not carry over into these
 * declarations.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), GuidAttribute("00000003-0000-0000-C000-000000000046"), InterfaceTypeAttribute((short)1), ComConversionLossAttribute()]
    public interface IMarshal {
        /// <summary>
        /// riid is passed by reference so the native side receives a pointer to the interface
        /// identifier. The returned Guid names the class that will unmarshal the data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetUnmarshalClass([InAttribute()] ref System.Guid riid, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pv, [InAttribute()] uint dwDestContext, [InAttribute()] uint pvDestContext, [InAttribute()] uint mshlflags);

        /// <summary>
        /// The returned value is an upper bound in bytes, suited to sizing the stream before
        /// MarshalInterface writes to it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        uint GetMarshalSizeMax([InAttribute()] ref System.Guid riid, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pv, [InAttribute()] uint dwDestContext, [InAttribute()] uint pvDestContext, [InAttribute()] uint mshlflags);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MarshalInterface([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm, [InAttribute()] ref System.Guid riid, [InAttribute()] [MarshalAsAttribute(UnmanagedType.IUnknown)] object pv, [InAttribute()] uint dwDestContext, [InAttribute()] uint pvDestContext, [InAttribute()] uint mshlflags);

        /// <summary>
        /// UnmarshalInterface reads from pstm what MarshalInterface wrote and returns the rebuilt
        /// reference for riid as an IUnknown object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.IUnknown)]
        object UnmarshalInterface([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm, [InAttribute()] ref System.Guid riid);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReleaseMarshalData([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IStream pstm);

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisconnectObject([InAttribute()] uint dwReserved);
    }
}
