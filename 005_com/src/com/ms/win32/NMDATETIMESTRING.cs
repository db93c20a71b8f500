/*
 * Converts a native record of a header, a user string, a SYSTEMTIME and an integer of flags
 * between public managed fields and a sequential-layout helper ready for interop marshaling.
 * Outbound, getUrtStruct fills the helper from the public fields and getAddr copies it into native
 * memory. Inbound, toJavaStruct turns a helper or a native pointer into a new object, and
 * copyToJavaStruct refreshes the public fields. The header and time are wrapper objects whose own
 * copy methods are called in turn, and _status_field blocks re-entry while those nested copies
 * run.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.NMDATETIMESTRING+NMDATETIMESTRINGHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class NMDATETIMESTRING : IJavaStruct
    {
        /// <summary>
        /// Callers read and set these fields, and getUrtStruct must copy them into the helper
        /// before getAddr can expose them.
        /// </summary>
        public NMHDR nmhdr;
        public String pszUserString;
        public SYSTEMTIME st;
        public int dwFlags;
        /// <summary>
        /// The marshal form of the public fields; getAddr serializes it, and the helper constructor
        /// puts a caller's instance here unchanged.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private NMDATETIMESTRINGHelper _helper_struct;
        /// <summary>
        /// A re-entry guard: 1 during copyToJavaStruct or getUrtStruct and 0 otherwise; a call that
        /// sees 1 returns without doing its work.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private int _status_field;
        /// <summary>
        /// Stays zero until getAddr allocates native memory for the first time.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private IntPtr _addr_of_struct_fld;
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private GCHandle _gc_handle_fld;
        
        [JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            NMDATETIMESTRINGHelper _source;
            // The type check comes before the guard, so null or a foreign type throws
            // IllegalArgumentException even in the middle of a sync.
            if (_new_data is NMDATETIMESTRINGHelper)
            {
                if (_status_field != 0)
                {
                    return ;
                }
                _status_field = 1;
                _source = (NMDATETIMESTRINGHelper)_new_data;
                // These copy into the held helper; when _new_data is that same helper, as it is
                // from toJavaStruct, they are self-assignments.
                _helper_struct.dwFlags = _source.dwFlags;
                _helper_struct.nmhdr = _source.nmhdr;
                _helper_struct.pszUserString = _source.pszUserString;
                _helper_struct.st = _source.st;
                // A plain int copied straight across: a helper whose dwFlags is 2 leaves dwFlags
                // at 2.
                dwFlags = _helper_struct.dwFlags;
                // An existing header is refreshed in place so references to it stay valid, and a
                // new one is built only when none exists, which gives null for a null helper
                // header.
                if (nmhdr != null)
                {
                    nmhdr.copyToJavaStruct(_helper_struct.nmhdr);
                }
                else
                {
                    nmhdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.nmhdr);
                }
                pszUserString = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.pszUserString);
                // The time follows the same rule: it is updated in place if present, otherwise
                // made by toJavaStruct, and a null input gives a null result.
                if (st != null)
                {
                    st.copyToJavaStruct(_helper_struct.st);
                }
                else
                {
                    st = (SYSTEMTIME)SYSTEMTIME.toJavaStruct(_helper_struct.st);
                }
                _status_field = 0;
                return ;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMDATETIMESTRING+NMDATETIMESTRINGHelper"
            );
        }
        
        [JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // The first call allocates native memory for the helper and caches its address; it is
            // not released here.
            if (_addr_of_struct_fld == (System.IntPtr)0)
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMDATETIMESTRINGHelper)));
            }
            // Each call refreshes that native memory from the helper, but the public fields reach
            // it only after getUrtStruct has been called.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            NMDATETIMESTRINGHelper result;
            // A nested call during a sync gets the helper back as it is.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.dwFlags = dwFlags;
                // Nested structs are copied only when non-null, so a null public field leaves the
                // earlier helper value untouched, while the string and the flags are always
                // overwritten.
                if (nmhdr != null)
                {
                    _helper_struct.nmhdr = (NMHDR.NMHDRHelper)nmhdr.getUrtStruct();
                }
                _helper_struct.pszUserString = JavaStructMarshalHelper.marshalToSystemString(pszUserString);
                if (st != null)
                {
                    _helper_struct.st = (SYSTEMTIME.SYSTEMTIMEHelper)st.getUrtStruct();
                }
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }
        
        [JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // The cast throws InvalidCastException for the wrong helper type and accepts null.
            _helper_struct = (NMDATETIMESTRINGHelper)_struct_helper;
        }
        
        [JavaFlags(32777)][EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // A native pointer is first unmarshaled into a fresh helper, and other inputs are cast
            // directly and must be this helper type. The copyToJavaStruct call below fills the
            // fields, not the constructor.
            NMDATETIMESTRING javaStruct = new NMDATETIMESTRING(
                (_obj is IntPtr) ? (NMDATETIMESTRINGHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMDATETIMESTRING)), (IntPtr)_obj) : (NMDATETIMESTRINGHelper)_obj);
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
        
        /// <summary>
        /// Sequential layout with 8-byte packing; MarshalAs embeds the header and time inline,
        /// sends the string as an LPTStr pointer and sends the flags as a 4-byte integer.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(
            System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 8,
            CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [JavaFlags(32809)][EditorBrowsable(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class NMDATETIMESTRINGHelper
        {
            [MarshalAs(UnmanagedType.Struct)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper nmhdr;
            [MarshalAs(UnmanagedType.LPTStr)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public String pszUserString;
            [MarshalAs(UnmanagedType.Struct)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public SYSTEMTIME.SYSTEMTIMEHelper st;
            [MarshalAs(UnmanagedType.I4)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public int dwFlags;
            
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                // Discards the result of ObjectImpl.clone and returns a shallow member copy that
                // shares its nested helpers with this one.
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [JavaFlags(4227073)]
            public override String ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
        public NMDATETIMESTRING()
        {
            _helper_struct = new NMDATETIMESTRINGHelper();
            _status_field = 0;
            // Calls the virtual initStructHelper, so an override can swap out the helper created
            // here.
            initStructHelper(_helper_struct);
        }
        
        /// <summary>
        /// Makes no copy and leaves the public fields unfilled; toJavaStruct calls copyToJavaStruct
        /// afterwards to fill them.
        /// </summary>
        [JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
        public NMDATETIMESTRING(NMDATETIMESTRINGHelper _obj)
        {
            _helper_struct = _obj;
        }
        
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone()
        {
            // Shallow copy: the clone shares _helper_struct, the nested objects and the cached
            // native address with the original.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [JavaFlags(4227073)]
        public override String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
