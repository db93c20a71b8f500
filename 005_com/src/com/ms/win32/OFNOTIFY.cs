/*
 * Represents a record of five int fields, three with an hdr_ prefix, in two forms: public fields
 * for managed callers and a byte-packed sequential helper for native use. getUrtStruct pushes the
 * public fields into the helper. copyToJavaStruct pulls a helper's values into both the owned
 * helper and the public fields, and toJavaStruct builds an instance from a helper or a native
 * pointer. Unlike the two records above, getAddr allocates no native memory; it pins the helper
 * object and hands out its address.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
using java.lang;
using Class = java.lang.Class;
using OFNOTIFY_Helper = com.ms.win32.OFNOTIFY.OFNOTIFYHelper;

namespace com.ms.win32
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.OFNOTIFY+OFNOTIFYHelper"), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class OFNOTIFY : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// All five values are plain ints with no string conversion, so both copy directions are
        /// direct assignments.
        /// </summary>
        public int hdr_hwndFrom = 0;

        public int hdr_idFrom = 0;

        public int hdr_code = 0;

        public int lpOFN = 0;

        public int pszFile = 0;

        /// <summary>
        /// This is the helper pinned by the first getAddr call; replacing it later through
        /// initStructHelper does not change the address getAddr returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private OFNOTIFY.OFNOTIFYHelper _helper_struct;

        /// <summary>
        /// Set to 1 for the length of a copy and cleared afterwards; a copy call that sees 1 skips
        /// its work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field = 0;

        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Holds the pinned handle created on the first getAddr call, which keeps the helper from
        /// being moved by the garbage collector; nothing in this class frees it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public OFNOTIFY()
        {
            _helper_struct = new OFNOTIFY.OFNOTIFYHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }
        
        /// <summary>
        /// Stores the given helper without copying; toJavaStruct follows this with copyToJavaStruct
        /// to fill the public fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public OFNOTIFY(OFNOTIFYHelper _obj)
        {
            _helper_struct = _obj;
        }

        /// <summary>
        /// The shallow copy shares the helper, the pinned handle value and the address field with
        /// the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return (global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is OFNOTIFY_Helper)
            {
                if (_status_field != 0)
                {
                    return;
                }
                _status_field = 1;
                // The owned helper is updated before the public fields; toJavaStruct passes the
                // owned helper itself, so that half of the copy leaves the values unchanged.
                OFNOTIFYHelper source = (OFNOTIFY_Helper)_new_data;
                _helper_struct.hdr_code = source.hdr_code;
                _helper_struct.hdr_hwndFrom = source.hdr_hwndFrom;
                _helper_struct.hdr_idFrom = source.hdr_idFrom;
                _helper_struct.lpOFN = source.lpOFN;
                _helper_struct.pszFile = source.pszFile;
                hdr_code = _helper_struct.hdr_code;
                hdr_hwndFrom = _helper_struct.hdr_hwndFrom;
                hdr_idFrom = _helper_struct.hdr_idFrom;
                lpOFN = _helper_struct.lpOFN;
                pszFile = _helper_struct.pszFile;
                _status_field = 0;
                return;
            }
            // Null or any non-helper object reaches this throw.
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.OFNOTIFY+OFNOTIFYHelper");
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            // Pinning happens only once; later calls reuse the stored address.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // A pinned GCHandle fixes the helper object in memory, and AddrOfPinnedObject
                // gives the address of its field data; the helper can be pinned because it holds
                // only int fields.
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Each call writes the helper's marshalled bytes to that same address; with Pack = 1
            // and five 4-byte ints the record is 5 × 4 = 20 bytes.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            object result;
            // Returns the live helper rather than a copy, refreshed from the public fields unless
            // a copy is already in progress.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.hdr_code = hdr_code;
                _helper_struct.hdr_hwndFrom = hdr_hwndFrom;
                _helper_struct.hdr_idFrom = hdr_idFrom;
                _helper_struct.lpOFN = lpOFN;
                _helper_struct.pszFile = pszFile;
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }
        
        /// <summary>
        /// A non-helper argument makes the cast throw InvalidCastException, while null passes the
        /// cast and is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (OFNOTIFY_Helper)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read from native memory into a new helper through ptrToStruct with this
            // class's type; any other object is cast to the helper type directly.
            OFNOTIFY result = new OFNOTIFY((OFNOTIFY_Helper)(!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(OFNOTIFY)), (IntPtr)_obj)));
            // Copying the helper onto itself fills the five public fields.
            result.copyToJavaStruct(result._helper_struct);
            return result;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the five ints in declaration order; because each
        /// is 4 bytes, no padding would appear under any packing.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class OFNOTIFYHelper
        {
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hdr_hwndFrom;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hdr_idFrom;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hdr_code;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int lpOFN;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int pszFile;

            public OFNOTIFYHelper()
            {
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return (global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
            }
        }
    }
}
