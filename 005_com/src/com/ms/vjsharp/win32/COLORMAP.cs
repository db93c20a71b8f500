/*
 * Mirrors a two-int native record as a managed object with public from and to fields, backed by a
 * private sequential-layout helper object that is the form handed to native code. Data goes out
 * through getUrtStruct, which copies the public fields into the helper, or through getAddr, which
 * pins the helper and writes it to its pinned address. Data comes back through toJavaStruct or
 * copyToJavaStruct, which fill the helper and then the public fields. A status flag set to 1
 * during each copy makes both copy methods skip their copy while another is in progress.
 */
using System.ComponentModel;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.vjsharp.win32
{
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.COLORMAP+COLORMAPHelper")]
    [global::com.ms.vjsharp.cor.JavaFlags(4146)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    internal sealed class COLORMAP : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        // --- Instance Fields and Properties ---
        public int from;
        /// <summary>
        /// from and to are only the managed copy; native code sees new values only after
        /// getUrtStruct has moved them into the helper.
        /// </summary>
        public int to;

        // --- Constructors and Finalizers ---
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public COLORMAP()
        {
            // The default constructor creates its own helper, so getAddr and getUrtStruct have one
            // to work on; initStructHelper then stores the same reference again.
            this._helper_struct = new COLORMAP.COLORMAPHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public COLORMAP(COLORMAP.COLORMAPHelper _obj)
        {
            // Wraps the given helper without copying it, so the caller and this object share it.
            // The public fields stay 0 until copyToJavaStruct runs, which toJavaStruct does right
            // after, and _status_field keeps its default 0.
            this._helper_struct = _obj;
        }

        // --- Methods ---
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public new object MemberwiseClone()
        {
            // base.MemberwiseClone makes a shallow copy, so the clone shares this object's helper
            // and, if getAddr has run, the same pinned address.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void copyToJavaStruct(object _new_data)
        {
            // A null argument also fails this test and throws, because is yields false for null.
            if (!(_new_data is COLORMAP.COLORMAPHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.COLORMAP+COLORMAPHelper");
            }

            // A nonzero flag means a copy is already under way, so the call returns without
            // touching either the helper or the public fields.
            if (_status_field != 0)
            {
                return;
            }

            _status_field = 1;
            COLORMAP.COLORMAPHelper _alias = ((COLORMAP.COLORMAPHelper)_new_data);
            // The values go into this object's own helper first and the public fields are then
            // read from it. When the argument is that same helper, as it is from toJavaStruct,
            // these two assignments change nothing.
            _helper_struct.from = _alias.from;
            _helper_struct.to = _alias.to;

            from = _helper_struct.from;
            to = _helper_struct.to;

            _status_field = 0;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public System.IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc((object)_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }

            // Only the helper is written here, so changes to from or to reach this address only
            // after getUrtStruct has copied them in. With Pack=1 and two I4 fields, from lands at
            // offset 0 and to at offset 4, for 8 bytes in all.
            System.Runtime.InteropServices.Marshal.StructureToPtr((object)_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public object getUrtStruct()
        {
            object result = null;

            // While a copy is in progress the helper is returned as it stands, without being
            // refreshed from the public fields.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.from = from;
                _helper_struct.to = to;
                result = _helper_struct;
                _status_field = 0;
            }

            return result;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for any object that is not a COLORMAPHelper; a
            // null argument is accepted and leaves the helper null.
            _helper_struct = (COLORMAP.COLORMAPHelper)_struct_helper;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // A null input gives a null result rather than a zeroed struct.
            if (_obj == null)
            {
                return null;
            }

            // An IntPtr is read as a native address and turned into a helper by
            // JavaStructMarshalHelper.ptrToStruct; any other object must already be a
            // COLORMAPHelper or the cast throws. Passing the new object's own helper to
            // copyToJavaStruct then fills from and to from it.
            COLORMAP _t_struct = new COLORMAP((COLORMAP.COLORMAPHelper)(_obj is System.IntPtr ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(COLORMAP)), (System.IntPtr)_obj) : _obj));
            _t_struct.copyToJavaStruct(_t_struct._helper_struct);

            return (object)_t_struct;
        }

        // --- Nested Classes ---
        [global::com.ms.vjsharp.cor.JavaFlags(36922)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
        internal sealed class COLORMAPHelper
        {
            // --- Instance Fields and Properties ---
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int from;
            /// <summary>
            /// Both helper fields are marshalled as 4-byte signed integers, laid out in declaration
            /// order.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [EditorBrowsableAttribute(EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int to;

            // --- Methods ---
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            public new object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }

        // --- Private Fields ---
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private COLORMAP.COLORMAPHelper _helper_struct;
        /// <summary>
        /// _status_field is 0 when idle and 1 while getUrtStruct or copyToJavaStruct is copying.
        /// </summary>
        [System.NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// _addr_of_struct_fld stays IntPtr.Zero until the first getAddr call, and getAddr tests
        /// that value to decide whether to pin.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        [System.NonSerialized]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
    }
}
