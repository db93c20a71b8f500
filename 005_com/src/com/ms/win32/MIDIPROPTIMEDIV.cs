/*
 * Holds a MIDI time-division property record as two public int fields and mirrors them into a
 * nested two-int helper whose fixed sequential layout native code can read and write. getUrtStruct
 * pushes the public values into the helper. copyToJavaStruct pulls a helper's values into the held
 * helper and then into the public fields. getAddr pins the helper and refreshes its memory before
 * returning the address. toJavaStruct wraps either a helper or a native pointer in a new instance
 * and fills its public fields. _status_field is shared by both copy directions and stops a nested
 * copy from running.
 */
using com.ms.vjsharp.util;
using java.lang;
using System;
using System.Web;
using System.Runtime.InteropServices;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIDIPROPTIMEDIV+MIDIPROPTIMEDIVHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"),  System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")] public class MIDIPROPTIMEDIV : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// Instance fields of struct
		public int cbStruct;
		public int dwTimeDiv;
		/// Mirror Variables
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper _helper_struct;
		/// <summary>
		/// Holds 0 when no copy is running and 1 while one is. Either copy method checks it first
		/// and skips its work when it is nonzero.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Holds IntPtr.Zero before the first getAddr call. After that it holds the address of the
		/// pinned helper's data.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Allocated by getAddr as a pinned handle, so the helper cannot move while the handle
		/// exists.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// Default instance constructor
		public MIDIPROPTIMEDIV()
		{
			// Two 4-byte ints packed with Pack=1 make 8 bytes, the helper's size. The helper's own
			// cbStruct remains 0 until getUrtStruct copies this value into it.
			this.cbStruct = 8;
			_helper_struct = new global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		/// Instance constructor specially for helper
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MIDIPROPTIMEDIV(global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper _obj)
		{
			// Used by toJavaStruct. This stores only the helper, so cbStruct and dwTimeDiv stay 0
			// until copyToJavaStruct reads them from it.
			this._helper_struct = _obj;
		}
		/// <summary>
		/// ObjectImpl.clone is called first, and per the attribute it may throw
		/// CloneNotSupportedException. base.MemberwiseClone then makes a shallow copy that shares
		/// the helper, the pin handle and the address.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// The text form comes from ObjectImpl.jloToString, not from the default .NET
		/// implementation.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return (System.String)(global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
		}
		// Instance methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			// A null or any value that is not a helper fails this test and throws
			// IllegalArgumentException below.
			if (_new_data is global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper)
			{
				// A copy is already in progress, so this nested call returns and copies nothing.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper _local_data = (global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper) ((global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper) _new_data);
				// When _new_data is the held helper itself, these two assignments leave it
				// unchanged, and the copy into the public fields below carries the values.
				_helper_struct.cbStruct = _local_data.cbStruct;
				_helper_struct.dwTimeDiv = _local_data.dwTimeDiv;
				
				cbStruct = _helper_struct.cbStruct;
				dwTimeDiv = _helper_struct.dwTimeDiv;
				
				_status_field = 0;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MIDIPROPTIMEDIV+MIDIPROPTIMEDIVHelper");
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// The helper is pinned only on the first call. Later calls reuse the stored handle and
			// address.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				
				// Because the helper is pinned, its address stays fixed, so every call returns the
				// same pointer.
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				
			}
			// The address is the helper's own data, so this writes the helper's current values in
			// place. Public field changes made after the last getUrtStruct are not part of it.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			// During a copy, the helper is returned as it is, without taking the public field
			// values.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.cbStruct = cbStruct;
			_helper_struct.dwTimeDiv = dwTimeDiv;
			// The held helper itself is returned, not a copy, so later refreshes of this object
			// also change the object the caller holds.
			global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper _result = _helper_struct;
			_status_field = 0;
			return _result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// A value of another type throws InvalidCastException. A null is accepted and stored.
			_helper_struct = (global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper) ((global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper) _struct_helper);
		}
		// Static methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			
			// A null input gives null.
			if (_obj == null)
				return null;
			// An IntPtr is read from native memory by ptrToStruct. Anything else must already be a
			// helper, or the cast throws InvalidCastException.
			global::com.ms.win32.MIDIPROPTIMEDIV _temp_val = new global::com.ms.win32.MIDIPROPTIMEDIV((global::com.ms.win32.MIDIPROPTIMEDIV.MIDIPROPTIMEDIVHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MIDIPROPTIMEDIV)), (IntPtr) _obj):_obj));
			// This fills both public fields from the helper, so cbStruct reflects the source data
			// rather than the 8 set by the default constructor.
			_temp_val.copyToJavaStruct(_temp_val._helper_struct);
			return _temp_val;
			
		}
		/// <summary>
		/// Sequential layout with Pack=1 puts the two ints side by side, 8 bytes in all. This
		/// matches the value the default constructor assigns to cbStruct.
		/// </summary>
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),  System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")] [StructLayout(LayoutKind.Sequential, Pack=1)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class MIDIPROPTIMEDIVHelper
		{
			/// Instance fields of struct
			[MarshalAs(UnmanagedType.I4)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int cbStruct;
			[MarshalAs(UnmanagedType.I4)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwTimeDiv;
			
			public MIDIPROPTIMEDIVHelper()
			{
			}
			/// <summary>
			/// As in the outer class, ObjectImpl.clone runs first and the shallow copy comes from
			/// base.MemberwiseClone.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return (System.String)(global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
			}
		}
	}
}
