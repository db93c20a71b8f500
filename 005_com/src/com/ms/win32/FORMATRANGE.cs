/*
 * Mirrors a native record of twelve ints as a managed object whose public fields are synced with a
 * nested FORMATRANGEHelper that carries the marshaling layout. toJavaStruct builds an instance
 * either around a helper object or from a pointer read by the marshal helper, then loads the
 * public fields through copyToJavaStruct. getUrtStruct copies the public fields back into the
 * helper before handing it to interop code, and getAddr pins the helper and writes its bytes to
 * the pinned address. _status_field marks a copy in progress so a nested call does not start a
 * second one.
 */
using System;
namespace com.ms.win32
{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.FORMATRANGE+FORMATRANGEHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class FORMATRANGE:global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Each public int mirrors the helper field of the same name; edits stay local until
		/// getUrtStruct copies them into the helper.
		/// </summary>
		public int hdc;
		
		public int hdcTarget;
		
		/// <summary>
		/// The rc_ and rcPage_ fields are four separate ints each, laid out flat in the helper in
		/// left, top, right, bottom order.
		/// </summary>
		public int rc_left;
		
		public int rc_top;
		
		public int rc_right;
		
		public int rc_bottom;
		
		public int rcPage_left;
		
		public int rcPage_top;
		
		public int rcPage_right;
		
		public int rcPage_bottom;
		
		/// <summary>
		/// chrg_cpMin comes before chrg_cpMax and both close the helper's layout.
		/// </summary>
		public int chrg_cpMin;
		
		public int chrg_cpMax;
		
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private FORMATRANGEHelper _helper_struct;
		
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		public FORMATRANGE()
		{
			// All twelve helper ints default to 0, so the public fields start at 0.
			_helper_struct = new FORMATRANGEHelper();
			_status_field = 0;
			// Re-assigns the helper that was just stored, leaving _helper_struct unchanged.
			initStructHelper(_helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public FORMATRANGE(FORMATRANGEHelper _obj)
		{
			// Stores the helper by reference; the public fields stay 0 until copyToJavaStruct
			// loads them.
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The clone is shallow: it shares the helper and the pinned address with the original,
			// though its twelve public ints are its own copies.
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			if (_new_data is FORMATRANGEHelper)
			{
				// A copy already running on this object makes this call return without copying.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				FORMATRANGEHelper _new_helper = (FORMATRANGEHelper) _new_data;
				// First every field is copied from _new_data into this object's helper; the order
				// among the twelve does not matter since they are independent.
				_helper_struct.chrg_cpMax = _new_helper.chrg_cpMax;
				_helper_struct.chrg_cpMin = _new_helper.chrg_cpMin;
				_helper_struct.hdc = _new_helper.hdc;
				_helper_struct.hdcTarget = _new_helper.hdcTarget;
				_helper_struct.rcPage_bottom = _new_helper.rcPage_bottom;
				_helper_struct.rcPage_left = _new_helper.rcPage_left;
				_helper_struct.rcPage_right = _new_helper.rcPage_right;
				_helper_struct.rcPage_top = _new_helper.rcPage_top;
				_helper_struct.rc_bottom = _new_helper.rc_bottom;
				_helper_struct.rc_left = _new_helper.rc_left;
				_helper_struct.rc_right = _new_helper.rc_right;
				_helper_struct.rc_top = _new_helper.rc_top;
				// Then every public field is loaded from the helper, so after the call the public
				// fields, helper and _new_data agree, e.g. a helper with rc_left 10 and rc_right
				// 200 yields public rc_left 10 and rc_right 200.
				chrg_cpMax = _helper_struct.chrg_cpMax;
				chrg_cpMin = _helper_struct.chrg_cpMin;
				hdc = _helper_struct.hdc;
				hdcTarget = _helper_struct.hdcTarget;
				rcPage_bottom = _helper_struct.rcPage_bottom;
				rcPage_left = _helper_struct.rcPage_left;
				rcPage_right = _helper_struct.rcPage_right;
				rcPage_top = _helper_struct.rcPage_top;
				rc_bottom = _helper_struct.rc_bottom;
				rc_left = _helper_struct.rc_left;
				rc_right = _helper_struct.rc_right;
				rc_top = _helper_struct.rc_top;
				_status_field = 0;
				return ;
			}
			// Reached for any other type and for null, since null fails the type test.
			throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.FORMATRANGE+FORMATRANGEHelper");
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// All-int sequential layout makes the helper blittable, which is what allows it to
				// be pinned in place.
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, which match the public fields only as of the
			// last getUrtStruct or copyToJavaStruct, because this method does not sync them.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			Object _urt_s;
			// During a running copy the helper is handed out as it stands, without syncing.
			if (_status_field != 0)
			{
				_urt_s = _helper_struct;
			}
			else
			{
				_status_field = 1;
				// Copies all twelve public fields into the helper so interop code sees the latest
				// values.
				_helper_struct.chrg_cpMax = chrg_cpMax;
				_helper_struct.chrg_cpMin = chrg_cpMin;
				_helper_struct.hdc = hdc;
				_helper_struct.hdcTarget = hdcTarget;
				_helper_struct.rcPage_bottom = rcPage_bottom;
				_helper_struct.rcPage_left = rcPage_left;
				_helper_struct.rcPage_right = rcPage_right;
				_helper_struct.rcPage_top = rcPage_top;
				_helper_struct.rc_bottom = rc_bottom;
				_helper_struct.rc_left = rc_left;
				_helper_struct.rc_right = rc_right;
				_helper_struct.rc_top = rc_top;
				// The helper itself is returned, not a copy, so a later sync changes what the
				// caller holds.
				_urt_s = _helper_struct;
				_status_field = 0;
			}
			return _urt_s;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for an object that is not a FORMATRANGEHelper.
			_helper_struct = (FORMATRANGEHelper) _struct_helper;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				// null maps to null rather than to an empty instance.
				return null;
			}
			else
			{
				FORMATRANGE _new_this = null;
				if (!(_obj is System.IntPtr))
				{
					// Any non-pointer object must be a FORMATRANGEHelper or the cast throws; the
					// new wrapper shares it.
					_new_this = new FORMATRANGE((FORMATRANGEHelper) _obj);
				}
				else
				{
					System.IntPtr _ptr_to_struct = (System.IntPtr) _obj;
					// A pointer is read by the marshal helper, keyed by FORMATRANGE's class, and
					// the result is cast to FORMATRANGEHelper.
					_new_this = new FORMATRANGE((FORMATRANGEHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FORMATRANGE)), _ptr_to_struct));
				}
				// Passing the object's own helper makes the helper-to-helper step a no-op, so only
				// the public fields are loaded.
				_new_this.copyToJavaStruct(_new_this._helper_struct);
				return _new_this;
			}
		}
		
		/// <summary>
		/// Twelve I4 fields in declaration order give a 48-byte record.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class FORMATRANGEHelper
		{
			/// <summary>
			/// Each helper field is marshaled as a 4-byte signed int.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int hdc;
			
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int hdcTarget;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int rc_left;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int rc_top;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int rc_right;
			
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int rc_bottom;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int rcPage_left;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int rcPage_top;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int rcPage_right;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int rcPage_bottom;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int chrg_cpMin;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int chrg_cpMax;
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// The result of the clone call above is discarded; base returns the shallow copy.
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
