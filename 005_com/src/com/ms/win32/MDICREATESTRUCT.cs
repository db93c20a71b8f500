/*
 * Holds the values of an MDICREATESTRUCT record for interop, with two strings and seven ints as
 * public fields and a nested helper class carrying the same values in native order. getUrtStruct
 * moves the public fields into the helper, converting strings with marshalToSystemString. getAddr
 * writes that helper into an unmanaged buffer and returns its address. toJavaStruct builds a
 * wrapper from a helper or a pointer and fills the public fields through copyToJavaStruct, which
 * converts strings with marshalToJavaString.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace com.ms.win32
{	
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MDICREATESTRUCT+MDICREATESTRUCTHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MDICREATESTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// These values reach getAddr's buffer only through getUrtStruct, since getAddr writes the
        /// helper alone.
        /// </summary>
        public string szClass;
        public string szTitle;
        public int hOwner;
        public int x;
        public int y;
        public int cx;
        public int cy;
        public int style;
        public int lParam;
        /// <summary>
        /// The helper shared by every conversion method. It is created by the default constructor
        /// or adopted from toJavaStruct.
        /// </summary>
        [System.NonSerialized, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private MDICREATESTRUCT.MDICREATESTRUCTHelper _helper_struct;
        /// <summary>
        /// Holds 0 when idle and 1 during a copy; a copy that starts while it is 1 does nothing.
        /// </summary>
        [System.NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until getAddr first allocates its unmanaged buffer, then holds that
        /// buffer's address, which later calls reuse.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), System.NonSerialized]
        private IntPtr _addr_of_struct_fld;
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082), System.NonSerialized, System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        /// <summary>
        /// Starts with an empty helper, with both strings null and every int zero, the same as the
        /// public fields.
        /// </summary>
        public MDICREATESTRUCT()
        {
            this._helper_struct = new MDICREATESTRUCT.MDICREATESTRUCTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts an existing helper without copying it into the public fields. copyToJavaStruct
        /// must follow, as it does in toJavaStruct.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8004), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public MDICREATESTRUCT(MDICREATESTRUCT.MDICREATESTRUCTHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// Returns a shallow copy, so the clone shares the helper, the status and the unmanaged
        /// buffer address with the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x408005), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Copies a helper into this object's helper, then from the helper into the public fields.
        /// The ints are copied directly, while the strings pass through marshalToJavaString on the
        /// way out.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A null or foreign argument fails the is test and raises IllegalArgumentException
            // before any state changes.
            if (!(_new_data is MDICREATESTRUCT.MDICREATESTRUCTHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MDICREATESTRUCT+MDICREATESTRUCTHelper");
            }
            if (this._status_field == 0)
            {
                this._status_field = 1;
                MDICREATESTRUCT.MDICREATESTRUCTHelper helper_struct = (MDICREATESTRUCT.MDICREATESTRUCTHelper) _new_data;
                this._helper_struct.cx = helper_struct.cx;
                this._helper_struct.cy = helper_struct.cy;
                this._helper_struct.hOwner = helper_struct.hOwner;
                this._helper_struct.lParam = helper_struct.lParam;
                this._helper_struct.style = helper_struct.style;
                // String references are copied into the helper unchanged; conversion happens only
                // in the second pass.
                this._helper_struct.szClass = helper_struct.szClass;
                this._helper_struct.szTitle = helper_struct.szTitle;
                this._helper_struct.x = helper_struct.x;
                this._helper_struct.y = helper_struct.y;
                this.cx = this._helper_struct.cx;
                this.cy = this._helper_struct.cy;
                this.hOwner = this._helper_struct.hOwner;
                this.lParam = this._helper_struct.lParam;
                this.style = this._helper_struct.style;
                this.szClass = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szClass);
                this.szTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szTitle);
                this.x = this._helper_struct.x;
                this.y = this._helper_struct.y;
                this._status_field = 0;
            }
        }

        /// <summary>
        /// Allocates a buffer of Marshal.SizeOf the helper type on the first call, then writes the
        /// helper into it on every call and returns the same address. With Pack=8, two strings plus
        /// seven 4-byte ints give 4+4+28 = 36 bytes when pointers are 4 bytes. When pointers are 8
        /// bytes they give 8+8+28 = 44, rounded up to 48. Passing false is needed on the first
        /// write, because the new buffer holds no valid string pointers to release.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld == System.IntPtr.Zero)
            {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(MDICREATESTRUCT.MDICREATESTRUCTHelper)));
            }
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Fills the helper from the public fields, turning each string into a system string, and
        /// returns the same helper instance every time. If a copy is running, the helper is
        /// returned unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            if (this._status_field == 0)
            {
                this._status_field = 1;
                this._helper_struct.cx = this.cx;
                this._helper_struct.cy = this.cy;
                this._helper_struct.hOwner = this.hOwner;
                this._helper_struct.lParam = this.lParam;
                this._helper_struct.style = this.style;
                this._helper_struct.szClass = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szClass);
                this._helper_struct.szTitle = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szTitle);
                this._helper_struct.x = this.x;
                this._helper_struct.y = this.y;
                this._status_field = 0;
            }
            return this._helper_struct;
        }

        /// <summary>
        /// Swaps in another helper. The cast throws InvalidCastException for a non-null object of
        /// another type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MDICREATESTRUCT.MDICREATESTRUCTHelper)_struct_helper;
        }

        /// <summary>
        /// Null yields null. An IntPtr is first read into a helper by ptrToStruct, and any other
        /// object must already be a helper or the cast throws. The wrapper then copies its adopted
        /// helper onto itself, which leaves the helper as it was and sets the public fields.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x8009), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            MDICREATESTRUCT mdicreatestruct = new MDICREATESTRUCT((MDICREATESTRUCT.MDICREATESTRUCTHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MDICREATESTRUCT)), (System.IntPtr) _obj)));
            mdicreatestruct.copyToJavaStruct(mdicreatestruct._helper_struct);
            return mdicreatestruct;
        }

        /// <summary>
        /// Sets the native layout: fields are sequential, and Pack=8 caps field alignment at 8
        /// bytes. With CharSet.Auto, the LPTStr strings marshal as pointers to Unicode text on
        /// Windows NT-based systems. Field order here fixes the offsets that native code reads.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=8), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class MDICREATESTRUCTHelper
        {
            /// <summary>
            /// Under LPTStr, each string is written as a pointer to a native copy of its text, with
            /// a character width that follows the CharSet.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.LPTStr)]
            public string szClass;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public string szTitle;
            /// <summary>
            /// hOwner and lParam go out as 4-byte I4 values, like the coordinates and the style.
            /// </summary>
            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public int hOwner;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public int x;
            [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
            public int y;
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public int cx;
            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(0x8001), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public int cy;
            [MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
            public int style;
            [global::com.ms.vjsharp.cor.JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
            public int lParam;

            /// <summary>
            /// Makes a shallow copy after calling ObjectImpl.clone, so both copies reference the
            /// same string objects.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
            public override string ToString()
            {
                // The helper's text form is delegated to ObjectImpl.jloToString.
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }

}
