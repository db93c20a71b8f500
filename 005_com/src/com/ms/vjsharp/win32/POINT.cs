/*
 * Holds a point as two public int fields on a wrapper and keeps them in step with a nested helper
 * object whose sequential layout is what gets marshaled. getUrtStruct copies x and y into the
 * helper and returns it, and copyToJavaStruct copies a given helper into the own helper and then
 * into the public fields. toJavaStruct builds a wrapper from a helper or a native pointer. getAddr
 * pins the helper and writes it to the pinned address, and _status_field marks a copy in progress
 * in either direction.
 */
namespace com.ms.vjsharp.win32
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.@struct;

    [JavaStruct("com.ms.vjsharp.win32.POINT+POINTHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), JavaFlags(0x1022), EditorBrowsable(EditorBrowsableState.Never)]
    internal class POINT : IJavaStruct
    {
        /// <summary>
        /// The object handed to native code; x and y below are separate copies synced only by
        /// getUrtStruct and copyToJavaStruct.
        /// </summary>
        [JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
        private POINTHelper _helper_struct;
        /// <summary>
        /// 1 while a copy runs, 0 otherwise; a nonzero value makes getUrtStruct return the helper
        /// untouched and copyToJavaStruct do nothing.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Allocated by the first getAddr call; this class has no finalizer and no member frees it,
        /// so the helper stays pinned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, JavaFlags(0x8082)]
        private GCHandle _gc_handle_fld;
        public int x;
        public int y;

        [JavaFlags(0x1002)]
        public POINT()
        {
            // A new helper starts with x and y both zero.
            this._helper_struct = new POINTHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public POINT(POINTHelper _obj)
        {
            // Takes the helper as is; x and y stay zero until copyToJavaStruct fills them, as
            // toJavaStruct does next.
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The copy is shallow, so the clone shares this wrapper's helper, pinned address and
        /// handle value.
        /// </summary>
        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Null fails the type test as well and is rejected.
            if (!(_new_data is POINTHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.POINT+POINTHelper");
            }
            if (this._status_field == 0)
            {
                this._status_field = 1;
                POINTHelper helper = (POINTHelper) _new_data;
                // Own helper first, then the public fields from it; with the wrapper's own helper
                // as argument these two lines are no-ops.
                this._helper_struct.x = helper.x;
                this._helper_struct.y = helper.y;
                this.x = this._helper_struct.x;
                this.y = this._helper_struct.y;
                this._status_field = 0;
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // A zero address means the helper has not been pinned yet, so only the first call
            // allocates the handle.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's current x and y on each call; the public fields are not read, so
            // edits to them need getUrtStruct first to reach this memory.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            // Re-entered during a copy, so the helper is returned with whatever it holds.
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.x = this.x;
            this._helper_struct.y = this.y;
            // Returns the helper itself, not a copy.
            POINTHelper helper = this._helper_struct;
            this._status_field = 0;
            return helper;
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (POINTHelper) _struct_helper;
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // Pointers go through JavaStructMarshalHelper.ptrToStruct for this type; other
            // arguments must already be helpers, or the cast below throws InvalidCastException.
            object o = (_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(POINT)), (IntPtr) _obj) : _obj;
            POINT rpoint = new POINT((POINTHelper) o);
            // Fills x and y from the adopted helper: a helper with x 3 and y -7 yields a wrapper
            // with x 3 and y -7.
            rpoint.copyToJavaStruct(rpoint._helper_struct);
            return rpoint;
        }

        /// <summary>
        /// Two four-byte ints in sequence make an eight-byte native record, x at offset 0 and y at
        /// offset 4.
        /// </summary>
        [JavaFlags(0x902A), StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8), EditorBrowsable(EditorBrowsableState.Never)]
        internal class POINTHelper
        {
            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int x;
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int y;

            [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
