/*
 * Keeps a palette entry as four public signed-byte fields on a wrapper and mirrors them into a
 * nested helper object, whose sequential layout is what gets marshaled. getUrtStruct pushes the
 * wrapper's fields into the helper and returns it. copyToJavaStruct pulls a given helper's values
 * into the wrapper's own helper and then into the public fields. toJavaStruct builds a wrapper
 * from a helper or a native pointer. getAddr pins the helper and writes it to its pinned address,
 * the finalizer releases that pin, and _status_field marks a copy in progress in either direction.
 */
namespace com.ms.vjsharp.win32
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.@struct;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaStruct("com.ms.vjsharp.win32.PALETTEENTRY+PALETTEENTRYHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaFlags(0x1022)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal class PALETTEENTRY : IJavaStruct
    {
        /// <summary>
        /// The object that crosses the native boundary; the public fields below are plain copies
        /// kept in step with it only by getUrtStruct and copyToJavaStruct.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private PALETTEENTRYHelper _helper_struct;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, which uses the zero value to decide
        /// whether to pin.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Declared in a different order from the helper's fields; the copies match fields by name,
        /// so native byte order comes only from the helper.
        /// </summary>
        public sbyte peFlags;
        public sbyte peBlue;
        public sbyte peGreen;
        public sbyte peRed;
        /// <summary>
        /// Set to 1 while a copy runs and back to 0 after it; while nonzero, getUrtStruct returns
        /// the helper untouched and copyToJavaStruct does nothing.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;

        [JavaFlags(0x1002)]
        public PALETTEENTRY()
        {
            this._helper_struct = new PALETTEENTRYHelper();
            this._status_field = 0;
            // initStructHelper is virtual, so an override in a subclass runs here before the
            // subclass constructor body.
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts the given helper as is without filling the public fields; toJavaStruct calls
        /// copyToJavaStruct right after to fill them.
        /// </summary>
        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public PALETTEENTRY(PALETTEENTRYHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// If getAddr was never called the handle is unallocated and nothing is freed.
        /// </summary>
        ~PALETTEENTRY()
        {
            if (this._gc_handle_fld.IsAllocated)
            {
                this._gc_handle_fld.Free();
            }
        }

        /// <summary>
        /// The result is a shallow copy, so the clone shares this wrapper's helper object, pinned
        /// address and handle value.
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
            // Null fails the type test too and is rejected.
            if (!(_new_data is PALETTEENTRYHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.PALETTEENTRY+PALETTEENTRYHelper");
            }
            if (this._status_field == 0)
            {
                this._status_field = 1;
                PALETTEENTRYHelper helper = (PALETTEENTRYHelper) _new_data;
                // Values go into the own helper first and then from it into the public fields;
                // when called with its own helper, as toJavaStruct does, these four assignments
                // change nothing.
                this._helper_struct.peBlue = helper.peBlue;
                this._helper_struct.peFlags = helper.peFlags;
                this._helper_struct.peGreen = helper.peGreen;
                this._helper_struct.peRed = helper.peRed;
                this.peBlue = this._helper_struct.peBlue;
                this.peFlags = this._helper_struct.peFlags;
                this.peGreen = this._helper_struct.peGreen;
                this.peRed = this._helper_struct.peRed;
                this._status_field = 0;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual IntPtr getAddr()
        {
            // The helper is pinned once, on the first call. Later calls reuse the same address,
            // and the handle is freed only when this wrapper is finalized, so the helper stays pinned until then.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Runs on every call with the helper's current values; the public fields are not read
            // here, so edits to them reach native memory only after getUrtStruct copies them into
            // the helper. Passing false means no old contents are freed first.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            // A copy is already underway, so the helper is returned with whatever values it holds.
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.peBlue = this.peBlue;
            this._helper_struct.peFlags = this.peFlags;
            this._helper_struct.peGreen = this.peGreen;
            this._helper_struct.peRed = this.peRed;
            // The returned object is the helper itself, so later changes to it are also what
            // getAddr writes out.
            PALETTEENTRYHelper helper = this._helper_struct;
            this._status_field = 0;
            return helper;
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (PALETTEENTRYHelper) _struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // A pointer is turned into a helper by JavaStructMarshalHelper.ptrToStruct for this
            // type; any other argument is used as is and must be a helper, or the cast below
            // throws InvalidCastException.
            object o = (_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PALETTEENTRY)), (IntPtr) _obj) : _obj;
            PALETTEENTRY rentry = new PALETTEENTRY((PALETTEENTRYHelper) o);
            // Copying the helper into itself only fills the public fields from it.
            rentry.copyToJavaStruct(rentry._helper_struct);
            return rentry;
        }

        /// <summary>
        /// Four one-byte fields in sequence make a four-byte native record: peRed at offset 0,
        /// peGreen 1, peBlue 2, peFlags 3.
        /// </summary>
        [JavaFlags(0x902A)]
        [EditorBrowsable(EditorBrowsableState.Never), StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8)]
        internal class PALETTEENTRYHelper
        {
            [MarshalAs(UnmanagedType.I1), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte peRed;
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I1)]
            public sbyte peGreen;
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I1)]
            public sbyte peBlue;
            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I1), EditorBrowsable(EditorBrowsableState.Never)]
            public sbyte peFlags;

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
