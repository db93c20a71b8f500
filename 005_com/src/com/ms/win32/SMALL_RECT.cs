/*
 * Holds a rectangle of four shorts in two places: public fields that callers edit, and a nested
 * helper object whose sequential layout is what gets marshaled to native code. getUrtStruct copies
 * the public fields into the helper and returns it. copyToJavaStruct copies a given helper into
 * this instance's helper and then into the public fields. toJavaStruct builds a new instance from
 * a helper or a native pointer and fills it through copyToJavaStruct. getAddr pins the helper and
 * returns its address, writing only what the helper holds, so edits to the public fields must pass
 * through getUrtStruct first.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.win32;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStructAttribute("com.ms.win32.SMALL_RECT+SMALL_RECTHelper")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class SMALL_RECT : IJavaStruct
    {
        /// <summary>
        /// Caller-facing values. They reach the helper only when getUrtStruct runs, and only
        /// copyToJavaStruct refreshes them from the helper.
        /// </summary>
        public short Left;
        public short Top;
        public short Right;
        public short Bottom;
        /// <summary>
        /// The marshaled copy of the public fields. MemberwiseClone does not copy it, so a clone
        /// and its source marshal the same helper object.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private SMALL_RECTHelper _helper_struct;
        /// <summary>
        /// 0 when idle and 1 while a copy between the public fields and the helper is running.
        /// While it is 1, copyToJavaStruct returns without copying and getUrtStruct returns the
        /// helper without refreshing it.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// Zero until the first getAddr call; after that it holds the pinned helper's address,
        /// which every later call reuses.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private global::System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Handle from getAddr that pins the helper so the garbage collector cannot move it while
        /// its address is in use.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public SMALL_RECT()
            : base()
        {
            // Public fields start at 0 and the new helper's fields also start at 0, so both sides
            // agree before any copy.
            _helper_struct = new SMALL_RECTHelper();
            _status_field = 0;
            this.initStructHelper((object)_helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SMALL_RECT(SMALL_RECTHelper _obj)
            : base()
        {
            // Wraps an existing helper without reading it. The public fields stay 0 until
            // copyToJavaStruct runs, which toJavaStruct does right after construction.
            this._helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // The copy comes from base.MemberwiseClone and is shallow: the clone holds the same
            // helper, cached address and pin handle as this instance.
            ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString((object)this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Null or any other type raises IllegalArgumentException instead of a cast error.
            if (_new_data is SMALL_RECTHelper)
            {
                if (_status_field != 0)
                    return;
                // The helper is filled first and the public fields are then read from it. When
                // _new_data is this instance's own helper, as in toJavaStruct, the first four
                // assignments change nothing and only the public fields are refreshed.
                _status_field = 1;
                SMALL_RECTHelper _new_data_cast = (SMALL_RECTHelper)_new_data;
                _helper_struct.Bottom = _new_data_cast.Bottom;
                _helper_struct.Left = _new_data_cast.Left;
                _helper_struct.Right = _new_data_cast.Right;
                _helper_struct.Top = _new_data_cast.Top;
                Bottom = _helper_struct.Bottom;
                Left = _helper_struct.Left;
                Right = _helper_struct.Right;
                Top = _helper_struct.Top;
                _status_field = 0;
            }
            else
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.SMALL_RECT+SMALL_RECTHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::System.IntPtr getAddr()
        {
            // The first call pins the helper and caches its address; later calls skip this block.
            if (_addr_of_struct_fld.Equals((object)global::System.IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc((object)_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Writes the helper's current values to the cached address; the public fields are not
            // read here.
            Marshal.StructureToPtr((object)_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            if (_status_field != 0)
                return (object)_helper_struct;
            _status_field = 1;
            // Example: after Left = 10 and Right = 20 are set on the public fields, this call sets
            // the helper's Left to 10 and Right to 20, and a following getAddr writes those values
            // out.
            _helper_struct.Bottom = Bottom;
            _helper_struct.Left = Left;
            _helper_struct.Right = Right;
            _helper_struct.Top = Top;
            object local;
            local = (object)_helper_struct;
            _status_field = 0;
            return local;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // A cast, not a copy: any other type throws InvalidCastException, and null is stored
            // as given.
            _helper_struct = (SMALL_RECTHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // Null maps to null. An IntPtr is read through ptrToStruct with this class as the
            // target type; any other object is cast straight to the helper.
            if (_obj == null)
                return (object)null;
            SMALL_RECT smallRECT = new SMALL_RECT((SMALL_RECTHelper)(!(_obj is global::System.IntPtr) ? _obj : (object)JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(SMALL_RECT)), (global::System.IntPtr)_obj)));
            // Copying the helper onto itself is what fills the new instance's public fields.
            smallRECT.copyToJavaStruct((object)smallRECT._helper_struct);
            return (object)smallRECT;
        }

        /// <summary>
        /// Sequential layout keeps the I2 fields in declaration order (Left, Top, Right, Bottom),
        /// so reordering them changes the native layout. Four 2-byte fields give an 8-byte
        /// structure.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class SMALL_RECTHelper
        {
            [MarshalAs(UnmanagedType.I2)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short Left;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            [JavaFlags(32769)]
            public short Top;
            [MarshalAs(UnmanagedType.I2)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short Right;
            [MarshalAs(UnmanagedType.I2)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public short Bottom;

            public SMALL_RECTHelper()
                : base()
            {
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone((object)this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString((object)this);
            }
        }
    }
}
