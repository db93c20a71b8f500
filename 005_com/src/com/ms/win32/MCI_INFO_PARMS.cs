/*
 * Moves a record of a callback value, a return string and a size between managed code and native
 * memory. The public fields are the copy that callers use, and a nested helper with sequential,
 * byte-packed layout is the copy that gets marshaled. getUrtStruct pushes the public fields into
 * the helper, and getAddr then marshals the helper into a native block. toJavaStruct and
 * copyToJavaStruct carry data the other way, from a helper or a native pointer back into the
 * public fields. A status flag stops a copy from starting while another copy on the same object is
 * running.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{

    [JavaStruct("com.ms.win32.MCI_INFO_PARMS+MCI_INFO_PARMSHelper"), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class MCI_INFO_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// getAddr never reads the public fields, so they reach native memory only after
        /// getUrtStruct has copied them into the helper.
        /// </summary>
        public int dwCallback;
        public String lpstrReturn;
        public int dwRetSize;

        /// <summary>
        /// The marshalable copy of the public fields, which every conversion method here reads or
        /// writes and initStructHelper can replace.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private MCI_INFO_PARMS.MCI_INFO_PARMSHelper _helper_struct;
        /// <summary>
        /// Set to 0 when idle and 1 while a copy runs; while it is 1, copyToJavaStruct returns
        /// without copying and getUrtStruct returns the helper as it stands.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Starts with an empty helper and an idle flag, then passes the helper to the virtual
        /// initStructHelper, which stores it again.
        /// </summary>
        public MCI_INFO_PARMS()
        {
            this._helper_struct = new global::com.ms.win32.MCI_INFO_PARMS.MCI_INFO_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Wraps an existing helper without filling the public fields; toJavaStruct follows it with
        /// copyToJavaStruct to do that step.
        /// </summary>
        [JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public MCI_INFO_PARMS(MCI_INFO_PARMS.MCI_INFO_PARMSHelper _obj)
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
        /// Copies in two steps, first into this object's helper and then from that helper into the
        /// public fields, converting the string on the way. Any argument that is not a helper,
        /// including null, throws IllegalArgumentException.
        /// </summary>
        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            if (_new_data is MCI_INFO_PARMS.MCI_INFO_PARMSHelper)
            {
                // If a copy is already in progress, this call does nothing.
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                MCI_INFO_PARMS.MCI_INFO_PARMSHelper source = (MCI_INFO_PARMS.MCI_INFO_PARMSHelper) _new_data;
                this._helper_struct.dwCallback = source.dwCallback;
                this._helper_struct.dwRetSize = source.dwRetSize;
                this._helper_struct.lpstrReturn = source.lpstrReturn;
                this.dwCallback = this._helper_struct.dwCallback;
                this.dwRetSize = this._helper_struct.dwRetSize;
                this.lpstrReturn = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrReturn);
                this._status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_INFO_PARMS+MCI_INFO_PARMSHelper");
        }

        /// <summary>
        /// getUrtStruct is the method that moves changed public fields into the helper, so call it
        /// before this one.
        /// </summary>
        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated only on the first call; the address is kept
            // in a field and never freed here, so the same address is returned each time.
            if (this._addr_of_struct_fld.Equals((Object) IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_INFO_PARMS.MCI_INFO_PARMSHelper)));
            }
            // Every call copies the current helper into the native block, so values set after the
            // first call still reach native code, but only if they were copied into the helper
            // first.
            Marshal.StructureToPtr((Object) this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the helper itself rather than a copy, so getAddr later marshals exactly the
        /// values written here.
        /// </summary>
        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct()
        {
            Object obj;
            if (this._status_field != 0)
            {
                obj = (Object) this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.dwCallback = this.dwCallback;
                this._helper_struct.dwRetSize = this.dwRetSize;
                this._helper_struct.lpstrReturn = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrReturn);
                obj = (Object) this._helper_struct;
                this._status_field = 0;
            }
            return obj;
        }

        [JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            this._helper_struct = (MCI_INFO_PARMS.MCI_INFO_PARMSHelper) _struct_helper;
        }

        /// <summary>
        /// A null argument gives null, and an IntPtr is read into a helper by ptrToStruct using
        /// this class's type. Any other object is cast to the helper type, so a wrong type throws
        /// InvalidCastException.
        /// </summary>
        [JavaFlags(32777), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
                return (Object) null;
            MCI_INFO_PARMS mciInfoParms = new MCI_INFO_PARMS((MCI_INFO_PARMS.MCI_INFO_PARMSHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (MCI_INFO_PARMS)), (IntPtr) _obj)));
            // Passing the object's own helper copies its fields onto themselves, which leaves the
            // helper unchanged while the public fields are filled from it.
            mciInfoParms.copyToJavaStruct((Object) mciInfoParms._helper_struct);
            return (Object) mciInfoParms;
        }

        /// <summary>
        /// Fields are laid out in declaration order with no padding because of Pack=1, and
        /// CharSet.Auto sets the string's character width; reordering the fields below changes what
        /// native code reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), JavaFlags(32809), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public class MCI_INFO_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int dwCallback;
            /// <summary>
            /// Marshaled as a pointer to a null-terminated string, not as an inline character
            /// buffer.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr), JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public String lpstrReturn;
            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
            public int dwRetSize;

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
