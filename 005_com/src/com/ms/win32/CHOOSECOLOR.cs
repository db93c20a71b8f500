/*
 * Mirrors a colour-chooser parameter block between plain public fields and a nested helper class
 * whose sequential, one-byte-packed layout can be marshalled to native memory. getUrtStruct pushes
 * the public fields into the helper. copyToJavaStruct pulls a helper's values into both the owned
 * helper and the public fields. getAddr serialises the owned helper into an unmanaged block that
 * it allocates on first use. toJavaStruct builds an instance from either a helper object or a
 * native pointer, and a private status flag makes a copy that starts while another is running
 * return early.
 */
#pragma warning disable 1591

namespace com.ms.win32
{
	
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Security.Permissions;

	/// <summary>
	/// Callers read and write the public fields, but those values reach native code only after
	/// getUrtStruct has copied them into _helper_struct.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.CHOOSECOLOR+CHOOSECOLORHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class CHOOSECOLOR : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument also fails this type test, so null and any object of another type
			// both end in the IllegalArgumentException below.
			if (_new_data is global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper)
			{
				// While _status_field is 1 a copy in one direction or the other is under way, so a
				// nested call returns without touching any field.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper _tmp = (global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper) _new_data;
				// The argument is copied into the owned helper first; when toJavaStruct passes
				// this object's own helper, these assignments leave it unchanged.
				_helper_struct.Flags = _tmp.Flags;
				_helper_struct.hInstance = _tmp.hInstance;
				_helper_struct.hwndOwner = _tmp.hwndOwner;
				_helper_struct.lCustData = _tmp.lCustData;
				_helper_struct.lStructSize = _tmp.lStructSize;
				_helper_struct.lpCustColors = _tmp.lpCustColors;
				_helper_struct.lpTemplateName = _tmp.lpTemplateName;
				_helper_struct.lpfnHook = _tmp.lpfnHook;
				_helper_struct.rgbResult = _tmp.rgbResult;
				// The public fields are then filled from the owned helper, so after the call both
				// hold the argument's values.
				Flags = _helper_struct.Flags;
				hInstance = _helper_struct.hInstance;
				hwndOwner = _helper_struct.hwndOwner;
				lCustData = _helper_struct.lCustData;
				lStructSize = _helper_struct.lStructSize;
				lpCustColors = _helper_struct.lpCustColors;
				// Only the string field passes through marshalToJavaString; the int fields are
				// copied as they are.
				lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpTemplateName);
				lpfnHook = _helper_struct.lpfnHook;
				rgbResult = _helper_struct.rgbResult;
				// Clearing the flag lets later calls of either copy method run again.
				_status_field = 0;
			}
			else
			{
				throw new global::java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.CHOOSECOLOR+CHOOSECOLORHelper");
			}
		}
		
		/// <summary>
		/// getAddr writes the helper's contents, not the public fields, so values set on the public
		/// fields reach this block only after getUrtStruct has copied them into the helper.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::System.IntPtr getAddr()
		{
			// Native memory for the helper is allocated only on the first call. Every later call
			// reuses the same address, so the address handed out stays fixed for the life of this
			// object.
			if (_addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				_addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper)));
			}
			// The helper's current values are written into that native memory on every call, so the
			// address reflects the latest helper contents. Passing false means the old contents at
			// that address are not freed first.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			object _tmp_urt_struct;
			// If a copy is already running, the owned helper is returned as it stands, without
			// copying the public fields into it.
			if (_status_field != 0)
			{
				_tmp_urt_struct = _helper_struct;
			}
			else
			{
				// Setting the flag first makes any copyToJavaStruct or getUrtStruct call that
				// starts while the helper is being filled return early.
				_status_field = 1;
				_helper_struct.Flags = Flags;
				_helper_struct.hInstance = hInstance;
				_helper_struct.hwndOwner = hwndOwner;
				_helper_struct.lCustData = lCustData;
				_helper_struct.lStructSize = lStructSize;
				_helper_struct.lpCustColors = lpCustColors;
				// marshalToSystemString converts the string for the helper's LPTStr field.
				_helper_struct.lpTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpTemplateName);
				_helper_struct.lpfnHook = lpfnHook;
				_helper_struct.rgbResult = rgbResult;
				// The helper is a class, so the returned object is the owned helper itself rather
				// than a copy, and later changes to it are visible to callers.
				_tmp_urt_struct = _helper_struct;
				_status_field = 0;
			}
			return _tmp_urt_struct;
		}
		
		/// <summary>
		/// This marshalable twin of the public fields carries all data to and from native memory;
		/// initStructHelper and the helper-taking constructor replace it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper _helper_struct;
		
		/// <summary>
		/// Swaps in the given helper without refreshing the public fields from it; an argument of
		/// another non-null type fails the cast with InvalidCastException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			_helper_struct = ((global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper) _struct_helper);
		}
		
		/// <summary>
		/// Wraps an existing helper without copying its values into the public fields, so
		/// lStructSize and the rest stay at their defaults until copyToJavaStruct runs, as
		/// toJavaStruct does next.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
		public CHOOSECOLOR(global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper _obj)
		{
			_helper_struct = _obj;
		}
		
		public int lStructSize;
		
		public CHOOSECOLOR()
		{
			// The public field starts at 36, while the new helper's own lStructSize stays 0 until
			// getUrtStruct copies it across.
			lStructSize = 36;
			_helper_struct = new global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper();
			_status_field = 0;
			// initStructHelper receives the helper just assigned, so the field ends up holding the
			// same object.
			initStructHelper(_helper_struct);
		}
		
		public int hwndOwner;
		
		/// <summary>
		/// Holds 0 when idle and 1 while copyToJavaStruct or getUrtStruct is copying.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call and then holds the unmanaged block's
		/// address.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.IntPtr _addr_of_struct_fld;
		
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			// A System.IntPtr is read from native memory into a helper through ptrToStruct; any
			// other non-null object must already be a helper, or the cast throws.
			global::com.ms.win32.CHOOSECOLOR _struct_obj = new global::com.ms.win32.CHOOSECOLOR((global::com.ms.win32.CHOOSECOLOR.CHOOSECOLORHelper) ((_obj is System.IntPtr) ? (global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(global::com.ms.win32.CHOOSECOLOR)), (System.IntPtr) _obj)) : (_obj)));
			// Copying the new object's own helper fills its public fields, including lStructSize,
			// from the helper's values.
			_struct_obj.copyToJavaStruct(_struct_obj._helper_struct);
			return _struct_obj;
		}
		
		public int hInstance;
		
		public int rgbResult;
		
		public int lpCustColors;
		
		public int Flags;
		
		public int lCustData;
		
		public int lpfnHook;
		
		public string lpTemplateName;
		
		[global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			// The result of ObjectImpl.clone is not used; the copy comes from
			// base.MemberwiseClone, which is shallow, so the clone shares _helper_struct and
			// _addr_of_struct_fld with this instance.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		
		/// <summary>
		/// Field order here fixes the native layout, Pack=1 inserts no padding, and CharSet.Auto
		/// sets the character width used for the LPTStr field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		public class CHOOSECOLORHelper
		{
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lStructSize;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hwndOwner;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int hInstance;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int rgbResult;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lpCustColors;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int Flags;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lCustData;
			[MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public int lpfnHook;
			[MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
			public string lpTemplateName;
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
