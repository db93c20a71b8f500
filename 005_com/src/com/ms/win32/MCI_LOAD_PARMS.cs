/*
 * Pairs a callback value and a file name string with a native-layout copy, so the pair can be
 * handed to native code by address and read back. Callers set the public fields, and getUrtStruct
 * converts them into the nested helper. getAddr then marshals that helper into one native block
 * that is kept for reuse. toJavaStruct goes the other way, building a fresh object from a helper
 * or a native pointer and filling its public fields through copyToJavaStruct. A shared status flag
 * makes each copy skip when another copy on the same object is already in progress.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{

    [JavaStruct("com.ms.win32.MCI_LOAD_PARMS+MCI_LOAD_PARMSHelper"), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class MCI_LOAD_PARMS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Changes to these fields stay managed-only until getUrtStruct copies them into the
        /// helper.
        /// </summary>
        public int dwCallback;
        public String lpfilename;

        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper _helper_struct;
        /// <summary>
        /// A guard flag that is 0 when idle and 1 during a copy, which stops nested copies in
        /// either direction.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _status_field;
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized, JavaFlags(32898), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// initStructHelper is called with the helper that was just created, so the stored helper
        /// stays the same unless a subclass overrides that method.
        /// </summary>
        public MCI_LOAD_PARMS()
        {
            this._helper_struct = new global::com.ms.win32.MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Stores the given helper as is; the public fields stay at their defaults until
        /// copyToJavaStruct runs.
        /// </summary>
        [JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public MCI_LOAD_PARMS(MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper _obj)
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
        /// Copies the given helper's values into this object's helper and then into the public
        /// fields, with the file name converted by marshalToJavaString. Null or any non-helper
        /// argument throws IllegalArgumentException.
        /// </summary>
        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            if (_new_data is MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper)
            {
                // A copy already running on this object makes this call return without changing
                // anything.
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper source = (MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper) _new_data;
                this._helper_struct.dwCallback = source.dwCallback;
                this._helper_struct.lpfilename = source.lpfilename;
                this.dwCallback = this._helper_struct.dwCallback;
                this.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpfilename);
                this._status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_LOAD_PARMS+MCI_LOAD_PARMSHelper");
        }

        [JavaFlags(32769), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory is allocated once; later calls reuse the stored address and never
            // release it.
            if (this._addr_of_struct_fld.Equals((Object) IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper)));
            }
            // The helper is marshaled into that native memory on every call, so the native copy
            // reflects the helper at that moment.
            Marshal.StructureToPtr((Object) this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Fills the helper from the public fields and hands back that same helper instance, so
        /// getAddr sees these values on its next call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32769)]
        public virtual Object getUrtStruct()
        {
            Object obj;
            // When a copy is in progress, the helper is returned without refreshing it.
            if (this._status_field != 0)
            {
                obj = (Object) this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.dwCallback = this.dwCallback;
                this._helper_struct.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpfilename);
                obj = (Object) this._helper_struct;
                this._status_field = 0;
            }
            return obj;
        }

        [JavaFlags(32772), EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            this._helper_struct = (MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper) _struct_helper;
        }

        /// <summary>
        /// Null gives null, and an IntPtr is converted to a helper by ptrToStruct. Any other object
        /// is cast directly to the helper type, so an unrelated type throws InvalidCastException.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
                return (Object) null;
            MCI_LOAD_PARMS mciLoadParms = new MCI_LOAD_PARMS((MCI_LOAD_PARMS.MCI_LOAD_PARMSHelper) (!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof (MCI_LOAD_PARMS)), (IntPtr) _obj)));
            // The object's own helper is passed as the source, so its fields are copied onto
            // themselves and the public fields are filled from them.
            mciLoadParms.copyToJavaStruct((Object) mciLoadParms._helper_struct);
            return (Object) mciLoadParms;
        }

        /// <summary>
        /// The native layout follows declaration order with Pack=1, so there is no padding between
        /// the integer and the string pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust"), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32809), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
        public class MCI_LOAD_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32769)]
            public int dwCallback;
            /// <summary>
            /// Marshaled as a pointer to a null-terminated string whose character width comes from
            /// CharSet.Auto.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr), EditorBrowsableAttribute(EditorBrowsableState.Never), JavaFlags(32769)]
            public String lpfilename;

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
