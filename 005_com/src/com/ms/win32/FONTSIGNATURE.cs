/*
 * Mirrors a native record of two int arrays, fsUsb and fsCsb, as a managed object whose public
 * fields are synced with a nested FONTSIGNATUREHelper that carries the marshaling layout.
 * toJavaStruct builds an instance from a helper or a pointer and loads the public fields through
 * copyToJavaStruct. getUrtStruct pushes the public fields into the helper, and getAddr writes the
 * helper into an unmanaged block. Every sync assigns array references, so the public fields and
 * the helper end up sharing the same arrays.
 */
using System;
namespace com.ms.win32
{
	
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.FONTSIGNATURE+FONTSIGNATUREHelper")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class FONTSIGNATURE:global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// After any sync this field and the helper hold one array, so element writes are seen by
		/// both at once; assigning a new array needs getUrtStruct to reach the helper.
		/// </summary>
		public int[] fsUsb;
		
		/// <summary>
		/// Shares its array with the helper in the same way as fsUsb; the helper marshals it as
		/// exactly 2 ints.
		/// </summary>
		public int[] fsCsb;
		
		[System.NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private FONTSIGNATUREHelper _helper_struct;
		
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
		
		public FONTSIGNATURE()
		{
			// A new helper's arrays are null, so fsUsb and fsCsb start null.
			_helper_struct = new FONTSIGNATUREHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public FONTSIGNATURE(FONTSIGNATUREHelper _obj)
		{
			// Stores the helper by reference; the public arrays stay null until copyToJavaStruct
			// loads them.
			_helper_struct = _obj;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			// The clone is shallow, so it shares the helper, both arrays and any unmanaged block
			// with the original.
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
			if (_new_data is FONTSIGNATUREHelper)
			{
				// A copy already running on this object makes this call return without copying.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				FONTSIGNATUREHelper _new_helper = (FONTSIGNATUREHelper) _new_data;
				// Assigns references, not elements; afterwards the public fields, this helper and
				// _new_data all point to the same two arrays.
				_helper_struct.fsCsb = _new_helper.fsCsb;
				_helper_struct.fsUsb = _new_helper.fsUsb;
				fsCsb = _helper_struct.fsCsb;
				fsUsb = _helper_struct.fsUsb;
				_status_field = 0;
				return ;
			}
			// Reached for any other type and for null, since null fails the type test.
			throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.FONTSIGNATURE+FONTSIGNATUREHelper");
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// Allocates native memory for the helper on the first call only and keeps that address.
			// The memory is never freed here.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// The helper's size comes from its ByValArray sizes: 4 ints plus 2 ints, 24 bytes.
				_addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(FONTSIGNATUREHelper)));
			}
			// Writes fsUsb then fsCsb inline from the helper's current arrays, which match the
			// public fields only as of the last sync.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			Object _urt_s;
			// During a running copy the helper is returned as it stands.
			if (_status_field != 0)
			{
				_urt_s = _helper_struct;
			}
			else
			{
				_status_field = 1;
				// Reference assignment again: the helper now points at the caller's arrays.
				_helper_struct.fsCsb = fsCsb;
				_helper_struct.fsUsb = fsUsb;
				// The helper itself is returned, not a copy.
				_urt_s = _helper_struct;
				_status_field = 0;
			}
			return _urt_s;
		}
		
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for an object that is not a FONTSIGNATUREHelper.
			_helper_struct = (FONTSIGNATUREHelper) _struct_helper;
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
				FONTSIGNATURE _new_this = null;
				if (!(_obj is System.IntPtr))
				{
					// Any non-pointer object must be a FONTSIGNATUREHelper or the cast throws; the
					// wrapper shares it.
					_new_this = new FONTSIGNATURE((FONTSIGNATUREHelper) _obj);
				}
				else
				{
					System.IntPtr _ptr_to_struct = (System.IntPtr) _obj;
					// A pointer is read by the marshal helper, keyed by FONTSIGNATURE's class, and
					// cast to the helper type.
					_new_this = new FONTSIGNATURE((FONTSIGNATUREHelper) global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FONTSIGNATURE)), _ptr_to_struct));
				}
				// Passing the object's own helper makes the helper-to-helper step a no-op, so only
				// the public arrays are loaded.
				_new_this.copyToJavaStruct(_new_this._helper_struct);
				return _new_this;
			}
		}
		
		/// <summary>
		/// The two array fields make this class non-blittable, so it is copied by StructureToPtr
		/// into the unmanaged block rather than pinned.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		public class FONTSIGNATUREHelper
		{
			/// <summary>
			/// Written inline as 4 ints ahead of fsCsb's 2.
			/// </summary>
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int[] fsUsb;
			
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 2)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			public int[] fsCsb;
			
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				// The shallow copy shares both arrays with the original helper.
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
