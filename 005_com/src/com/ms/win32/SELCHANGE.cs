/*
 * Mirrors a native record made of two nested records and a short. It pairs a public-field wrapper
 * with a 4-byte-packed helper that the marshaler lays out. The nested parts are themselves wrapper
 * objects, so both copy directions recurse into them. getUrtStruct stores each non-null nested
 * wrapper's getUrtStruct result in the helper. copyToJavaStruct either refreshes an existing
 * nested wrapper or creates one through its toJavaStruct. getAddr writes the helper, as it was
 * last refreshed, into a fixed unmanaged block. A status flag is 1 while either copy runs, and
 * both copy methods skip their copy while it is 1.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
    ///<remarks>Represents the Win32 struct SELCHANGE. </remarks>
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaStruct("com.ms.win32.SELCHANGE+SELCHANGEHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class SELCHANGE : IJavaStruct
    {
        /// <summary>
        /// The nested helper types are marshaled inline as structs, so the native size of this
        /// helper includes both nested records. CharSet.Auto leaves character handling to the
        /// platform default.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack=4, CharSet=CharSet.Auto)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class SELCHANGEHelper
        {
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.Struct)]
            public NMHDR.NMHDRHelper nmhdr;
    
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.Struct)]
            public CHARRANGE.CHARRANGEHelper chrg;
    
            /// <summary>
            /// UnmanagedType.I2 keeps this field at 16 bits in the native layout.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short seltyp;
            public SELCHANGEHelper ()
            {
            }
            public virtual object MemberwiseClone ()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            public override string ToString ()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
        /// <summary>
        /// The nested wrapper fields are null until a caller sets them or copyToJavaStruct fills
        /// them in. Neither constructor creates them.
        /// </summary>
        public NMHDR nmhdr;
        public CHARRANGE chrg;
        public short seltyp;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SELCHANGEHelper _helper_struct;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Unlike the other record wrappers, this constructor presets no field, so nmhdr and chrg
        /// start out null.
        /// </summary>
        public SELCHANGE ()
        {
            this._helper_struct = new SELCHANGEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SELCHANGE (SELCHANGEHelper _obj)
        {
            // Wraps the given helper without copying from it. The public fields, including the
            // nested wrappers, stay at their defaults until copyToJavaStruct runs.
            this._helper_struct = _obj;
        }
        public virtual object MemberwiseClone ()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        public override string ToString ()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct (object _new_data)
        {
            // Any other type throws IllegalArgumentException, and so does null.
            if (_new_data is SELCHANGEHelper)
            {
                // A status of 1 means a copy is already running, so the call returns without
                // changing anything.
                if (this._status_field != 0)
                {
                }
                else
                {
                    this._status_field = 1;
                    SELCHANGEHelper _helper = (SELCHANGEHelper)_new_data;
                    this._helper_struct.chrg = _helper.chrg;
                    this._helper_struct.nmhdr = _helper.nmhdr;
                    this._helper_struct.seltyp = _helper.seltyp;
                    // An existing nested wrapper is refreshed in place, so other references to it
                    // see the new values. When chrg is null, as in a wrapper just built by
                    // toJavaStruct, a new CHARRANGE is created from the helper's nested value.
                    CHARRANGE _struct = this.chrg;
                    if (_struct != null)
                        _struct.copyToJavaStruct(this._helper_struct.chrg);
                    else
                        this.chrg = (CHARRANGE)CHARRANGE.toJavaStruct(this._helper_struct.chrg);
                    NMHDR _struct0 = this.nmhdr;
                    if (_struct0 != null)
                        _struct0.copyToJavaStruct(this._helper_struct.nmhdr);
                    else
                        this.nmhdr = (NMHDR)NMHDR.toJavaStruct(this._helper_struct.nmhdr);
                    // The short is copied directly, with no nested handling.
                    this.seltyp = this._helper_struct.seltyp;
                    // Resetting to 0 stops later copies from being skipped.
                    this._status_field = 0;
                }
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.SELCHANGE+SELCHANGEHelper");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr ()
        {
            // The block is allocated on the first call only, so its address stays fixed. The
            // nested values written there come from the helper as getUrtStruct last left it.
            if (this._addr_of_struct_fld.Equals((System.IntPtr) 0))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SELCHANGEHelper)));
            }
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct ()
        {
            SELCHANGEHelper _helper;
            if (this._status_field != 0)
            {
                // While a copy is running, the helper is returned unrefreshed.
                _helper = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                // A null nested wrapper leaves the helper's nested field unchanged. If chrg is set
                // to null after one refresh, for example, the helper keeps the earlier CHARRANGE
                // values and getAddr still writes them.
                SELCHANGEHelper _helper0 = this._helper_struct;
                CHARRANGE _struct = this.chrg;
                if (_struct != null)
                    _helper0.chrg = (CHARRANGE.CHARRANGEHelper)_struct.getUrtStruct();
                SELCHANGEHelper _helper1 = this._helper_struct;
                NMHDR _struct0 = this.nmhdr;
                if (_struct0 != null)
                    _helper1.nmhdr = (NMHDR.NMHDRHelper)_struct0.getUrtStruct();
                // The short is copied last, whatever the state of the nested wrappers.
                this._helper_struct.seltyp = this.seltyp;
                _helper = this._helper_struct;
                this._status_field = 0;
            }
            // Returns the owned helper object itself, not a copy.
            return _helper;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper (object _struct_helper)
        {
            // The cast throws InvalidCastException for any other type. The helper is replaced
            // without updating the public fields.
            this._helper_struct = (SELCHANGEHelper)_struct_helper;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct (object _obj)
        {
            // A null input gives a null result.
            if (_obj == null)
                return null;
            // An IntPtr is read from native memory through ptrToStruct. Any other object must
            // already be a SELCHANGEHelper, or the cast throws InvalidCastException.
            SELCHANGE _struct = new SELCHANGE((_obj is IntPtr) ? (SELCHANGEHelper)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SELCHANGE)), (IntPtr)_obj) : (SELCHANGEHelper)_obj);
            // The new wrapper has null nested fields, so this copy creates both nested wrappers
            // through their own toJavaStruct methods.
            _struct.copyToJavaStruct(_struct._helper_struct);
            return _struct;
        }
    }
}
