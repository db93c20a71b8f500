/*
 * Wraps a two-field record, a size and a flags word, for Java-side code. The public cbSize and
 * dwFlags fields are what callers use, and a nested sequential-layout helper carries the same two
 * values for native marshaling. getUrtStruct copies the public fields into the helper and returns
 * it, and copyToJavaStruct copies a helper's values into this object's helper and then into the
 * public fields. getAddr pins the helper and writes its marshaled form to the pinned address, and
 * toJavaStruct builds a wrapper from a helper or a native pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.STICKYKEYS+STICKYKEYSHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class STICKYKEYS: IJavaStruct
	{
		public int cbSize;
		public int dwFlags;
		/// <summary>
		/// The marshalable twin of the public fields, shared by every conversion method.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private STICKYKEYS.STICKYKEYSHelper _helper_struct;
		/// <summary>
		/// Set to 1 for the length of a copy, so a nested copy on the same object is skipped
		/// instead of interleaved.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;
        
		/// <summary>
		/// Presets cbSize to 8, the marshaled size of the helper's two 4-byte fields, while the
		/// helper itself starts at 0 for both. The preset reaches the helper only at the next
		/// getUrtStruct.
		/// </summary>
		public STICKYKEYS()
		{
			this.cbSize = 8;
			this._helper_struct = new STICKYKEYS.STICKYKEYSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
        
		/// <summary>
		/// Adopts the given helper without copying anything, so cbSize and dwFlags stay 0 here, not
		/// 8, until copyToJavaStruct fills them.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public STICKYKEYS(STICKYKEYS.STICKYKEYSHelper _obj)
		{
			this._helper_struct = _obj;
		}
        
		/// <summary>
		/// The base shallow copy runs only if ObjectImpl.clone returns normally, and that copy
		/// shares this object's helper and pinned address.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // Throws CloneNotSupportedException
			return base.MemberwiseClone();
		}
        
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
        
		/// <summary>
		/// Null and non-helper arguments throw IllegalArgumentException. Otherwise the values pass
		/// through this object's helper into the public fields, and the whole copy is skipped while
		/// _status_field is non-zero.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			if (_new_data is STICKYKEYS.STICKYKEYSHelper)
			{
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				STICKYKEYS.STICKYKEYSHelper _struct_to_copy = (STICKYKEYS.STICKYKEYSHelper)_new_data;
				this._helper_struct.cbSize = _struct_to_copy.cbSize;
				this._helper_struct.dwFlags = _struct_to_copy.dwFlags;
				this.cbSize = this._helper_struct.cbSize;
				this.dwFlags = this._helper_struct.dwFlags;
				this._status_field = 0;
			}
            else
			{
                var exception =
                    new java.lang.IllegalArgumentException("_new_data doesn'" + "t match w" + "ith co" + "m.ms.w" + "in32.S" + "TICKYK" + "EYS+ST" + "ICKYKE" + "YSHelp"
                                                           + "er");
				throw exception;
			}
		}
        
		/// <summary>
		/// Pins the helper once and reuses the address. The write uses the helper's current values,
		/// so assignments to cbSize or dwFlags must go through getUrtStruct before they appear in
		/// native memory.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
				this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
			}
			Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
        
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual Object getUrtStruct()
		{
			STICKYKEYS.STICKYKEYSHelper _struct_to_return;
			// A non-zero flag means a copy is under way, so the helper is returned as it stands
			// and is not reloaded.
			if (this._status_field != 0)
			{
				_struct_to_return = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.cbSize = this.cbSize;
				this._helper_struct.dwFlags = this.dwFlags;
				_struct_to_return = this._helper_struct;
				this._status_field = 0;
			}
			return _struct_to_return;
		}
        
		/// <summary>
		/// Replaces the helper reference without copying values, and the cast throws
		/// InvalidCastException for any other type.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			this._helper_struct = (STICKYKEYS.STICKYKEYSHelper)_struct_helper;
		}
        
		/// <summary>
		/// Returns null for null input. An IntPtr is read from native memory, and anything else
		/// must already be a helper or the cast throws InvalidCastException. copyToJavaStruct then
		/// loads the public fields from the adopted helper.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			STICKYKEYS _struct_to_return = new STICKYKEYS((STICKYKEYS.STICKYKEYSHelper)((!(_obj is IntPtr))?_obj:JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(STICKYKEYS)), (IntPtr)_obj)));
			_struct_to_return.copyToJavaStruct(_struct_to_return._helper_struct);
			return _struct_to_return;
		}
        
		/// <summary>
		/// Two I4 fields in sequential order at offsets 0 and 4 give 8 bytes with no padding, the
		/// same 8 that the default constructor puts in cbSize.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class STICKYKEYSHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int cbSize;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwFlags;
            
			public STICKYKEYSHelper() {}
            
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this); // Throws CloneNotSupportedException
				return base.MemberwiseClone();
			}
            
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		} // end of class STICKYKEYSHelper
	} // end of class STICKYKEYS
} // end of namespace com.ms.win32
