/*
 * Keeps a native record of a notification header, an integer nVirtKey, a format string and a
 * SYSTEMTIME in step with public managed fields by way of a sequential-layout helper. Going to
 * native code, getUrtStruct copies the public fields into the helper, and getAddr writes that
 * helper into native memory it allocates once. Coming back, toJavaStruct wraps a helper or a
 * native pointer, and copyToJavaStruct refreshes the public fields. The header and time are
 * wrapper objects whose own copy methods are called recursively, and _status_field prevents
 * re-entering a sync that is already under way.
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
    [JavaStruct("com.ms.win32.NMDATETIMEWMKEYDOWN+NMDATETIMEWMKEYDOWNHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class NMDATETIMEWMKEYDOWN : IJavaStruct
    {
        /// <summary>
        /// The caller reads and writes these fields, and changes to them stay out of native memory
        /// until getUrtStruct runs.
        /// </summary>
        public NMHDR nmhdr;
        public int nVirtKey;
        public String pszFormat;
        public SYSTEMTIME st;
        /// <summary>
        /// Holds the marshal form of the fields, shared by reference with whatever helper
        /// toJavaStruct or the helper constructor was given.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private NMDATETIMEWMKEYDOWNHelper _helper_struct;
        /// <summary>
        /// A value of 1 marks a sync in progress and makes both copy methods skip their work; it is
        /// 0 otherwise.
        /// </summary>
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private int _status_field;
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private IntPtr _addr_of_struct_fld;
        [JavaFlags(32898)][EditorBrowsable(EditorBrowsableState.Never)][NonSerialized()]
        private GCHandle _gc_handle_fld;
        
        [JavaFlags(32769)][EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            NMDATETIMEWMKEYDOWNHelper _source;
            // Anything other than this helper type, null included, ends in
            // IllegalArgumentException.
            if (_new_data is NMDATETIMEWMKEYDOWNHelper)
            {
                // A nested struct that leads back here during a sync takes this early return.
                if (_status_field != 0)
                {
                    return ;
                }
                _status_field = 1;
                _source = (NMDATETIMEWMKEYDOWNHelper)_new_data;
                // When called from toJavaStruct, source and target are the same helper, so these
                // lines change nothing there.
                _helper_struct.nVirtKey = _source.nVirtKey;
                _helper_struct.nmhdr = _source.nmhdr;
                _helper_struct.pszFormat = _source.pszFormat;
                _helper_struct.st = _source.st;
                // nVirtKey is copied directly, so for example a helper value of 13 gives nVirtKey
                // 13.
                nVirtKey = _helper_struct.nVirtKey;
                // An existing header is reused and refreshed, and a missing one is created,
                // staying null if the helper's header is null.
                if (nmhdr != null)
                {
                    nmhdr.copyToJavaStruct(_helper_struct.nmhdr);
                }
                else
                {
                    nmhdr = (NMHDR)NMHDR.toJavaStruct(_helper_struct.nmhdr);
                }
                // pszFormat is replaced with its Java-string form on every sync.
                pszFormat = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.pszFormat);
                // The time follows the header rule: it is refreshed in place or created, and null
                // stays null.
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
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMDATETIMEWMKEYDOWN+NMDATETIMEWMKEYDOWNHelper"
            );
        }
        
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory is allocated on first use and the cached address is reused; it is kept,
            // not freed.
            if (_addr_of_struct_fld == (System.IntPtr)0)
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMDATETIMEWMKEYDOWNHelper)));
            }
            // The helper is rewritten into the native block on every call, so callers must sync
            // public fields through getUrtStruct first for them to show.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            NMDATETIMEWMKEYDOWNHelper result;
            // A re-entrant call returns the current helper without reading the public fields.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.nVirtKey = nVirtKey;
                // When nmhdr or st is null the helper keeps its old nested value, so clearing a
                // public field does not clear the native copy; nVirtKey and pszFormat are always
                // rewritten.
                if (nmhdr != null)
                {
                    _helper_struct.nmhdr = (NMHDR.NMHDRHelper)nmhdr.getUrtStruct();
                }
                _helper_struct.pszFormat = JavaStructMarshalHelper.marshalToSystemString(pszFormat);
                if (st != null)
                {
                    _helper_struct.st = (SYSTEMTIME.SYSTEMTIMEHelper)st.getUrtStruct();
                }
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            // A helper of the wrong type throws InvalidCastException, and null passes through.
            _helper_struct = (NMDATETIMEWMKEYDOWNHelper)_struct_helper;
        }
        
        [JavaFlags(32777)][EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // For an IntPtr the helper is read from native memory through ptrToStruct, and
            // otherwise the object must already be this helper type. The new object's public
            // fields come from the copyToJavaStruct call that follows.
            NMDATETIMEWMKEYDOWN javaStruct = new NMDATETIMEWMKEYDOWN(
                (_obj is IntPtr) ? (NMDATETIMEWMKEYDOWNHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NMDATETIMEWMKEYDOWN)), (IntPtr)_obj) : (NMDATETIMEWMKEYDOWNHelper)_obj);
            javaStruct.copyToJavaStruct(javaStruct._helper_struct);
            return javaStruct;
        }
        
        /// <summary>
        /// The layout is sequential with Pack 8 and CharSet Auto; the header and time are embedded
        /// inline, nVirtKey is a 4-byte integer and pszFormat is a pointer to a platform-width
        /// string.
        /// </summary>
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [JavaFlags(32809)]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [System.Runtime.InteropServices.StructLayout(
            System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 8,
            CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class NMDATETIMEWMKEYDOWNHelper
        {
            [MarshalAs(UnmanagedType.Struct)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public NMHDR.NMHDRHelper nmhdr;
            [MarshalAs(UnmanagedType.I4)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public int nVirtKey;
            [MarshalAs(UnmanagedType.LPTStr)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public String pszFormat;
            [MarshalAs(UnmanagedType.Struct)][EditorBrowsable(EditorBrowsableState.Never)][JavaFlags(32769)]
            public SYSTEMTIME.SYSTEMTIMEHelper st;
            
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual Object MemberwiseClone()
            {
                // The result of ObjectImpl.clone is dropped, and the method returns a shallow copy
                // that shares the nested helpers.
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [JavaFlags(4227073)]
            public override String ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
        public NMDATETIMEWMKEYDOWN()
        {
            _helper_struct = new NMDATETIMEWMKEYDOWNHelper();
            _status_field = 0;
            // The virtual initStructHelper call lets a derived class replace the helper just
            // created.
            initStructHelper(_helper_struct);
        }
        
        /// <summary>
        /// Stores the helper without copying it, and the public fields stay at their defaults until
        /// copyToJavaStruct runs.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NMDATETIMEWMKEYDOWN(NMDATETIMEWMKEYDOWNHelper _obj)
        {
            _helper_struct = _obj;
        }
        
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            // Shallow copy: both objects then share _helper_struct and the cached native address,
            // so a sync on one affects the other.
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
