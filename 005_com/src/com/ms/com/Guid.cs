/*
 * Wraps a System.Guid in a mutable object whose value is replaced whole by the set overloads,
 * which build it from bytes, a string or eleven numeric parts. Each constructor that takes
 * arguments forwards to the matching set. Values go out through toByteArray, getSysGuid and
 * ToString, and equality and hashing look only at the wrapped value. setByStr parses text with the
 * OLE32 CLSIDFromString or IIDFromString function into a 16-byte buffer and then passes that
 * buffer to set(sbyte[]).
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 567
#pragma warning disable 649
#pragma warning disable 1634, 1691
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.com
{
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class Guid
    {
        /// <summary>
        /// This is the only state; every read and comparison in the class goes through it, and each
        /// set call replaces it.
        /// </summary>
        private System.Guid __sysGuid;

        public Guid(sbyte[] ba)
        {
            this.set(ba);
        }

        public Guid(int d1, short d2, short d3, sbyte b8, sbyte b9, sbyte b10, sbyte b11, sbyte b12, sbyte b13, sbyte b14, sbyte b15)
        {
            this.set(d1, d2, d3, b8, b9, b10, b11, b12, b13, b14, b15);
        }

        public Guid(String str)
        {
            this.set(str);
        }

        /// <summary>
        /// Leaves __sysGuid at its default value until a set method is called.
        /// </summary>
        public Guid()
        {
            /* empty */
        }

        /// <summary>
        /// Both imports take a Unicode string and fill the caller's sbyte array in place; the
        /// [In][Out] marshalling copies the written bytes back into the managed array.
        /// </summary>
        [JavaFlags(33034), EditorBrowsable(EditorBrowsableState.Never)]
        [DllImport("ole32", EntryPoint = "CLSIDFromString", CharSet = CharSet.Unicode)]
        private static extern int NativeCLSIDFromString(
            [MarshalAs(UnmanagedType.LPWStr)] String szGuid,
            [In][Out]
            sbyte[] guidout);

        [JavaFlags(33034), EditorBrowsable(EditorBrowsableState.Never)]
        [DllImport("ole32", EntryPoint = "IIDFromString", CharSet = CharSet.Unicode)]
        private static extern int NativeIIDFromString(
            [MarshalAs(UnmanagedType.LPWStr)] String szGuid,
            [In][Out]
            sbyte[] guidout);

        /// <summary>
        /// System.Guid.ToByteArray returns 16 bytes, and each one is reinterpreted as signed, so
        /// 0xC0 comes back as -64; set(sbyte[]) reverses the cast and restores the same value.
        /// </summary>
        public virtual sbyte[] toByteArray()
        {
            byte[] sysArray = __sysGuid.ToByteArray();
            int len = sysArray.Length;

            sbyte[] localArray = new sbyte[len];
            int i;
            for (i = 0; i < localArray.Length; i++)
                localArray[i] = (sbyte)sysArray[i];

            return localArray;
        }

        public override String ToString()
        {
            // The text form of __sysGuid is placed between two library strings looked up by ID.
            return new StringBuffer().append(VJSlibConsts.getString(1912)).append(__sysGuid.ToString()).append(VJSlibConsts.getString(1913)).ToString();
        }

        /// <summary>
        /// Any Guid subclass passes the type test, so an IID and a Guid with the same value compare
        /// equal; null and other types give false.
        /// </summary>
        public override bool Equals(Object g2)
        {
            if (g2 is Guid)
                return __sysGuid.Equals(((Guid)g2).__sysGuid);
            else
                return false;
        }

        /// <summary>
        /// Hashing the same wrapped value that Equals compares gives equal objects equal hash
        /// codes.
        /// </summary>
        public override int GetHashCode()
        {
            return __sysGuid.GetHashCode();
        }

        /// <summary>
        /// Each signed element is reinterpreted as an unsigned byte, so -64 becomes 0xC0.
        /// System.Guid's byte-array constructor requires exactly 16 bytes and throws
        /// ArgumentException otherwise, and in that case the old value stays.
        /// </summary>
        public virtual void set(sbyte[] ba)
        {
            int len = ba.Length;

            byte[] localArray = new byte[len];
            int i;
            for (i = 0; i < ba.Length; i++)
                localArray[i] = (byte)ba[i];

            __sysGuid = new System.Guid(localArray);
        }

        /// <summary>
        /// System.Guid does the parsing and throws on text it cannot read; the field is assigned
        /// only after parsing succeeds, so the old value stays.
        /// </summary>
        public virtual void set(String str)
        {
            __sysGuid = new System.Guid(str);
        }

        /// <summary>
        /// The eight trailing signed values are reinterpreted as unsigned bytes for the System.Guid
        /// constructor, so -1 becomes 255.
        /// </summary>
        public virtual void set(int d1, short d2, short d3, sbyte b8, sbyte b9, sbyte b10, sbyte b11, sbyte b12, sbyte b13, sbyte b14, sbyte b15)
        {
            __sysGuid = new System.Guid(d1, d2, d3, (byte)b8, (byte)b9, (byte)b10, (byte)b11, (byte)b12, (byte)b13, (byte)b14, (byte)b15);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Guid getSysGuid()
        {
            return __sysGuid;
        }

        [JavaFlags(4)]
        public virtual void setByStr(String str, bool fAsClsid)
        {
            // OLE32 writes a 16-byte GUID into this buffer; one of the two calls below always
            // overwrites the starting hr.
            int len = 16;
            sbyte[] localArray = new sbyte[len];
            int hr = (-1);
            if (fAsClsid)
                hr = CLSIDFromString(str, localArray);
            else
                hr = IIDFromString(str, localArray);
            // Any HRESULT other than zero, including nonzero success codes, is thrown as
            // ComFailException carrying that value, and the old value is kept.
            if (hr != 0)
                throw new ComFailException(hr, VJSlibString.getString(10600));
            set(localArray);
        }

        /// <summary>
        /// DebuggerHidden makes the debugger step over these thin wrappers around the private
        /// extern declarations.
        /// </summary>
        [DebuggerHidden()]
        [JavaFlags(266), PInvokeHelperName("IIDFromString<PInvokeHelper>ole32")]
        private static int IIDFromString(String szGuid, [Out][In] sbyte[] guidout)
        {
            return NativeIIDFromString(szGuid, guidout);
        }

        [DebuggerHidden()]
        [JavaFlags(266), PInvokeHelperName("CLSIDFromString<PInvokeHelper>ole32")]
        private static int CLSIDFromString(String szGuid, [Out][In] sbyte[] guidout)
        {
            return NativeCLSIDFromString(szGuid, guidout);
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
