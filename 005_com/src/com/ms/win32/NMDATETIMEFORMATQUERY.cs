/*
 * Keeps a native record of a notification header, a format string and a size in step with public
 * managed fields, using a sequential-layout helper that the interop marshaler can write to native
 * memory. Outbound, getUrtStruct copies the public fields into the helper and getAddr writes that
 * helper to native memory. Inbound, toJavaStruct and copyToJavaStruct rebuild or refresh the
 * public fields from a helper or a native pointer. The header and size are wrapper objects, so
 * both directions recurse into their own copy methods, and the shared _status_field flag guards
 * against re-entry.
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
    [JavaStruct("com.ms.win32.NMDATETIMEFORMATQUERY+NMDATETIMEFORMATQUERYHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class NMDATETIMEFORMATQUERY : IJavaStruct
    {
        /// <summary>
        /// These public fields are the editable side, and native code sees changes to them only
        /// after getUrtStruct copies them into _helper_struct.
        /// </summary>
        public NMHDR nmhdr;
        public String pszFormat;
        public SIZE szMax;
        /// <summary>
        /// Holds the marshal-ready form of the fields; getAddr serializes it, and the helper
        /// constructor stores a caller's instance here without copying it.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private NMDATETIMEFORMATQUERYHelper _helper_struct;
        /// <summary>
        /// It is 0 when idle and 1 while either sync method runs; a call that finds 1 skips its
        /// work, which stops loops through nested structs.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private int _status_field;
        /// <summary>
        /// Stays zero until getAddr first allocates native memory; only getAddr sets it.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private IntPtr _addr_of_struct_fld;
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private GCHandle _gc_handle_fld;
        
        [JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            NMDATETIMEFORMATQUERYHelper _source;
            // Null, or a helper of any other type, fails this test and reaches the
            // IllegalArgumentException below.
            if (_new_data is NMDATETIMEFORMATQUERYHelper)
            {
                if (_status_field != 0)
                {
                    return ;
                }
                _status_field = 1;
                _source = (NMDATETIMEFORMATQUERYHelper)_new_data;
                // When called from toJavaStruct, _new_data is _helper_struct itself, so these
                // assignments copy each field onto itself and only the public-field updates below
                // change anything.
                _helper_struct.nmhdr = _source.nmhdr;
                _helper_struct.pszFormat = _source.pszFormat;
                _helper_struct.szMax = _source.szMax;
                // An existing header object is refreshed in place, keeping its identity; otherwise
                // a new one is built, which stays null when the helper's header is null.
                if (nmhdr != null)
                {
                    nmhdr.copyToJavaStruct(_helper_struct.nmhdr);
                }
                else
                {
                    nmhdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.nmhdr);
                }
                pszFormat = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.pszFormat);
                if (szMax != null)
                {
                    szMax.copyToJavaStruct(_helper_struct.szMax);
                }
                else
                {
                    szMax = (SIZE)SIZE.toJavaStruct(_helper_struct.szMax);
                }
                _status_field = 0;
                return ;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMDATETIMEFORMATQUERY+NMDATETIMEFORMATQUERYHelper"
            );
        }
        
        [JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once, on first use, and the same address is
            // handed out afterwards; it is never freed here, so it stays allocated for the life of
            // this object.
            if (_addr_of_struct_fld == (System.IntPtr)0)
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMDATETIMEFORMATQUERYHelper)));
            }
            // The managed helper is written into the native block on every call, so the address
            // always reflects the helper's current contents, but not unsynced public fields.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            NMDATETIMEFORMATQUERYHelper result;
            // During a sync that is already running, the helper is returned unchanged instead of
            // recursing.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                // A null header or size leaves the helper's earlier nested value in place, so
                // setting the public field to null does not clear it from native memory.
                if (nmhdr != null)
                {
                    _helper_struct.nmhdr = (NMHDR.NMHDRHelper)nmhdr.getUrtStruct();
                }
                _helper_struct.pszFormat = JavaStructMarshalHelper.marshalToSystemString(pszFormat);
                if (szMax != null)
                {
                    _helper_struct.szMax = (SIZE.SIZEHelper)szMax.getUrtStruct();
                }
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }
        
        [JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // A direct cast, so a helper of another type throws InvalidCastException, while null
            // is stored as is.
            _helper_struct = (NMDATETIMEFORMATQUERYHelper)_struct_helper;
        }
        
        [JavaFlags(32777)][EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read from native memory into a new helper through ptrToStruct, and any
            // other object must already be this helper type. The constructor only stores the
            // helper, so the next line is what fills the public fields.
            NMDATETIMEFORMATQUERY javaStruct = new NMDATETIMEFORMATQUERY(
                (_obj is IntPtr) ? (NMDATETIMEFORMATQUERYHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMDATETIMEFORMATQUERY)), (IntPtr)_obj) : (NMDATETIMEFORMATQUERYHelper)_obj);
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
        
        /// <summary>
        /// Sequential layout with Pack 8 and CharSet Auto fixes the native field order; the nested
        /// helpers are embedded inline as structs, and the string goes out as a pointer to a
        /// platform-width character string.
        /// </summary>
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.Runtime.InteropServices.StructLayout(
            System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 8,
            CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [JavaFlags(32809)][EditorBrowsable(EditorBrowsableState.Never)]
        public class NMDATETIMEFORMATQUERYHelper
        {
            [MarshalAs(UnmanagedType.Struct)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper nmhdr;
            [MarshalAs(UnmanagedType.LPTStr)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public String pszFormat;
            [MarshalAs(UnmanagedType.Struct)][JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
            public SIZE.SIZEHelper szMax;
            
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                // The result of ObjectImpl.clone is discarded, and object.MemberwiseClone returns
                // a shallow copy that shares the nested helpers and the string.
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [JavaFlags(4227073)]
            public override String ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
        public NMDATETIMEFORMATQUERY()
        {
            _helper_struct = new NMDATETIMEFORMATQUERYHelper();
            _status_field = 0;
            // initStructHelper is virtual, so a derived override runs here and may replace the
            // helper just created.
            initStructHelper(_helper_struct);
        }
        
        /// <summary>
        /// Shares the caller's helper without copying it, and the public fields keep their defaults
        /// until copyToJavaStruct runs.
        /// </summary>
        [JavaFlags(32772)][EditorBrowsable(EditorBrowsableState.Never)]
        public NMDATETIMEFORMATQUERY(NMDATETIMEFORMATQUERYHelper _obj)
        {
            _helper_struct = _obj;
        }
        
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            // Shallow copy: the clone shares _helper_struct and the cached native address with the
            // original, so a sync on either one writes into the same state.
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
