/*
 * Mirrors three integers (a callback value and a from and to position) between public Java-style
 * fields and a packed helper for native calls. getUrtStruct copies the fields into the helper, and
 * copyToJavaStruct copies a helper's values into both the own helper and the fields. getAddr does
 * not allocate separate native memory: it pins the helper object itself and returns the pinned
 * address, cached after the first call. toJavaStruct builds a new instance from a helper or a
 * native pointer. No value needs conversion, since every field is a plain 32-bit integer on both
 * sides.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.MCI_PLAY_PARMS+MCI_PLAY_PARMSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class MCI_PLAY_PARMS : IJavaStruct
    {
        public int dwCallback;

        public int dwFrom;

        public int dwTo;
        /// <summary>
        /// Staging object for both copy methods, and the object that getAddr pins and exposes to
        /// native code.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private MCI_PLAY_PARMSHelper _helper_struct;
        /// <summary>
        /// Zero when idle and one during a copy; a copy method that sees one returns early.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// IntPtr.Zero until the first getAddr call pins the helper; afterwards it holds the pinned
        /// address.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Holds the pinning handle, which keeps the helper from being moved for as long as it is
        /// allocated.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        public MCI_PLAY_PARMS()
        {
            _helper_struct = new MCI_PLAY_PARMSHelper();
            _status_field = 0;
            // initStructHelper is virtual, so a subclass override runs here before the subclass
            // constructor body.
            initStructHelper(_helper_struct);
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MCI_PLAY_PARMS(MCI_PLAY_PARMSHelper _obj)
        {
            // The public fields stay zero until copyToJavaStruct runs, as toJavaStruct arranges.
            _helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone()
        {
            // ObjectImpl.clone runs first and may raise the declared CloneNotSupportedException;
            // the shallow copy shares the helper, the pinning handle and the cached address.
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
            // Null fails this type test and raises IllegalArgumentException.
            if (_new_data is MCI_PLAY_PARMSHelper)
            {
                // Re-entry while a copy runs makes this call do nothing.
                if (_status_field != 0)
                    return ;
                _status_field = 1;
                MCI_PLAY_PARMSHelper _tmp_new_data = (MCI_PLAY_PARMSHelper)_new_data;
                // The own helper is set first so it matches the public fields afterwards; with the
                // own helper as argument these assignments change nothing.
                _helper_struct.dwCallback = _tmp_new_data.dwCallback;
                _helper_struct.dwFrom = _tmp_new_data.dwFrom;
                _helper_struct.dwTo = _tmp_new_data.dwTo;
                this.dwCallback = _helper_struct.dwCallback;
                this.dwFrom = _helper_struct.dwFrom;
                this.dwTo = _helper_struct.dwTo;
                // Returns to idle for later copies.
                _status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_PLAY_PARMS+MCI_PLAY_PARMSHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // Pinning works because the helper holds only ints and so is blittable;
                // GCHandle.Alloc with Pinned raises ArgumentException for an object with
                // non-blittable fields. The handle is not freed here, so the helper stays pinned.
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                // The address points at the first field; with Pack=1 the block is 12 bytes, with
                // dwCallback at 0, dwFrom at 4 and dwTo at 8.
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // The target is the pinned helper's own storage, so this writes the current helper's
            // values over the same memory that native code reads.
            System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.Object getUrtStruct()
        {
            // During a running copy the helper is returned without refreshing it.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.dwCallback = this.dwCallback;
            _helper_struct.dwFrom = this.dwFrom;
            _helper_struct.dwTo = this.dwTo;
            System.Object tempObject3;
            tempObject3 = _helper_struct;
            _status_field = 0;
            // The live helper is returned, so field changes made later reach it only through
            // another call.
            return tempObject3;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(System.Object _struct_helper)
        {
            // Replacing the helper after getAddr has pinned one does not move the cached address;
            // getAddr then copies the new helper's values into the old pinned object.
            _helper_struct = (MCI_PLAY_PARMSHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj)
        {
            if (_obj == null)
                return null;
            // Null gives null above. An IntPtr is read through ptrToStruct, and any other object
            // must already be a helper or the cast throws. The copy that follows fills the public
            // fields.
            MCI_PLAY_PARMS _result = new MCI_PLAY_PARMS((MCI_PLAY_PARMSHelper)(!(_obj is System.IntPtr)?_obj:global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_PLAY_PARMS)), (System.IntPtr)_obj)));
            _result.copyToJavaStruct(_result._helper_struct);
            return _result;
        }

		// *********************************************************************
		// Public Class Members
		// *********************************************************************
		[StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1)]
		[JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class MCI_PLAY_PARMSHelper
		{
			/// <summary>
			/// Sequential with Pack=1: dwCallback at offset 0, then dwFrom and dwTo four bytes
			/// apart, with no padding.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwCallback;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwFrom;

			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int dwTo;

			public MCI_PLAY_PARMSHelper()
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
