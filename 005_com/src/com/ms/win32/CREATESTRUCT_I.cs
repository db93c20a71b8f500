/*
 * Keeps a CREATESTRUCT_I value in two forms: twelve public int fields for managed callers, and a
 * nested CREATESTRUCT_IHelper with sequential layout that the marshaller reads and writes.
 * getUrtStruct copies the public fields into the helper, and copyToJavaStruct copies a helper's
 * fields back out to them. getAddr pins the helper on first use and marshals its current contents
 * to the pinned address on every call. toJavaStruct builds a wrapper from null, an IntPtr or a
 * helper object. The shared _status_field is 1 only while a copy is in progress, and both copy
 * methods skip their copying while it is set.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@reflect;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.CREATESTRUCT_I+CREATESTRUCT_IHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class CREATESTRUCT_I : IJavaStruct
    {
        /// <summary>
        /// Native-layout copy of the public fields; toJavaStruct and the second constructor share a
        /// caller's helper by reference rather than copying it.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private CREATESTRUCT_IHelper _helper_struct;
        /// <summary>
        /// Set to 1 while copyToJavaStruct or getUrtStruct is copying and back to 0 afterwards; a
        /// nonzero value makes copyToJavaStruct do nothing and makes getUrtStruct return the helper
        /// without refreshing it.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until the first getAddr call, after which it caches the pinned helper's address so
        /// later calls reuse the same memory.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld = IntPtr.Zero;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Public values that callers read and write; they reach the helper only through
        /// getUrtStruct and are refreshed from a helper only through copyToJavaStruct.
        /// </summary>
        public int lpCreateParams;
        public int hInstance;
        public int hMenu;
        public int hwndParent;
        public int cy;
        public int cx;
        public int y;
        public int x;
        public int style;
        public int lpszName;
        public int lpszClass;
        public int dwExStyle;

        /// <summary>
        /// Creates a helper whose fields all start at 0; initStructHelper then assigns that same
        /// object again.
        /// </summary>
        public CREATESTRUCT_I() : base()
        {
            _helper_struct = new CREATESTRUCT_IHelper();
            _status_field = 0;
            this.initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Wraps an existing helper without copying it or filling the public fields, so they stay 0
        /// until copyToJavaStruct runs, as toJavaStruct does right after.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public CREATESTRUCT_I(CREATESTRUCT_IHelper _obj) : base()
        {
            _helper_struct = _obj;
        }

        /// <summary>
        /// Calls ObjectImpl.clone before the shallow base copy, so the clone shares this instance's
        /// helper object and any cached pinned address.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        new public virtual Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Accepts only a CREATESTRUCT_IHelper and throws IllegalArgumentException for anything
        /// else, including null, because the is test is false for null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            if (_new_data is CREATESTRUCT_IHelper)
            {
                if (_status_field == 0)
                {
                    _status_field = 1;
                    CREATESTRUCT_IHelper tmp_helper = (CREATESTRUCT_IHelper)_new_data;
                    // Copies into this wrapper's own helper first; when _new_data is that same
                    // helper, as in toJavaStruct, these assignments leave it unchanged.
                    _helper_struct.cx = tmp_helper.cx;
                    _helper_struct.cy = tmp_helper.cy;
                    _helper_struct.dwExStyle = tmp_helper.dwExStyle;
                    _helper_struct.hInstance = tmp_helper.hInstance;
                    _helper_struct.hMenu = tmp_helper.hMenu;
                    _helper_struct.hwndParent = tmp_helper.hwndParent;
                    _helper_struct.lpCreateParams = tmp_helper.lpCreateParams;
                    _helper_struct.lpszClass = tmp_helper.lpszClass;
                    _helper_struct.lpszName = tmp_helper.lpszName;
                    _helper_struct.style = tmp_helper.style;
                    _helper_struct.x = tmp_helper.x;
                    _helper_struct.y = tmp_helper.y;
                    // The public fields are then loaded from the updated helper, so both forms end
                    // up holding the same twelve values.
                    this.cx = _helper_struct.cx;
                    this.cy = _helper_struct.cy;
                    this.dwExStyle = _helper_struct.dwExStyle;
                    this.hInstance = _helper_struct.hInstance;
                    this.hMenu = _helper_struct.hMenu;
                    this.hwndParent = _helper_struct.hwndParent;
                    this.lpCreateParams = _helper_struct.lpCreateParams;
                    this.lpszClass = _helper_struct.lpszClass;
                    this.lpszName = _helper_struct.lpszName;
                    this.style = _helper_struct.style;
                    this.x = _helper_struct.x;
                    this.y = _helper_struct.y;
                    _status_field = 0;
                }
            }
            else throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.CREATESTRUCT_I+CREATESTRUCT_IHelper");
        }

        /// <summary>
        /// Returns a native address holding the helper's current values; it does not read the
        /// public fields, so getUrtStruct must run first for edits to them to appear in memory.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // Pinning keeps the helper from moving, so the cached address stays valid for
                // later calls.
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes every field on each call with fDeleteOld false, so the previous contents are
            // overwritten without being freed first.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the twelve public fields into the helper and returns that same helper object, not
        /// a copy, so later changes to it are seen by whoever holds it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual Object getUrtStruct()
        {
            Object retVal;
            if (_status_field != 0) retVal = _helper_struct;
            else
            {
                _status_field = 1;
                _helper_struct.cx = this.cx;
                _helper_struct.cy = this.cy;
                _helper_struct.dwExStyle = this.dwExStyle;
                _helper_struct.hInstance = this.hInstance;
                _helper_struct.hMenu = this.hMenu;
                _helper_struct.hwndParent = this.hwndParent;
                _helper_struct.lpCreateParams = this.lpCreateParams;
                _helper_struct.lpszClass = this.lpszClass;
                _helper_struct.lpszName = this.lpszName;
                _helper_struct.style = this.style;
                _helper_struct.x = this.x;
                _helper_struct.y = this.y;
                retVal = _helper_struct;
                _status_field = 0;
            }
            return retVal;
        }

        /// <summary>
        /// A helper-typed cast, so any other object type throws InvalidCastException, while null is
        /// stored as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            _helper_struct = (CREATESTRUCT_IHelper)_struct_helper;
        }

        /// <summary>
        /// Returns null for null; otherwise an IntPtr is read through
        /// JavaStructMarshalHelper.ptrToStruct and any other object is used directly, and either
        /// result must be a CREATESTRUCT_IHelper or the cast below throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        static public Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
            {
                return (Object)null;
            }
            else
            {
                Object _new_obj = _obj is IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(CREATESTRUCT_I)), (IntPtr)_obj) : _obj;
                CREATESTRUCT_I ret_obj = new CREATESTRUCT_I((CREATESTRUCT_IHelper)_new_obj);
                // Fills the public fields from the wrapped helper; without this step the new
                // wrapper would report 0 in every public field.
                ret_obj.copyToJavaStruct(ret_obj._helper_struct);
                return ret_obj;
            }
        }

        /// <summary>
        /// Native layout follows the declaration order lpCreateParams, hInstance, hMenu,
        /// hwndParent, cy, cx, y, x, style, lpszName, lpszClass, dwExStyle, each a 4-byte I4,
        /// giving 12 × 4 = 48 bytes with no padding under Pack 8; reordering these fields changes
        /// that layout.
        /// </summary>
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        public class CREATESTRUCT_IHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int lpCreateParams;
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int hInstance;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int hMenu;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int hwndParent;
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int cy;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int cx;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int y;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int x;
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int style;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            public int lpszName;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int lpszClass;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int dwExStyle;

            public CREATESTRUCT_IHelper() : base()
            {
            }

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            new public virtual Object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
