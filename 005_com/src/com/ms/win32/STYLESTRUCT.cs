/*
 * Holds an old and a new style value for Java-side code and converts them to and from a nested
 * sequential-layout helper used for native marshaling. The public styleOld and styleNew fields are
 * the caller's view, and getUrtStruct loads them into the helper and returns it. copyToJavaStruct
 * moves a helper's values into this object's helper and then into the public fields. getAddr pins
 * the helper on first use and rewrites its marshaled form at that address on every call, and
 * toJavaStruct turns a helper object or native pointer into a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.STYLESTRUCT+STYLESTRUCTHelper")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	public class STYLESTRUCT: IJavaStruct
	{
		public int styleOld = 0;
		public int styleNew = 0;
		/// <summary>
		/// The marshalable copy of the two style values, used by every conversion method.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private STYLESTRUCT.STYLESTRUCTHelper _helper_struct;
		/// <summary>
		/// Stays 1 only while a copy runs, so nested copy requests on the same object are skipped.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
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
		/// Both sides start at 0, and no size field needs presetting.
		/// </summary>
		public STYLESTRUCT()
		{
			this._helper_struct = new STYLESTRUCT.STYLESTRUCTHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
        
		/// <summary>
		/// Adopts the helper without copying, so the public fields stay 0 until copyToJavaStruct
		/// fills them.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public STYLESTRUCT(STYLESTRUCT.STYLESTRUCTHelper _obj)
		{
			this._helper_struct = _obj;
		}
        
		/// <summary>
		/// The base shallow copy runs only if ObjectImpl.clone returns normally, and that copy
		/// shares this object's helper and pinned address.
		/// </summary>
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
        
		/// <summary>
		/// Null and non-helper arguments throw IllegalArgumentException. A helper's values go into
		/// this object's helper first and then into styleOld and styleNew, unless a copy is already
		/// running.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void copyToJavaStruct(Object _new_data)
		{
			if (_new_data is STYLESTRUCT.STYLESTRUCTHelper)
			{
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				STYLESTRUCT.STYLESTRUCTHelper _struct_to_copy = (STYLESTRUCT.STYLESTRUCTHelper)_new_data;
				this._helper_struct.styleNew = _struct_to_copy.styleNew;
				this._helper_struct.styleOld = _struct_to_copy.styleOld;
				this.styleNew = this._helper_struct.styleNew;
				this.styleOld = this._helper_struct.styleOld;
				this._status_field = 0;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn'" + "t match w" + "ith co" + "m.ms." + "win32" + ".STY" + "LESTR" + "UCT+STY" + "LESTR" + "UCTHel" + "per");
			}
		}
        
		/// <summary>
		/// Pins the helper once and caches the address, then writes the helper's current values
		/// there on every call. Changes to the public fields need a getUrtStruct first to reach
		/// that memory.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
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
        
		/// <summary>
		/// Returns the helper itself, freshly loaded from the public fields, or unchanged when a
		/// copy is already running.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Object getUrtStruct()
		{
			STYLESTRUCT.STYLESTRUCTHelper _struct_to_return;
			if (this._status_field != 0)
			{
				_struct_to_return = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.styleNew = this.styleNew;
				this._helper_struct.styleOld = this.styleOld;
				_struct_to_return = this._helper_struct;
				this._status_field = 0;
			}
			return _struct_to_return;
		}
        
		/// <summary>
		/// Swaps the helper reference without copying, and the cast throws InvalidCastException for
		/// any other type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void initStructHelper(Object _struct_helper)
		{
			this._helper_struct = (STYLESTRUCT.STYLESTRUCTHelper)_struct_helper;
		}
        
		/// <summary>
		/// Returns null for null input and reads an IntPtr through
		/// JavaStructMarshalHelper.ptrToStruct; any other object must be a helper or the cast
		/// fails. copyToJavaStruct then fills the public fields from the adopted helper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static Object toJavaStruct(Object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			STYLESTRUCT _struct_to_return = new STYLESTRUCT((STYLESTRUCT.STYLESTRUCTHelper)((!(_obj is IntPtr))?_obj:JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(STYLESTRUCT)), (IntPtr)_obj)));
			_struct_to_return.copyToJavaStruct(_struct_to_return._helper_struct);
			return _struct_to_return;
		}
        
		/// <summary>
		/// styleOld is at offset 0 and styleNew at 4, for 8 bytes in total. Swapping the two
		/// declarations would swap their native positions.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		public class STYLESTRUCTHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int styleOld = 0;
			[MarshalAs(UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int styleNew = 0;
            
			public STYLESTRUCTHelper() {}
            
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
		} // end of class STYLESTRUCTHelper
	} // end of class STYLESTRUCT
} // end of namespace com.ms.win32
