/*
 * Keeps a callback value, a nested rectangle and a device-context value in sync between public
 * fields and a marshaling helper. getUrtStruct loads the helper from the public fields, taking the
 * rectangle's own helper from the RECT wrapper. copyToJavaStruct moves a helper's values back,
 * updating the existing RECT wrapper or creating one. getAddr serializes the helper into a native
 * block that is allocated once and reused. toJavaStruct builds a wrapper from a helper object or a
 * native pointer, and _status_field stops nested copy calls while one is running.
 */
namespace com.ms.win32
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;

    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), JavaStruct("com.ms.win32.MCI_ANIM_UPDATE_PARMS+MCI_ANIM_UPDATE_PARMSHelper"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class MCI_ANIM_UPDATE_PARMS : IJavaStruct
    {
        public int dwCallback;
        /// <summary>
        /// May be null; getUrtStruct then leaves the helper's rectangle unchanged, and
        /// copyToJavaStruct creates a new wrapper.
        /// </summary>
        public RECT rc;
        public int hDC;
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private MCI_ANIM_UPDATE_PARMSHelper _helper_struct;
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private int _status_field;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private GCHandle _gc_handle_fld;
        public MCI_ANIM_UPDATE_PARMS()
        {
            this._helper_struct = new MCI_ANIM_UPDATE_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Shares the given helper and leaves the public fields, rc included, unset until
        /// copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public MCI_ANIM_UPDATE_PARMS(MCI_ANIM_UPDATE_PARMSHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The shallow copy returned here shares _helper_struct, rc and the native block address
        /// with this instance.
        /// </summary>
        [JavaFlags(0x408005), JavaThrownExceptions(new string[] { "1;java/lang/CloneNotSupportedException;" })]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Any argument that is not this helper type, null included, throws
        /// IllegalArgumentException.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MCI_ANIM_UPDATE_PARMSHelper)
            {
                if (this._status_field != 0)
                {
                    return;
                }

                this._status_field = 1;
                MCI_ANIM_UPDATE_PARMSHelper helper = (MCI_ANIM_UPDATE_PARMSHelper)_new_data;
                this._helper_struct.dwCallback = helper.dwCallback;
                this._helper_struct.hDC = helper.hDC;
                // The owned helper now refers to the argument's rectangle helper instance rather
                // than to a copy of it.
                this._helper_struct.rc = helper.rc;
                this.dwCallback = this._helper_struct.dwCallback;
                this.hDC = this._helper_struct.hDC;
                // An existing RECT wrapper is refreshed in place, so other references to it see
                // the new values. Otherwise a wrapper is built from the helper's rectangle.
                RECT rc = this.rc;
                if (rc != null)
                {
                    rc.copyToJavaStruct(this._helper_struct.rc);
                }
                else
                {
                    this.rc = (RECT)RECT.toJavaStruct(this._helper_struct.rc);
                }
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_ANIM_UPDATE_PARMS+MCI_ANIM_UPDATE_PARMSHelper");
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Marshal.SizeOf of the helper covers both integers and the inline rectangle.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_ANIM_UPDATE_PARMSHelper)));
            }
            // The whole helper, including the embedded rectangle, is serialized into the native
            // block on each call.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the owned helper itself. Because the rectangle comes from rc.getUrtStruct,
        /// values set on rc reach native memory through this call followed by getAddr.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            MCI_ANIM_UPDATE_PARMSHelper helper;
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.dwCallback = this.dwCallback;
            this._helper_struct.hDC = this.hDC;
            MCI_ANIM_UPDATE_PARMSHelper helper2 = this._helper_struct;
            RECT rc = this.rc;
            // With rc null, the helper keeps whatever rectangle it already held.
            if (rc != null)
            {
                helper2.rc = (RECT.RECTHelper)rc.getUrtStruct();
            }
            helper = this._helper_struct;
            this._status_field = 0;
            return helper;
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MCI_ANIM_UPDATE_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Null gives null; an IntPtr is read through ptrToStruct, and any other object is cast to
        /// the helper type. The new wrapper's rc starts null, so the following copyToJavaStruct
        /// creates it from the helper's rectangle.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }

            MCI_ANIM_UPDATE_PARMS tyvalue = new MCI_ANIM_UPDATE_PARMS((MCI_ANIM_UPDATE_PARMSHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_ANIM_UPDATE_PARMS)), (IntPtr)_obj)));
            tyvalue.copyToJavaStruct(tyvalue._helper_struct);
            return tyvalue;
        }

        /// <summary>
        /// Native layout follows this helper's order: dwCallback, then the rectangle inline, then
        /// hDC, packed at 1 byte. This differs from the public field order, which plays no part in
        /// marshaling.
        /// </summary>
        [JavaFlags(0x8029), StructLayout(LayoutKind.Sequential, Pack = 1), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class MCI_ANIM_UPDATE_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int dwCallback;
            [JavaFlags(0x8001), MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never)]
            public RECT.RECTHelper rc;
            [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int hDC;

            [JavaFlags(0x408005), JavaThrownExceptions(new string[] { "1;java/lang/CloneNotSupportedException;" })]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
