/*
 * Lets COM-side callers read from or write to a Java ISequentialStream implementation by passing
 * the stream, byte buffer, offset and length straight to COMMethodMarshaller; it holds no state.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.com;
using com.ms.com;
namespace com.ms.com.JCW
{
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class __ISequentialStream_NCW_Helper
    {
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public __ISequentialStream_NCW_Helper()
        {
        }

        /// <summary>
        /// len is passed by reference, so any value the marshaller assigns to it reaches the COM
        /// caller.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void Read(global::com.ms.com.ISequentialStream _java_obj, byte[] buf, uint off, ref uint len)
        {
            COMMethodMarshaller.ISequentialStreamReadComToJavaMarshaller(_java_obj, buf,
            off, ref len);
        }

        /// <summary>
        /// Mirrors Read with the same by-reference len, through the write marshaller.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void Write(global::com.ms.com.ISequentialStream _java_obj, byte[] buf, uint off, ref uint len)
        {
            COMMethodMarshaller.ISequentialStreamWriteComToJavaMarshaller(_java_obj, buf,
            off, ref len);
        }
    }
}
