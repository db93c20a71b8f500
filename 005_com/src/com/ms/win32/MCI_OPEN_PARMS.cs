/*
 * Holds a callback value, a device identifier and three strings (device type, element name and
 * alias) in two forms: public fields for callers and a nested helper laid out for native code.
 * Sending data out takes two calls in order: getUrtStruct copies the public fields into the
 * helper, converting each string, and getAddr marshals that helper into a native block. Reading
 * data back goes through toJavaStruct, which takes a helper or a native pointer, wraps it in a new
 * object and fills the public fields with copyToJavaStruct. Both copy directions share one status
 * flag, so a copy requested while another is running is skipped.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{

    [PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaStruct("com.ms.win32.MCI_OPEN_PARMS+MCI_OPEN_PARMSHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class MCI_OPEN_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// None of these public fields are read by getAddr; they only reach native memory after
        /// getUrtStruct copies them into the helper.
        /// </summary>
        public int dwCallback;
        public int wDeviceID;
        /// <summary>
        /// The three strings are converted one by one with JavaStructMarshalHelper each time they
        /// move to or from the helper.
        /// </summary>
        public String lpstrDeviceType;
        public String lpstrElementName;
        public String lpstrAlias;

        /// <summary>
        /// The marshalable copy that copyToJavaStruct, getUrtStruct and getAddr all work on, and
        /// that initStructHelper can replace.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper _helper_struct;
        /// <summary>
        /// Set to 1 for the duration of a copy and back to 0 afterwards; any nested copy that sees
        /// 1 returns early.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until the first getAddr call; after that it holds the address that every later call
        /// reuses.
        /// </summary>
        [NonSerialized, EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Creates an empty helper and sets the flag to idle before passing the helper to the
        /// virtual initStructHelper.
        /// </summary>
        public MCI_OPEN_PARMS()
        {
            this._helper_struct = new global::com.ms.win32.MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Keeps the given helper without reading from it; callers such as toJavaStruct must call
        /// copyToJavaStruct to fill the public fields.
        /// </summary>
        [JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public MCI_OPEN_PARMS(MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper _obj)
        {
            this._helper_struct = _obj;
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
        public virtual Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Copies each field from the given helper into this object's helper, then from that helper
        /// into the public fields, converting all three strings. Any argument that is not a helper,
        /// including null, throws IllegalArgumentException.
        /// </summary>
        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            if (_new_data is MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper)
            {
                // A copy already in progress on this object makes this call a no-op.
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper openParmsHelper = (MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper) _new_data;
                this._helper_struct.dwCallback = openParmsHelper.dwCallback;
                this._helper_struct.lpstrAlias = openParmsHelper.lpstrAlias;
                this._helper_struct.lpstrDeviceType = openParmsHelper.lpstrDeviceType;
                this._helper_struct.lpstrElementName = openParmsHelper.lpstrElementName;
                this._helper_struct.wDeviceID = openParmsHelper.wDeviceID;
                // At this point this object's helper holds the source values, so the public fields
                // are read from it rather than from the argument.
                this.dwCallback = this._helper_struct.dwCallback;
                this.lpstrAlias = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrAlias);
                this.lpstrDeviceType = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrDeviceType);
                this.lpstrElementName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrElementName);
                this.wDeviceID = this._helper_struct.wDeviceID;
                this._status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_OPEN_PARMS+MCI_OPEN_PARMSHelper");
        }

        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated on the first call only, and it stays
            // allocated for the object's lifetime.
            if (this._addr_of_struct_fld.Equals((Object) IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper)));
            }
            // The current helper contents are marshaled into the native block on each call.
            Marshal.StructureToPtr((Object) this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Writes all five public fields into the helper, converting the three strings, and returns
        /// the helper instance itself, which is the object getAddr marshals.
        /// </summary>
        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            Object obj;
            // While another copy is running, the helper is returned without being refreshed from
            // the public fields.
            if (this._status_field != 0)
            {
                obj = (Object) this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.dwCallback = this.dwCallback;
                this._helper_struct.lpstrAlias = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrAlias);
                this._helper_struct.lpstrDeviceType = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrDeviceType);
                this._helper_struct.lpstrElementName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrElementName);
                this._helper_struct.wDeviceID = this.wDeviceID;
                obj = (Object) this._helper_struct;
                this._status_field = 0;
            }
            return obj;
        }

        [JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            this._helper_struct = (MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper) _struct_helper;
        }

        /// <summary>
        /// Null gives null, and an IntPtr is read into a helper through ptrToStruct using this
        /// class's type. Any other object is cast to the helper type, so a wrong type throws
        /// InvalidCastException.
        /// </summary>
        [JavaFlags(32777), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
                return (Object) null;
            MCI_OPEN_PARMS mciOpenParms = new MCI_OPEN_PARMS((MCI_OPEN_PARMS.MCI_OPEN_PARMSHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (MCI_OPEN_PARMS)), (IntPtr) _obj)));
            // The new object's own helper is the source here, so its fields are copied onto
            // themselves and only the public fields actually change.
            mciOpenParms.copyToJavaStruct((Object) mciOpenParms._helper_struct);
            return (Object) mciOpenParms;
        }

        /// <summary>
        /// Native code sees these fields in declaration order with no padding, because of Pack=1,
        /// and the string width is chosen by CharSet.Auto; the order below, not the order of
        /// copying in the methods above, sets the layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaFlags(32809), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public class MCI_OPEN_PARMSHelper
        {
            [EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
            public int dwCallback;
            [EditorBrowsableAttribute(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4), JavaFlags(32769)]
            public int wDeviceID;
            /// <summary>
            /// Each string field is marshaled as a pointer to a null-terminated string, so the
            /// native block holds three pointers, not the characters themselves.
            /// </summary>
            [EditorBrowsableAttribute(EditorBrowsableState.Never), MarshalAs(UnmanagedType.LPTStr), JavaFlags(32769)]
            public String lpstrDeviceType;
            [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never), MarshalAs(UnmanagedType.LPTStr)]
            public String lpstrElementName;
            [EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.LPTStr)]
            public String lpstrAlias;

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
            public virtual Object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override String ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
