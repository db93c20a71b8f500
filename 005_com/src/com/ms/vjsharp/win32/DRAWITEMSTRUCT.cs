/*
 * Mirrors a twelve-field record as public ints and keeps a nested helper object with a fixed
 * sequential layout for marshalling. getUrtStruct copies the public fields into the helper,
 * getAddr pins that helper once and writes it to the pinned address, and toJavaStruct wraps a
 * helper or native pointer and copies its values out into the public fields. The public fields and
 * the helper share no storage: each direction is a separate call, and a field added to one side
 * must be added to both copy methods as well.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.win32
{
    [JavaFlags(4146)]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaStruct("com.ms.vjsharp.win32.DRAWITEMSTRUCT+DRAWITEMSTRUCTHelper")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal sealed class DRAWITEMSTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        public int CtlType;

        public int CtlID;

        public int itemID;

        public int itemAction;

        public int itemState;

        public int hwndItem;

        public int hDC;

        /// <summary>
        /// The four rectangle edges are stored as separate ints instead of a nested type, so in the
        /// helper they sit inline at byte offsets 28, 32, 36 and 40.
        /// </summary>
        public int rcItem_left;

        public int rcItem_top;

        public int rcItem_right;

        public int rcItem_bottom;

        public int itemData;

        /// <summary>
        /// The object that is pinned and marshalled. Once getAddr has run, the cached address stays
        /// tied to this instance, so initStructHelper is meant to run before the first getAddr.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper _helper_struct;

        /// <summary>
        /// Holds 0 when idle and 1 while a copy is running; a copy method that sees 1 skips its
        /// field copy.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr; after that every call reuses this address instead of
        /// pinning again.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Pins the helper so its address stays valid for native code between getAddr calls.
        /// </summary>
        [JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Unlike the size-prefixed records, nothing is preset here, so every public and helper
        /// field starts at 0.
        /// </summary>
        [JavaFlags(4098)]
        public DRAWITEMSTRUCT()
        {
            this._helper_struct = new DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Takes the helper as is without copying it into the public fields; toJavaStruct follows
        /// this with copyToJavaStruct to fill them.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public DRAWITEMSTRUCT(DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The result of ObjectImpl.clone is discarded. The copy comes from base.MemberwiseClone,
        /// which is shallow, so clone and original point at the same helper and the same pinned
        /// address.
        /// </summary>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// The assignments run in name order, not layout order, which does no harm because each
        /// field is copied by name. The helper's values land in this object's helper first and then
        /// in the public fields. A null or non-helper argument throws IllegalArgumentException, and
        /// a call made while _status_field is 1 copies nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public void copyToJavaStruct(object _new_data)
        {
            if (_new_data is DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper)
            {
                if (this._status_field == 0)
                {
                    this._status_field = 1;
                    DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper drawitemstructHelper = (DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper)_new_data;
                    this._helper_struct.CtlID = drawitemstructHelper.CtlID;
                    this._helper_struct.CtlType = drawitemstructHelper.CtlType;
                    this._helper_struct.hDC = drawitemstructHelper.hDC;
                    this._helper_struct.hwndItem = drawitemstructHelper.hwndItem;
                    this._helper_struct.itemAction = drawitemstructHelper.itemAction;
                    this._helper_struct.itemData = drawitemstructHelper.itemData;
                    this._helper_struct.itemID = drawitemstructHelper.itemID;
                    this._helper_struct.itemState = drawitemstructHelper.itemState;
                    this._helper_struct.rcItem_bottom = drawitemstructHelper.rcItem_bottom;
                    this._helper_struct.rcItem_left = drawitemstructHelper.rcItem_left;
                    this._helper_struct.rcItem_right = drawitemstructHelper.rcItem_right;
                    this._helper_struct.rcItem_top = drawitemstructHelper.rcItem_top;
                    this.CtlID = this._helper_struct.CtlID;
                    this.CtlType = this._helper_struct.CtlType;
                    this.hDC = this._helper_struct.hDC;
                    this.hwndItem = this._helper_struct.hwndItem;
                    this.itemAction = this._helper_struct.itemAction;
                    this.itemData = this._helper_struct.itemData;
                    this.itemID = this._helper_struct.itemID;
                    this.itemState = this._helper_struct.itemState;
                    this.rcItem_bottom = this._helper_struct.rcItem_bottom;
                    this.rcItem_left = this._helper_struct.rcItem_left;
                    this.rcItem_right = this._helper_struct.rcItem_right;
                    this.rcItem_top = this._helper_struct.rcItem_top;
                    this._status_field = 0;
                    return;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.DRAWITEMSTRUCT+DRAWITEMSTRUCTHelper");
            }
        }

        /// <summary>
        /// Pushes the helper, not the public fields, so public-field edits reach native memory only
        /// after getUrtStruct. For example, set itemState, call getUrtStruct, then getAddr: the new
        /// value is at offset 16 of the returned address.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IntPtr getAddr()
        {
            if (System.IntPtr.Zero.Equals(this._addr_of_struct_fld))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the same helper object on every call, refreshed from the public fields only when
        /// _status_field is 0.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public object getUrtStruct()
        {
            DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper drawitemstructHelper = null;
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.CtlID = this.CtlID;
                this._helper_struct.CtlType = this.CtlType;
                this._helper_struct.hDC = this.hDC;
                this._helper_struct.hwndItem = this.hwndItem;
                this._helper_struct.itemAction = this.itemAction;
                this._helper_struct.itemData = this.itemData;
                this._helper_struct.itemID = this.itemID;
                this._helper_struct.itemState = this.itemState;
                this._helper_struct.rcItem_bottom = this.rcItem_bottom;
                this._helper_struct.rcItem_left = this.rcItem_left;
                this._helper_struct.rcItem_right = this.rcItem_right;
                this._helper_struct.rcItem_top = this.rcItem_top;
                drawitemstructHelper = this._helper_struct;
                this._status_field = 0;
            }
            else
            {
                drawitemstructHelper = this._helper_struct;
            }
            return drawitemstructHelper;
        }

        /// <summary>
        /// Casts without checking, so a non-helper argument throws InvalidCastException. null is
        /// accepted and stored, and later copies would then fail on the null helper.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper)_struct_helper;
        }
        
        /// <summary>
        /// A null argument returns null. For an IntPtr, ptrToStruct reads native memory for this
        /// type and the result is cast to the helper; any other object is cast directly. The final
        /// copyToJavaStruct passes the wrapper's own helper, so the helper is unchanged and only
        /// the public fields are filled.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            DRAWITEMSTRUCT drawitemstruct = new DRAWITEMSTRUCT((DRAWITEMSTRUCT.DRAWITEMSTRUCTHelper)((!(_obj is System.IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DRAWITEMSTRUCT)), (System.IntPtr)_obj)));
            drawitemstruct.copyToJavaStruct(drawitemstruct._helper_struct);
            return drawitemstruct;
        }

        /// <summary>
        /// Sequential layout of twelve 4-byte ints gives offsets 0 to 44 and a size of 48 bytes.
        /// Adding, removing or reordering fields changes every later offset seen by native code.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode, Pack = 8)]
        [JavaFlags(36922)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal sealed class DRAWITEMSTRUCTHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int CtlType;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int CtlID;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int itemID;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int itemAction;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int itemState;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int hwndItem;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int hDC;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int rcItem_left;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int rcItem_top;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int rcItem_right;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int rcItem_bottom;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            public int itemData;

            public DRAWITEMSTRUCTHelper()
            {
            }

            /// <summary>
            /// The value from ObjectImpl.clone is ignored, and the shallow base.MemberwiseClone is
            /// returned.
            /// </summary>
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
