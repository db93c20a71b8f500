/*
 * Mirrors a callback value, a window handle, a show command and a text string between public
 * Java-style fields and a packed helper that the marshaler lays out for native calls. getUrtStruct
 * pushes the public fields into the helper. getAddr writes the helper to a native block allocated
 * on first use. copyToJavaStruct pulls a helper's values back into the own helper and the public
 * fields. toJavaStruct builds an instance from a helper or a native pointer. Only the text is
 * converted, between a Java string and a System.String, while the three integers are copied
 * unchanged.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    /// <summary>
    /// Managed view of the overlay window parameters, with the same helper, status guard and
    /// cached native address as the other structures here.
    /// </summary>
    [JavaStruct("com.ms.win32.MCI_OVLY_WINDOW_PARMS+MCI_OVLY_WINDOW_PARMSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class MCI_OVLY_WINDOW_PARMS : IJavaStruct
    {
        public int dwCallback;

        /// <summary>
        /// Held as a 32-bit int both here and in the helper, so the handle value passes through
        /// each copy unchanged.
        /// </summary>
        public int hWnd;

        public int nCmdShow;

        /// <summary>
        /// Converted to and from the helper's System.String by JavaStructMarshalHelper in each copy
        /// direction.
        /// </summary>
        public string lpstrText;
        /// <summary>
        /// Shared staging object for both copy methods and getAddr; the second constructor or
        /// initStructHelper may replace it with a supplied instance.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private MCI_OVLY_WINDOW_PARMSHelper _helper_struct;
        /// <summary>
        /// Zero when idle and one during a copy; a copy method that sees one returns early without
        /// copying.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero until getAddr first allocates, then the cached native address.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        public MCI_OVLY_WINDOW_PARMS()
        {
            _helper_struct = new MCI_OVLY_WINDOW_PARMSHelper();
            _status_field = 0;
            // Being virtual, initStructHelper runs any subclass override here, before that
            // subclass's constructor body.
            initStructHelper(_helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MCI_OVLY_WINDOW_PARMS(MCI_OVLY_WINDOW_PARMSHelper _obj)
        {
            // The public fields stay at their defaults until copyToJavaStruct is called, as
            // toJavaStruct does.
            _helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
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
            // A null argument fails this type test and raises IllegalArgumentException too.
            if (_new_data is MCI_OVLY_WINDOW_PARMSHelper)
            {
                // Re-entry during a running copy makes this call a no-op.
                if (_status_field != 0)
                    return ;
                _status_field = 1;
                MCI_OVLY_WINDOW_PARMSHelper _tmp_new_data = (MCI_OVLY_WINDOW_PARMSHelper)_new_data;
                // The own helper is updated before the public fields, so both agree afterwards;
                // when _new_data is the own helper, as in toJavaStruct, these assignments change
                // nothing.
                _helper_struct.dwCallback = _tmp_new_data.dwCallback;
                _helper_struct.hWnd = _tmp_new_data.hWnd;
                _helper_struct.lpstrText = _tmp_new_data.lpstrText;
                _helper_struct.nCmdShow = _tmp_new_data.nCmdShow;
                this.dwCallback = _helper_struct.dwCallback;
                this.hWnd = _helper_struct.hWnd;
                // Only the text needs conversion; the three integers are copied directly.
                this.lpstrText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrText);
                this.nCmdShow = _helper_struct.nCmdShow;
                // Returns to idle so later copies can proceed.
                _status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_OVLY_WINDOW_PARMS+MCI_OVLY_WINDOW_PARMSHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // Passing false to StructureToPtr below skips releasing the block's old contents,
            // which matters on the first call because fresh memory holds no valid structure.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // Native memory is allocated only on the first call and held for the object's
                // lifetime, keeping the address returned to native code valid.
                _addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(MCI_OVLY_WINDOW_PARMSHelper)));
            }
            // Copies the helper's current values into the native memory each time an address is
            // requested.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
        {
            // During a running copy the helper is returned unrefreshed.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.dwCallback = this.dwCallback;
            _helper_struct.hWnd = this.hWnd;
            // The helper's LPTStr marshaling turns this into a native string pointer when getAddr
            // writes the structure.
            _helper_struct.lpstrText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpstrText);
            _helper_struct.nCmdShow = this.nCmdShow;
            System.Object tempObject2;
            tempObject2 = _helper_struct;
            _status_field = 0;
            // Returns the live helper, not a copy; later field changes reach it only after another
            // call.
            return tempObject2;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(System.Object _struct_helper)
        {
            // Null passes the cast; any other non-helper object raises InvalidCastException.
            _helper_struct = (MCI_OVLY_WINDOW_PARMSHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj)
        {
            if (_obj == null)
                return null;
            // Null gives null above. An IntPtr is read through ptrToStruct, and any other object
            // must already be a helper or the cast throws. Copying the helper onto itself fills
            // the public fields.
            MCI_OVLY_WINDOW_PARMS _result = new MCI_OVLY_WINDOW_PARMS((MCI_OVLY_WINDOW_PARMSHelper)(!(_obj is System.IntPtr)?_obj:global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_OVLY_WINDOW_PARMS)), (System.IntPtr)_obj)));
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
		public class MCI_OVLY_WINDOW_PARMSHelper
		{
			/// <summary>
			/// With sequential layout and Pack=1 the fields lie at offsets 0, 4 and 8, and the
			/// string pointer at 12; SizeOf is 16 bytes with 4-byte pointers and 20 with 8-byte
			/// pointers.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwCallback;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hWnd;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int nCmdShow;

			/// <summary>
			/// Marshaled as a pointer to a null-terminated string whose width follows CharSet.Auto.
			/// </summary>
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public System.String lpstrText;

			public MCI_OVLY_WINDOW_PARMSHelper()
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
