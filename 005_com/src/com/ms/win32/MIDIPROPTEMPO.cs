/*
 * Holds a MIDI tempo property record as two public int fields and mirrors them into a nested
 * two-int helper with a fixed sequential layout for native calls. getUrtStruct copies the public
 * fields into the helper. copyToJavaStruct copies a helper's values into the held helper and then
 * into the public fields. getAddr pins the helper and writes its values to the pinned address.
 * toJavaStruct creates an instance from a helper or from an IntPtr to native data. _status_field
 * is shared by both copy directions, and a nested copy call returns without copying.
 */
using com.ms.vjsharp.util;
using java.lang;
using System;
using System.Web;
using System.Runtime.InteropServices;
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIDIPROPTEMPO+MIDIPROPTEMPOHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),  System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")] public class MIDIPROPTEMPO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// Instance fields of struct
		public int cbStruct;
		public int dwTempo;
		/// Mirror Variables
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper _helper_struct;
		/// <summary>
		/// Holds 0 when idle and 1 during a copy. A nonzero value makes copyToJavaStruct return at
		/// once and getUrtStruct return the helper without refreshing it.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field;
		/// <summary>
		/// Stays IntPtr.Zero until the first getAddr call. After that it holds the address of the
		/// pinned helper's data.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Set by getAddr. It keeps the helper pinned so that its address cannot move while the
		/// handle is allocated.
		/// </summary>
		[NonSerialized]  
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
		/// Default instance constructor
		public MIDIPROPTEMPO()
		{
			// 8 is the byte size of the helper: two 4-byte ints under Pack=1 with no padding. Only
			// the public field is set here. The helper's own cbStruct stays 0 until getUrtStruct
			// copies it across.
			this.cbStruct = 8;
			_helper_struct = new global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}
		/// Instance constructor specially for helper
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public MIDIPROPTEMPO(global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper _obj)
		{
			// Used by toJavaStruct. cbStruct is not set to 8 here, so the public fields stay 0
			// until copyToJavaStruct takes them from the helper.
			this._helper_struct = _obj;
		}
		/// <summary>
		/// ObjectImpl.clone runs first, and per the attribute it may throw
		/// CloneNotSupportedException. The shallow copy shares the helper, the pin handle and the
		/// address with this object.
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
		// Instance methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual void  copyToJavaStruct(System.Object _new_data)
		{
			// A null or any non-helper value fails this test and ends in the
			// IllegalArgumentException below.
			if (_new_data is global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper)
			{
				// This is a nested call during a copy, so it leaves both the helper and the public
				// fields as they are.
				if (_status_field != 0)
				{
					return ;
				}
				_status_field = 1;
				global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper _local_data = (global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper) ((global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper) _new_data);
				// When _new_data is the held helper, as in toJavaStruct, this first pass changes
				// nothing, and the second pass does the real work.
				_helper_struct.cbStruct = _local_data.cbStruct;
				_helper_struct.dwTempo = _local_data.dwTempo;
				
				cbStruct = _helper_struct.cbStruct;
				dwTempo = _helper_struct.dwTempo;
				
				_status_field = 0;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MIDIPROPTEMPO+MIDIPROPTEMPOHelper");
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.IntPtr getAddr()
		{
			// Pinning happens only on the first call, so every later call reuses the same handle
			// and address.
			if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				
				// Pinning keeps the helper at one address, so the pointer returned by the first
				// call stays the same on every later call.
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
				
			}
			// The address points at the helper's own data, so this writes the helper's current
			// values in place. Values set in the public fields after the last getUrtStruct are not
			// included.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		public virtual System.Object getUrtStruct()
		{
			// A nested call during a copy gets the helper unchanged.
			if (_status_field != 0)
				return _helper_struct;
			_status_field = 1;
			_helper_struct.cbStruct = cbStruct;
			_helper_struct.dwTempo = dwTempo;
			// The caller receives the held helper instance itself, so a later refresh of this
			// object also changes the caller's object.
			global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper _result = _helper_struct;
			_status_field = 0;
			return _result;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		public virtual void  initStructHelper(System.Object _struct_helper)
		{
			// Any type other than the helper throws InvalidCastException. A null is stored as
			// null.
			_helper_struct = (global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper) ((global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper) _struct_helper);
		}
		// Static methods
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			
			// A null input yields null.
			if (_obj == null)
				return null;
			// An IntPtr is read into a helper by ptrToStruct. Any other value must already be a
			// helper, or the cast throws.
			global::com.ms.win32.MIDIPROPTEMPO _temp_val = new global::com.ms.win32.MIDIPROPTEMPO((global::com.ms.win32.MIDIPROPTEMPO.MIDIPROPTEMPOHelper) ((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MIDIPROPTEMPO)), (IntPtr) _obj):_obj));
			// This fills both public fields from the helper, so cbStruct takes whatever the native
			// data held rather than the 8 set by the default constructor.
			_temp_val.copyToJavaStruct(_temp_val._helper_struct);
			return _temp_val;
			
		}
		/// <summary>
		/// Sequential layout with Pack=1 gives two adjacent 4-byte ints, 8 bytes in all. This
		/// matches the value the default constructor puts in cbStruct.
		/// </summary>
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"),  System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")] [StructLayout(LayoutKind.Sequential, Pack=1)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		public class MIDIPROPTEMPOHelper
		{
			/// Instance fields of struct
			[MarshalAs(UnmanagedType.I4)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int cbStruct;
			[MarshalAs(UnmanagedType.I4)]  
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]  
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int dwTempo;
			
			public MIDIPROPTEMPOHelper()
			{
			}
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
