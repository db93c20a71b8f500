/*
 * Mirrors a native record of two shorts as a managed object with public fract and value fields,
 * backed by a nested FIXEDHelper whose sequential layout is what actually gets marshaled. Data
 * comes in through toJavaStruct, which wraps a helper or reads one from a pointer, then calls
 * copyToJavaStruct to load the public fields from it. Data goes out through getUrtStruct, which
 * pushes the public fields into the helper, and getAddr, which writes the helper into pinned
 * memory. _status_field is a busy flag shared by both copy directions.
 */
using System;
namespace com.ms.win32
{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.FIXED+FIXEDHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public class FIXED:global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Public copy of the helper's fract; a change here reaches the helper only when
		/// getUrtStruct runs.
		/// </summary>
		public short fract;
		
		public short value;
		
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private FIXEDHelper _helper_struct;
		
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;
		
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		public FIXED()
		{
			// A new helper's shorts default to 0, so fract and value start at 0.
			_helper_struct = new FIXEDHelper();
			_status_field = 0;
			// Re-assigns the helper that was just stored, leaving _helper_struct unchanged.
			initStructHelper(_helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public FIXED(FIXEDHelper _obj)
		{
			// Stores the helper by reference; the public fields stay 0 until copyToJavaStruct
			// loads them, as toJavaStruct does.
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			// The result of this call is discarded; the returned object is base's shallow copy, so
			// original and clone share one helper and one pinned address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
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
			if (_new_data is FIXEDHelper)
			{
				// A copy already running on this object makes this call return without copying.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				FIXEDHelper _new_helper = (FIXEDHelper) _new_data;
				// Copies new helper into own helper, then own helper into the public fields; when
				// _new_data is this object's own helper, as from toJavaStruct, the first step
				// changes nothing and only the public fields are loaded.
				_helper_struct.fract = _new_helper.fract;
				_helper_struct.value = _new_helper.value;
				fract = _helper_struct.fract;
				value = _helper_struct.value;
				_status_field = 0;
				return ;
			}
			// Reached for any other type and for null, since null fails the type test.
			throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.FIXED+FIXEDHelper");
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper's current values, which match fract and value only as of the last
			// getUrtStruct or copyToJavaStruct, because this method does not sync them.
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
				_helper_struct.fract = fract;
				_helper_struct.value = value;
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
			// Throws InvalidCastException for an object that is not a FIXEDHelper.
			_helper_struct = (FIXEDHelper) _struct_helper;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			else
			{
				FIXED _new_this = null;
				if (!(_obj is System.IntPtr))
				{
					// Any non-pointer object must be a FIXEDHelper or the cast throws; the new
					// wrapper shares it.
					_new_this = new FIXED((FIXEDHelper) _obj);
				}
				else
				{
					System.IntPtr _ptr_to_struct = (System.IntPtr) _obj;
					// A pointer is read by the marshal helper, keyed by FIXED's class, and the
					// result is cast to FIXEDHelper.
					_new_this = new FIXED((FIXEDHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FIXED)), _ptr_to_struct));
				}
				_new_this.copyToJavaStruct(_new_this._helper_struct);
				return _new_this;
			}
		}
		
		/// <summary>
		/// Sequential layout keeps fract before value; two I2 fields take 4 bytes.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class FIXEDHelper
		{
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public short fract;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public short value;
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				// The result of this call is discarded; base returns a shallow copy.
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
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
