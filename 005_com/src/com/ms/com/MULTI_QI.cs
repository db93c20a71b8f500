/*
 * Mirrors a native MULTI_QI record as a class with three public fields and keeps an ILWrappers
 * helper structure beside them for marshalling. getUrtStruct copies the public fields into the
 * helper and converts the GUID and interface objects to native form, and getAddr writes the helper
 * to unmanaged memory. copyToJavaStruct and toJavaStruct go the other way, from a helper or a
 * native pointer back into the public fields. _status_field guards both copy directions, so a call
 * made while a copy is under way returns without copying again.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.com;

namespace com.ms.com
{
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct("com.ms.com.ILWrappers.MULTI_QI")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class MULTI_QI : IJavaStruct
    {
        /// <summary>
        /// Callers read and set these public fields; the values reach native form only through
        /// getUrtStruct and come back only through copyToJavaStruct.
        /// </summary>
        public _Guid pIID;

        public IUnknown pItf;

        public int hr;

        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private ILWrappers.MULTI_QI _helper_struct;

        /// <summary>
        /// Holds 1 for the length of a copy and 0 after it; a nonzero value makes copyToJavaStruct
        /// return early and makes getUrtStruct return the helper unchanged.
        /// </summary>
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;

        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        #region Private_Methods
        /// <summary>
        /// The helper is created first and then stored again through the virtual initStructHelper,
        /// so an override of that method receives it.
        /// </summary>
        public MULTI_QI() { _helper_struct = new ILWrappers.MULTI_QI(); _status_field = 0; this.initStructHelper(_helper_struct); }
        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public MULTI_QI(ILWrappers.MULTI_QI _obj) { _helper_struct = _obj; }

        #endregion

        #region Public_Methods
        #region IJavaStructMethods
        [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() { global::com.ms.vjsharp.lang.ObjectImpl.clone(this); return base.MemberwiseClone(); }
        [JavaFlags(0x408001)]
        public override String ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }
        #endregion IJavaStructMethods
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            if (_new_data is ILWrappers.MULTI_QI)
            {
                // A copy already under way makes this call return without changes.
                if (_status_field != 0)
                    return;
                _status_field = 1;
                ILWrappers.MULTI_QI _pn = (ILWrappers.MULTI_QI)_new_data;
                _helper_struct.hr = _pn.hr;
                _helper_struct.pIID = _pn.pIID;
                _helper_struct.pItf = _pn.pItf;

                this.hr = _helper_struct.hr;
                // The native GUID and interface pointers are turned back into managed objects, and
                // the interface also goes through AttemptQI before the cast to IUnknown.
                this.pIID = COMMarshaller.toJavaGuid(_helper_struct.pIID, this.pIID);
                this.pItf = (IUnknown)global::com.ms.com.JCW.__IUnknown_Helper.AttemptQI(COMMarshaller.toJavaIUnknown(_helper_struct.pItf));
                _status_field = 0;
                return;
            }
            // Any other argument type, null included, ends here.
            throw new IllegalArgumentException(@"_new_data doesn't match with com.ms.com.ILWrappers.MULTI_QI");
        }
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual System.IntPtr getAddr()
        {
            // A native buffer is allocated on the first call only, and later calls reuse the same
            // address. Each call writes the current helper contents to that address again, so
            // callers see changes made since the last call.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // Sized to the marshalled size of the helper type, so the buffer holds exactly one
                // record.
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(ILWrappers.MULTI_QI)));
            }
            // With fDeleteOld false, the buffer's previous contents are overwritten without
            // freeing anything they referred to.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual Object getUrtStruct()
        {
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.hr = this.hr;
            _helper_struct.pIID = COMMarshaller.toSystemIntPtr(this.pIID);
            // A null interface stays null in the helper; otherwise the wrapper supplies its native
            // interface.
            _helper_struct.pItf = (this.pItf == null ? null : (global::com.ms.com.JCW.__IUnknown_Helper.getCOMInterface(this.pItf)));
            Object result = _helper_struct;
            _status_field = 0;
            return result;
        }
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            _helper_struct = (global::com.ms.com.ILWrappers.MULTI_QI)_struct_helper;
        }
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            // A nint argument is read as a native record at that address; any other object must
            // already be the helper type, or the cast throws InvalidCastException.
            if (_obj == null)
                return null;
            global::com.ms.com.MULTI_QI _return_data =
            new global::com.ms.com.MULTI_QI((global::com.ms.com.ILWrappers.MULTI_QI)(_obj is nint ?
                JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(MULTI_QI)), ((nint)_obj))
                : _obj));
            // Copies the helper's contents into the public fields so the returned object is ready
            // to read.
            _return_data.copyToJavaStruct(_return_data._helper_struct);
            return _return_data;
        }
        #endregion //Public_Methods

    }
}
