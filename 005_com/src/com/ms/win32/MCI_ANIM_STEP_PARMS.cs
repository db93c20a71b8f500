/*
 * Keeps two integers in sync between public fields and a nested helper object whose layout is the
 * one that gets marshaled. getUrtStruct copies the public fields into the helper. copyToJavaStruct
 * copies a helper's values back into the owned helper and the public fields. getAddr pins the
 * helper and exposes it at a fixed native address. toJavaStruct builds a wrapper from either a
 * helper object or a native pointer, and the shared _status_field makes a nested copy call return
 * without copying.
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

    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), JavaStruct("com.ms.win32.MCI_ANIM_STEP_PARMS+MCI_ANIM_STEP_PARMSHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class MCI_ANIM_STEP_PARMS : IJavaStruct
    {
        /// <summary>
        /// These values reach native memory only after getUrtStruct copies them into
        /// _helper_struct.
        /// </summary>
        public int dwCallback;
        public int dwFrames;
        /// <summary>
        /// A wrapper built from a helper object shares that instance rather than copying it.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private MCI_ANIM_STEP_PARMSHelper _helper_struct;
        /// <summary>
        /// Zero when idle and 1 while a copy runs; a nonzero value makes copyToJavaStruct return
        /// unchanged and getUrtStruct return the helper as it stands.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero means getAddr has not pinned the helper yet; the pinning handle is kept
        /// alongside so the cached address stays valid.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        public MCI_ANIM_STEP_PARMS()
        {
            this._helper_struct = new MCI_ANIM_STEP_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Wraps the given helper without filling the public fields, which stay zero until
        /// copyToJavaStruct runs, as toJavaStruct does next.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public MCI_ANIM_STEP_PARMS(MCI_ANIM_STEP_PARMSHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The result of ObjectImpl.clone is discarded; the returned shallow copy shares
        /// _helper_struct and the cached address with this instance.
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
        /// IllegalArgumentException. Values flow from the argument into the owned helper and then
        /// into the public fields. Passing the owned helper itself, as toJavaStruct does, therefore
        /// just refreshes the public fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MCI_ANIM_STEP_PARMSHelper)
            {
                if (this._status_field != 0)
                {
                    return;
                }

                this._status_field = 1;
                MCI_ANIM_STEP_PARMSHelper helper = (MCI_ANIM_STEP_PARMSHelper)_new_data;
                this._helper_struct.dwCallback = helper.dwCallback;
                this._helper_struct.dwFrames = helper.dwFrames;
                this.dwCallback = this._helper_struct.dwCallback;
                this.dwFrames = this._helper_struct.dwFrames;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_ANIM_STEP_PARMS+MCI_ANIM_STEP_PARMSHelper");
            }
        }

        /// <summary>
        /// Pins the helper once and writes its current values to that address on every call. A new
        /// dwFrames appears there only after getUrtStruct has loaded it into the helper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the owned helper itself, not a copy; for example, dwFrames = 3 yields a helper
        /// whose dwFrames is 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
        public virtual object getUrtStruct()
        {
            MCI_ANIM_STEP_PARMSHelper helper;
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.dwCallback = this.dwCallback;
            this._helper_struct.dwFrames = this.dwFrames;
            helper = this._helper_struct;
            this._status_field = 0;
            return helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MCI_ANIM_STEP_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Null gives null. An IntPtr is read into a new helper through ptrToStruct, and any other
        /// object is cast to the helper type. A helper with dwFrames 5 yields a wrapper whose
        /// dwFrames is 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }

            MCI_ANIM_STEP_PARMS tyvalue = new MCI_ANIM_STEP_PARMS((MCI_ANIM_STEP_PARMSHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_ANIM_STEP_PARMS)), (IntPtr)_obj)));
            tyvalue.copyToJavaStruct(tyvalue._helper_struct);
            return tyvalue;
        }

        /// <summary>
        /// With Pack = 1 and two I4 fields, dwCallback sits at offset 0 and dwFrames at offset 4,
        /// making an 8-byte block.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8029)]
        public class MCI_ANIM_STEP_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public int dwCallback;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int dwFrames;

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
