/*
 * Static adapters for stream, lock-bytes and storage methods, in pairs. Each JavaToCom method
 * takes a .NET COM interface from ILWrappers plus Java-style arguments, converts them, calls it
 * and converts the results back. Each ComToJava method takes .NET-style arguments, calls the
 * Java-side interface and writes results into ref parameters. Byte buffers cross between signed
 * and unsigned forms through COMMarshaller helpers, and exceptions are rethrown through
 * getJavaException in one direction and getCOMException in the other. Two private helpers build
 * and parse the zero-terminated table of string pointers used for CopyTo exclusion lists.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace com.ms.vjsharp.com
{
    [global::com.ms.vjsharp.cor.JavaFlags(0x1032)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    sealed class COMMethodMarshaller
    {
        /// <summary>
        /// Reads into a temporary unsigned copy of buf's slice, then writes that slice back into
        /// buf; the return value is the count the COM Read reported.
        /// </summary>
        public static int IStreamReadJavaToComMarshaller(global::com.ms.com.ILWrappers.IStream __obj, sbyte[] buf, int off, int len)
        {
            try
            {
                // With a null buf an empty array is passed, and the copy-back below is skipped.
                var bufCopy = (buf != null) ? global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(buf, off, len) : new byte[ 0];
                uint len_tmp1 = (uint)len;
                uint read = 0;
                __obj.Read(bufCopy, len_tmp1, out read);
                if (buf != null)
                {
                    int j1 = off;
                    // All len positions are copied back, not only the ones read. With off 4 and
                    // len 3, buf[4], buf[5] and buf[6] take bufCopy[0] to bufCopy[2].
                    for (int i1 = 0; i1 < len; i1++)
                    {
                        buf[j1] = (sbyte)bufCopy[i1];
                        j1++;
                    }
                }
                return (int)read;
            }
            catch (System.Exception ex)
            {
                // Any failure, including one raised by the conversion helpers, reaches the caller
                // in the form getJavaException produces.
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// Parameters follow the COM shape. The value named off is passed to the Java Read as the
        /// byte count at offset 0, and the Java return value is stored in len as the count
        /// transferred.
        /// </summary>
        public static void IStreamReadComToJavaMarshaller(global::com.ms.com.IStream _java_obj, byte[] buf, uint off, ref uint len)
        {
            try
            {
                System.SByte[] buf_tmp1 = global::com.ms.vjsharp.com.COMMarshaller.toSystemSByteArray(buf);
                int offValue = (int)off;
                uint result = (uint)_java_obj.Read(buf_tmp1, 0, offValue);
                // Converts the filled signed bytes back into unsigned form, with buf passed to the
                // helper as the target.
                buf = global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArray(buf_tmp1, buf);
                try
                {
                    len = result;
                }
                catch (System.NullReferenceException ex)
                {
                }
            }
            catch (System.Exception ex)
            {
                // Failures go back to the COM side through getCOMException.
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        public static int IStreamWriteJavaToComMarshaller(global::com.ms.com.ILWrappers.IStream __obj, sbyte[] buf, int off, int len)
        {
            try
            {
                // A null buf is replaced by a one-element zero array, where the read adapters use
                // an empty array; len is still passed unchanged as the count.
                var bufCopy = (buf != null) ? global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(buf, off, len) : new byte[] { 0 };
                uint len_tmp2 = (uint)len;
                uint written = 0;
                __obj.Write(bufCopy, len_tmp2, out written);
                // Returns the count COM reported as written, not len.
                return (int)written;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// Write counterpart of IStreamReadComToJavaMarshaller: off carries the count and len
        /// receives the Java result, but buf is not converted back afterwards.
        /// </summary>
        public static void IStreamWriteComToJavaMarshaller(global::com.ms.com.IStream _java_obj, byte[] buf, uint off, ref uint len)
        {
            try
            {
                System.SByte[] buf_tmp2 = global::com.ms.vjsharp.com.COMMarshaller.toSystemSByteArray(buf);
                int offValue = (int)off;
                uint result = (uint)_java_obj.Write(buf_tmp2, 0, offValue);
                try
                {
                    len = result;
                }
                catch (System.NullReferenceException ex)
                {
                }
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// Same steps as IStreamReadJavaToComMarshaller, applied to ISequentialStream, including
        /// the full copy-back of len bytes.
        /// </summary>
        public static int ISequentialStreamReadJavaToComMarshaller(global::com.ms.com.ILWrappers.ISequentialStream __obj, sbyte[] buf, int off, int len)
        {
            try
            {
                var bufCopy = (buf != null) ? global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(buf, off, len) : new byte[ 0];
                uint len_tmp3 = (uint)len;
                uint read = 0;
                __obj.Read(bufCopy, len_tmp3, out read);
                if (buf != null)
                {
                    int j2 = off;
                    for (int i2 = 0; i2 < len; i2++)
                    {
                        buf[j2] = (sbyte)bufCopy[i2];
                        j2++;
                    }
                }
                return (int)read;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// Same steps as IStreamReadComToJavaMarshaller, with off as the count and the result
        /// stored in len.
        /// </summary>
        public static void ISequentialStreamReadComToJavaMarshaller(global::com.ms.com.ISequentialStream _java_obj, byte[] buf, uint off, ref uint len)
        {
            try
            {
                System.SByte[] buf_tmp3 = global::com.ms.vjsharp.com.COMMarshaller.toSystemSByteArray(buf);
                int offValue = (int)off;
                uint result = (uint)_java_obj.Read(buf_tmp3, 0, offValue);
                buf = global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArray(buf_tmp3, buf);
                try
                {
                    len = result;
                }
                catch (System.NullReferenceException ex)
                {
                }
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// Same steps as IStreamWriteJavaToComMarshaller, including the one-element substitute for
        /// a null buf.
        /// </summary>
        public static int ISequentialStreamWriteJavaToComMarshaller(global::com.ms.com.ILWrappers.ISequentialStream __obj, sbyte[] buf, int off, int len)
        {
            try
            {
                var bufCopy = (buf != null) ? global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(buf, off, len) : new byte[] { 0 };
                uint len_tmp4 = (uint)len;
                uint written = 0;
                __obj.Write(bufCopy, len_tmp4, out written);
                return (int)written;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// Same steps as IStreamWriteComToJavaMarshaller.
        /// </summary>
        public static void ISequentialStreamWriteComToJavaMarshaller(global::com.ms.com.ISequentialStream _java_obj, byte[] buf, uint off, ref uint len)
        {
            try
            {
                System.SByte[] buf_tmp4 = global::com.ms.vjsharp.com.COMMarshaller.toSystemSByteArray(buf);
                int offValue = (int)off;
                uint result = (uint)_java_obj.Write(buf_tmp4, 0, offValue);
                try
                {
                    len = result;
                }
                catch (System.NullReferenceException ex)
                {
                }
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// Like the stream read adapter, but the signed offset is cast to ulong first, so a
        /// negative value becomes a very large unsigned offset, e.g. -1 becomes
        /// 18446744073709551615.
        /// </summary>
        public static int ILockBytesReadAtJavaToComMarshaller(global::com.ms.com.ILWrappers.ILockBytes __obj, long ulOffset, sbyte[] buf, int off, int len)
        {
            try
            {
                ulong _ulOffset_tmp1 = (ulong)ulOffset;
                var bufCopy = (buf != null) ? global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(buf, off, len) : new byte[ 0];
                uint len_tmp5 = (uint)len;
                uint read = 0;
                __obj.ReadAt(_ulOffset_tmp1, bufCopy, len_tmp5, out read);
                if (buf != null)
                {
                    int j3 = off;
                    for (int i3 = 0; i3 < len; i3++)
                    {
                        buf[j3] = (sbyte)bufCopy[i3];
                        j3++;
                    }
                }
                return (int)read;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// ulOffset is cast to long for the Java ReadAt, and off again serves as the byte count at
        /// offset 0. After the count is stored in len the method returns 0; errors leave through
        /// getCOMException instead.
        /// </summary>
        public static int ILockBytesReadAtComToJavaMarshaller(global::com.ms.com.ILockBytes _java_obj, ulong ulOffset, byte[] buf, uint off, ref uint len)
        {
            try
            {
                long _ulOffset_tmp2 = (long)ulOffset;
                System.SByte[] buf_tmp5 = global::com.ms.vjsharp.com.COMMarshaller.toSystemSByteArray(buf);
                int offValue = (int)off;
                uint result = (uint)_java_obj.ReadAt(_ulOffset_tmp2, buf_tmp5, 0, offValue);
                buf = global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArray(buf_tmp5, buf);
                try
                {
                    len = result;
                }
                catch (System.NullReferenceException ex)
                {
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// Write counterpart of the ReadAt adapter, with the same ulong offset cast and null-buffer
        /// substitute; it returns the written count COM reported.
        /// </summary>
        public static int ILockBytesWriteAtJavaToComMarshaller(global::com.ms.com.ILWrappers.ILockBytes __obj, long ulOffset, sbyte[] buf, int off, int len)
        {
            try
            {
                ulong _ulOffset_tmp2 = (ulong)ulOffset;
                var bufCopy = (buf != null) ? global::com.ms.vjsharp.com.COMMarshaller.toSystemUByteArrayWithOff(buf, off, len) : new byte[] { 0 };
                uint len_tmp6 = (uint)len;
                uint written = 0;
                __obj.WriteAt(_ulOffset_tmp2, bufCopy, len_tmp6, out written);
                return (int)written;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// Write counterpart of the COM-to-Java ReadAt adapter: off is the count, the Java result
        /// goes to len, buf is not converted back, and 0 is returned.
        /// </summary>
        public static int ILockBytesWriteAtComToJavaMarshaller(global::com.ms.com.ILockBytes _java_obj, ulong ulOffset, byte[] buf, uint off, ref uint len)
        {
            try
            {
                long _ulOffset_tmp4 = (long)ulOffset;
                System.SByte[] buf_tmp7 = global::com.ms.vjsharp.com.COMMarshaller.toSystemSByteArray(buf);
                int offValue = (int)off;
                uint result = (uint)_java_obj.WriteAt(_ulOffset_tmp4, buf_tmp7, 0, offValue);
                try
                {
                    len = result;
                }
                catch (System.NullReferenceException ex)
                {
                }
                return 0;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// Passes the flag as uint and turns the interop STATSTG filled by Stat into the Java
        /// STATSTG through toJavaStruct.
        /// </summary>
        public static global::com.ms.com.STATSTG IStorageStatJavaToComMarshaller(global::com.ms.com.ILWrappers.IStorage __obj, int grfStatFlag)
        {
            try
            {
                uint grfStatFlag_tmp1 = (uint)grfStatFlag;
                global::com.ms.com.ILWrappers.STATSTG pstatstg_tmp3 = default(global::com.ms.com.ILWrappers.STATSTG);
                __obj.Stat(out pstatstg_tmp3, grfStatFlag_tmp1);
                return (global::com.ms.com.STATSTG)global::com.ms.com.STATSTG.toJavaStruct(pstatstg_tmp3);
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        public static void IStorageStatComToJavaMarshaller(global::com.ms.com.IStorage _java_obj, ref global::com.ms.com.ILWrappers.STATSTG pstatstg, uint grfStatFlag)
        {
            try
            {
                int grfStatFlag_tmp1 = (int)grfStatFlag;
                // getUrtStruct supplies the interop form that is stored in pstatstg; a null result
                // from Stat fails here and is reported through getCOMException.
                global::com.ms.com.STATSTG pstatstg_tmp4 = _java_obj.Stat(grfStatFlag_tmp1);
                global::com.ms.com.ILWrappers.STATSTG tmp = (global::com.ms.com.ILWrappers.STATSTG)pstatstg_tmp4.getUrtStruct();
                pstatstg = tmp;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// The exclusion count comes from the GUID array length, or 0 when it is null. The name
        /// list is marshalled into pinned memory whose handles are released once CopyTo returns.
        /// </summary>
        public static void IStorageCopyToJavaToComMarshaller(global::com.ms.com.ILWrappers.IStorage __obj, global::com.ms.com._Guid[] rgiidExclude, System.String[] snbExclude, global::com.ms.com.IStorage pstgDest)
        {
            try
            {
                uint ciidExclude_tmp1 = (uint)((rgiidExclude == null) ? 0 : rgiidExclude.Length);
                System.Guid[] rgiidExclude_tmp1 = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUIDArray(rgiidExclude);
                System.Runtime.InteropServices.GCHandle gc_snbExclude_tmp1 = default(System.Runtime.InteropServices.GCHandle);
                System.Runtime.InteropServices.GCHandle gc_snbExclude_tmp2 = default(System.Runtime.InteropServices.GCHandle);
                // The two handles pin the pointer table and the character data; both must stay
                // allocated until the COM call has finished reading them.
                System.IntPtr snbExclude_tmp1 = marshalStringToSNB(snbExclude, ref gc_snbExclude_tmp1, ref gc_snbExclude_tmp2);
                global::com.ms.com.ILWrappers.IStorage pstgDest_tmp1 = global::com.ms.com.JCW.__IStorage_Helper.getCOMInterface(pstgDest);
                __obj.CopyTo(ciidExclude_tmp1, rgiidExclude_tmp1, snbExclude_tmp1, pstgDest_tmp1);
                // IsAllocated guards the null name list, for which no handle was created.
                if (gc_snbExclude_tmp1.IsAllocated)
                    gc_snbExclude_tmp1.Free();
                if (gc_snbExclude_tmp2.IsAllocated)
                    gc_snbExclude_tmp2.Free();
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }
        /// <summary>
        /// Builds a native string-name block: a table of 32-bit addresses, one per string plus a
        /// zero terminator, each pointing into one pinned buffer of null-terminated UTF-16 strings.
        /// Entries are taken up to the first null element. For {"ab", "c"} the buffer holds a, b,
        /// NUL, c, NUL (5 chars), and the table starts as {0, 6, 0} in byte offsets. Once the
        /// buffer's pinned address is known it becomes {base, base+6, 0}. An empty array gives a
        /// table holding only the terminator.
        /// </summary>
        private static System.IntPtr marshalStringToSNB(System.String[] javaStringArray, ref System.Runtime.InteropServices.GCHandle gcHandleIntArray, ref System.Runtime.InteropServices.GCHandle gcHandleCharArray)
        {
            if (javaStringArray == null)
                return System.IntPtr.Zero;
            int sizeOfStringArray = 0;
            int numOfStringEntries = 0;
            for (int i = 0; ((i < javaStringArray.Length) && (javaStringArray[i] != null)); i++, numOfStringEntries++)
            {
                sizeOfStringArray += javaStringArray[i].Length + 1;
            }
            int tmp1 = sizeOfStringArray;
            char[] bufferForAllStrings_Char = new char[tmp1];
            int bufIndex = 0;
            // The extra slot stays 0 and marks the end of the table.
            tmp1 = numOfStringEntries+1;
            int[] bufferForAllStrings_Ptr = new int[ tmp1];
            for (int j = 0; j < numOfStringEntries; j++)
            {
                // Byte offset at two bytes per char; the base address is added after pinning.
                bufferForAllStrings_Ptr[ j] = bufIndex * 2;
                System.String javaStringElem = javaStringArray[ j];
                for (int i = 0; (i < javaStringElem.Length); i++)
                {
                    bufferForAllStrings_Char[ bufIndex++] = javaStringElem[ i];
                }
                bufferForAllStrings_Char[ bufIndex++] = '\0';
            }
            // Pinned before its address is read so the buffer cannot move while native code uses
            // it; the caller frees the handle.
            gcHandleCharArray = System.Runtime.InteropServices.GCHandle.Alloc(bufferForAllStrings_Char, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr addrOfArrayOfStr = gcHandleCharArray.AddrOfPinnedObject();
            // Addresses are stored as 32-bit ints to match the int table.
            int addrInInt = addrOfArrayOfStr.ToInt32();
            for (int k = 0; (k < numOfStringEntries); k++)
            {
                bufferForAllStrings_Ptr[ k] = bufferForAllStrings_Ptr[ k] + addrInInt;
            }
            gcHandleIntArray = System.Runtime.InteropServices.GCHandle.Alloc(bufferForAllStrings_Ptr, System.Runtime.InteropServices.GCHandleType.Pinned);
            System.IntPtr ptrToINTARR = gcHandleIntArray.AddrOfPinnedObject();
            return ptrToINTARR;
        }
        public static void IStorageCopyToComToJavaMarshaller(global::com.ms.com.IStorage _java_obj, uint ciidExclude, System.Guid[] rgiidExclude, System.IntPtr snbExclude, global::com.ms.com.ILWrappers.IStorage pstgDest)
        {
            try
            {
                global::com.ms.com._Guid[] rgiidExclude_tmp1 = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUIDArray(rgiidExclude);
                System.String[] snbExclude_tmp1 = marshalSNBToString(snbExclude);
                global::com.ms.com.IStorage pstgDest_tmp1 = global::com.ms.com.JCW.__IStorage_Helper.getJavaCOMInterfaceWrapper(pstgDest);
                _java_obj.CopyTo(rgiidExclude_tmp1, snbExclude_tmp1, pstgDest_tmp1);
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
        }
        /// <summary>
        /// Parses a native string-name block back into a string array, or returns null for a zero
        /// pointer. The first pass counts 4-byte entries up to a zero one. For entries {A, B, 0}
        /// the counter starts at -1 and the offset at -4, and the count reaches 2 when the zero is
        /// read at offset 8. A block whose first entry is zero gives a zero-length array. The
        /// second pass reads each pointed-to string up to a zero char.
        /// </summary>
        private static System.String[] marshalSNBToString(System.IntPtr snbExclude)
        {
            if (snbExclude.Equals(System.IntPtr.Zero))
                return null;
            int initialCount = -1;
            int countOfStrInArray = initialCount;
            int initialOffset = -4;
            int addrOfStr2 = initialOffset;
            int addrOfStr;
            do
            {
                countOfStrInArray++;
                addrOfStr2 += 4;
                addrOfStr = (int)System.Runtime.InteropServices.Marshal.ReadInt32(snbExclude, addrOfStr2);
            }
            while (addrOfStr != 0);
            int tmp2 = countOfStrInArray;
            string[] javaStringArray = new System.String[tmp2];
            addrOfStr2 = 0;
            for (int i = 0; ((i < countOfStrInArray)); i++, addrOfStr2 += 4)
            {
                addrOfStr = (int)System.Runtime.InteropServices.Marshal.ReadInt32(snbExclude, addrOfStr2);
                if (addrOfStr == 0)
                {
                    javaStringArray[ i] = null;
                    continue;
                }
                System.IntPtr strPtr = new System.IntPtr(addrOfStr);
                int offset = 0;
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                for (; ; )
                {
                    // Reads one UTF-16 code unit; offset advances by 2 per char.
                    char elem = (char)Marshal.ReadInt16(strPtr, offset);
                    if (elem == 0)
                    {
                        javaStringArray[ i] = sb.ToString();
                        break;
                    }
                    sb.Append(elem);
                    offset += 2;
                }
            }
            return javaStringArray;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x1002)]
        public COMMethodMarshaller() : base()
        {
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public new object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
