/*
 * Keeps Java-style public fields (a callback value, a file name and a rectangle) in step with a
 * nested helper object that the interop marshaler lays out as a packed sequential structure for
 * native calls. getUrtStruct copies the public fields into the helper. getAddr writes that helper
 * into a native block and returns its address. copyToJavaStruct copies a helper's values back into
 * both the own helper and the public fields. toJavaStruct builds a new instance from a helper or a
 * native pointer, and the nested rectangle is converted through RECT's own copy methods in each
 * direction.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.MCI_OVLY_SAVE_PARMS+MCI_OVLY_SAVE_PARMSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class MCI_OVLY_SAVE_PARMS : IJavaStruct
    {
        public int dwCallback;

        /// <summary>
        /// Kept as a Java string here; JavaStructMarshalHelper converts it to and from the helper's
        /// System.String in each copy direction.
        /// </summary>
        public string lpfilename;
        /// <summary>
        /// May be null: getUrtStruct then leaves the helper's rectangle as it was, and
        /// copyToJavaStruct replaces the null with a new RECT built from the helper.
        /// </summary>
        public RECT rc;
        /// <summary>
        /// Staging object between the public fields and native memory; both copy methods and
        /// getAddr go through it, and the second constructor or initStructHelper can swap in a
        /// supplied instance.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private MCI_OVLY_SAVE_PARMSHelper _helper_struct;
        /// <summary>
        /// Zero when idle and one while a copy method runs; a copy method that finds one returns at
        /// once instead of copying.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, then holds the cached native block.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        public MCI_OVLY_SAVE_PARMS()
        {
            // The helper must exist before any copy, because both copy directions read and write it
            // and getAddr marshals it.
            _helper_struct = new MCI_OVLY_SAVE_PARMSHelper();
            _status_field = 0;
            // initStructHelper is virtual, so an override in a subclass runs here before the
            // subclass constructor body.
            initStructHelper(_helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MCI_OVLY_SAVE_PARMS(MCI_OVLY_SAVE_PARMSHelper _obj)
        {
            // Adopts the helper without filling the public fields; toJavaStruct calls
            // copyToJavaStruct next to do that, and the status field keeps its default of zero.
            _helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            // ObjectImpl.clone runs before the shallow copy and may raise the
            // CloneNotSupportedException declared above; the copy shares this instance's helper
            // reference and cached native address.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(System.Object _new_data)
        {
            // The type test is false for null, so a null argument also raises
            // IllegalArgumentException.
            if (_new_data is MCI_OVLY_SAVE_PARMSHelper)
            {
                // Re-entered while a copy is in progress, the method does nothing.
                if (_status_field != 0)
                    return ;
                _status_field = 1;
                MCI_OVLY_SAVE_PARMSHelper _tmp_new_data = (MCI_OVLY_SAVE_PARMSHelper)_new_data;
                // Values go into this object's own helper first, so afterwards the helper and the
                // public fields agree; when _new_data is that same helper, as in toJavaStruct,
                // these three assignments change nothing.
                _helper_struct.dwCallback = _tmp_new_data.dwCallback;
                _helper_struct.lpfilename = _tmp_new_data.lpfilename;
                _helper_struct.rc = _tmp_new_data.rc;
                this.dwCallback = _helper_struct.dwCallback;
                this.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpfilename);
                // An existing RECT is updated in place so references to it elsewhere stay valid; a
                // new RECT is created only when the field is null.
                RECT _trans_rc = rc;
                if (_trans_rc != null)
                    _trans_rc.copyToJavaStruct(_helper_struct.rc);
                else
                {
                    this.rc = (RECT)RECT.toJavaStruct(_helper_struct.rc);
                }
                // Back to idle so later copies in either direction can run.
                _status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_OVLY_SAVE_PARMS+MCI_OVLY_SAVE_PARMSHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // IntPtr.Zero marks a block not yet allocated; StructureToPtr below passes false, so
            // it does not release old contents first, which matters on the first call because new
            // memory holds no valid structure.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // Native memory for the helper is allocated once and the address is cached in a
                // field; it is never freed here.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(MCI_OVLY_SAVE_PARMSHelper)));
            }
            // The current helper values are written to that native address on every call, so call
            // getUrtStruct first if the public fields have changed.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
        {
            // While a copy is running, the helper is returned as it stands, without refreshing it
            // from the public fields.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.dwCallback = this.dwCallback;
            // The helper's LPTStr marshaling turns this System.String into a native string pointer
            // when getAddr writes the structure.
            _helper_struct.lpfilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpfilename);
            MCI_OVLY_SAVE_PARMSHelper _tmp_helper_struct = _helper_struct;
            RECT _trans_rc = rc;
            // With a null rectangle the helper's rectangle keeps whatever an earlier copy left
            // there.
            if (_trans_rc == null)
            {
            }
            else
                _tmp_helper_struct.rc = (RECT.RECTHelper)_trans_rc.getUrtStruct();
            System.Object tempObject1;
            tempObject1 = _helper_struct;
            _status_field = 0;
            // The caller receives the live helper, not a copy, so later changes to the public
            // fields reach it only through another getUrtStruct call.
            return tempObject1;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(System.Object _struct_helper)
        {
            // The cast lets null through but raises InvalidCastException for any other type than
            // this helper.
            _helper_struct = (MCI_OVLY_SAVE_PARMSHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj)
        {
            if (_obj == null)
                return null;
            // Null gives null above. An IntPtr is read from native memory by ptrToStruct, while
            // any other object must already be a helper or the cast throws. Calling
            // copyToJavaStruct with the wrapped helper itself then fills the public fields from
            // it.
            MCI_OVLY_SAVE_PARMS _result = new MCI_OVLY_SAVE_PARMS((MCI_OVLY_SAVE_PARMSHelper)(!(_obj is System.IntPtr)?_obj:global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_OVLY_SAVE_PARMS)), (System.IntPtr)_obj)));
            _result.copyToJavaStruct(_result._helper_struct);
            return _result;
        }

		// *********************************************************************
		// Public Class Members
		// *********************************************************************
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class MCI_OVLY_SAVE_PARMSHelper
		{
			/// <summary>
			/// Layout is sequential with Pack=1, so fields follow in declaration order with no
			/// padding; this four-byte integer sits at offset 0.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwCallback;

			/// <summary>
			/// Marshaled as a pointer to a null-terminated string whose character width follows
			/// CharSet.Auto; the pointer starts at offset 4.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public System.String lpfilename;

			/// <summary>
			/// Embedded inline as a structure, not as a pointer, directly after the string pointer.
			/// </summary>
			[MarshalAs(UnmanagedType.Struct)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public RECT.RECTHelper rc;

			public MCI_OVLY_SAVE_PARMSHelper()
			{
			}

			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
