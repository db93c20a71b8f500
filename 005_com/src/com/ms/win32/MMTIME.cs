/*
 * Carries a three-integer position record between public fields and the nested MMTIMEHelper that
 * native code reads through getAddr. getUrtStruct copies the public fields into the helper and
 * returns it, while toJavaStruct wraps a helper or a native pointer and fills the public fields
 * via copyToJavaStruct. getHour and getFps pick the low byte of ms and of hi. getAddr pins the
 * helper once and rewrites it at the pinned address on each call. _status_field keeps a nested
 * copy call from copying.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
namespace com.ms.win32
{
	
	/// <summary>
	/// Defines the current wave-audio position. It is Used by the
	/// <see cref="WaveOutGetPosition"/> 
	/// and <see cref="WaveInGetPosition"/> 
	/// methods.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MMTIME+MMTIMEHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class MMTIME : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Time format. 
		/// </summary>
		public int wTime;
		/// <summary>
		/// Value of the current position.
		/// </summary>
		public int ms;
		/// <summary>
		/// Time-format-specific value.
		/// </summary>
		public int hi;
		
		// Define IJavaStruct implementation
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private MMTIMEHelper _helper_struct;
		/// <summary>
		/// Holds 1 while a copy is running and 0 otherwise. Copy methods do nothing while it is 1.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private int _status_field;
		/// <summary>
		/// IntPtr.Zero until the first getAddr, then the pinned helper's address, reused by every
		/// later call.
		/// </summary>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		private System.IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Holds the pin taken by the first getAddr, which keeps the helper's address fixed.
		/// </summary>
		[NonSerialized]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		 /// <summary>
		 /// Only wTime and ms are set, so hi starts at 0 and getFps returns 0 until hi is assigned
		 /// or loaded from native data.
		 /// </summary>
		 public MMTIME(int wType, int val)
		{
			
			// The helper is made before the public fields are set, so it holds zeros until
			// getUrtStruct copies wType and val into it.
			this._helper_struct = new MMTIMEHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
			this.wTime = wType;
			this.ms = val;
		}
		
		/// <returns>the hour.</returns>
		 public virtual int getHour()
		{
			// Keeps only the lowest byte of ms. For example, ms 0x0A0B0C17 gives 0x17, that is 23.
			return this.ms & 0xFF;
		}
		
		/// <returns>the fps.</returns>
		 public virtual int getFps()
		{
			// Keeps only the lowest byte of hi. For example, hi 0x00000119 gives 0x19, that is 25.
			return this.hi & 0xFF;
		}
		
		/// <exclude/>	
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		 public MMTIME(MMTIMEHelper _obj)
		{
			// Used by toJavaStruct. Public fields remain 0 until copyToJavaStruct runs.
			this._helper_struct = _obj;
		}
		/// <exclude/>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			// The shallow copy returned here shares this object's helper and pinned address. The
			// ObjectImpl.clone result is ignored.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <exclude/>
		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual void  copyToJavaStruct(object _new_data)
		{
			// Null or any type other than MMTIMEHelper goes to the IllegalArgumentException.
			if (_new_data is MMTIMEHelper)
			{
				// A call made while another copy is in progress returns at once without copying.
				if (_status_field == 0)
				{
					_status_field = 1;
					MMTIMEHelper _tmp_struct = (MMTIMEHelper) _new_data;
					_helper_struct.hi = (System.Int32) _tmp_struct.hi;
					_helper_struct.ms = (System.Int32) _tmp_struct.ms;
					_helper_struct.wTime = (System.Int32) _tmp_struct.wTime;
					

					// After the helper is updated, the public fields are read back from it so both
					// sides hold the same three values.
					hi = (int) _helper_struct.hi;
					this.ms = (int) _helper_struct.ms;
					wTime = (int) _helper_struct.wTime;
					
					_status_field = 0;
				}
				return ;
				
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.MMTIME+MMTIMEHelper");
			
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual System.IntPtr getAddr()
		{
			// Pins the helper only on the first call. Later calls reuse the cached address.
			if (_addr_of_struct_fld.Equals((System.Object)System.IntPtr.Zero))
			{
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			
			// Each call rewrites the pinned block from the helper. Public-field changes show up
			// only after getUrtStruct has copied them in.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public virtual System.Object getUrtStruct()
		{
			System.Object _tmp_struct;
			// Copies the public fields into the helper and returns the helper itself. Inside a
			// running copy, the helper is returned unchanged.
			if (_status_field == 0)
			{
				_status_field = 1;
				
				_helper_struct.hi = (System.Int32) hi;
				_helper_struct.ms = (System.Int32) this.ms;
				_helper_struct.wTime = (System.Int32) wTime;
				
				_tmp_struct = _helper_struct;
				_status_field = 0;
			}
			else
			{
				_tmp_struct = _helper_struct;
			}
			return _tmp_struct;
		}
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8004)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Throws InvalidCastException for a non-null object of another type.
			_helper_struct = (MMTIMEHelper) _struct_helper;
		}

		
		/// <exclude/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]

		public static System.Object toJavaStruct(System.Object _obj)
		{
			// Null gives null. An IntPtr is read from native memory into a helper, and any other
			// object is cast to MMTIMEHelper.
			if (_obj != null)
			{
				MMTIME _new_obj = new MMTIME((MMTIMEHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MMTIME)), (System.IntPtr) _obj):_obj));
				
				// Loads the new wrapper's public fields from the helper it holds.
				_new_obj.copyToJavaStruct(_new_obj._helper_struct);
				
				
				return _new_obj;
				
			}
			return null;
		}

		/// <exclude/>
		[StructLayout(LayoutKind.Sequential, Pack=4)] 
		[global::com.ms.vjsharp.cor.JavaFlags(0x8029)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class MMTIMEHelper
		{
			

			/// <summary>
			/// Layout is wTime at offset 0, ms at 4 and hi at 8, 12 bytes in all. Pack=4 adds no
			/// padding between these 4-byte fields.
			/// </summary>
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int wTime = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int ms = 0;
		
			[MarshalAs(UnmanagedType.I4)] 
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]

			public int hi = 0;


			/// <exclude/>
			[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			/// <exclude/>
			[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
