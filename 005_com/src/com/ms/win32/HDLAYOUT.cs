/*
 * Mirrors a two-field native layout record as a managed class. Callers edit the public ints prc
 * and pwpos, and a nested sequential helper holds the same pair in the form that is marshaled.
 * getUrtStruct copies the public fields into the helper and returns it, and copyToJavaStruct
 * copies a helper's values into the own helper and then into the public fields. getAddr pins the
 * helper on first use and rewrites it at that fixed address on every call. toJavaStruct builds an
 * instance from a helper or a native pointer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
using java.lang;

namespace com.ms.win32
{
	/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT"]/*' />
	///  The IJavaStruct interface is implemented by classes that cannot
	///  extend JavaStructImpl but can still behave like a IJavaStruct. 
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("com.ms.win32.HDLAYOUT+HDLAYOUTHelper"), PermissionSet(SecurityAction.LinkDemand,Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")]
	public class HDLAYOUT : IJavaStruct
	{
	
		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.prc"]/*' />
		///  A user field. 
		public int prc;
		
		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.pwpos"]/*' />
		///  A user field. 
		public int pwpos;

		
		/// <summary>
		/// The marshalable form of prc and pwpos; getUrtStruct returns this very object, so a
		/// caller holding it sees later updates.
		/// </summary>
		[JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private HDLAYOUT.HDLAYOUTHelper _helper_struct;
		
		/// <summary>
		/// Set to one during a copy; while it is nonzero, copyToJavaStruct does nothing and
		/// getUrtStruct returns the helper without refreshing it.
		/// </summary>
		[NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
		private int _status_field;
		
		/// <summary>
		/// Zero until getAddr first pins the helper, then the cached pinned address.
		/// </summary>
		[JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		
		[JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
		private GCHandle _gc_handle_fld;

		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.HDLAYOUT"]/*' />
		///  Constructor for HDLAYOUT. 
		public HDLAYOUT()
		{
			// Creates the helper up front with both fields at zero, so getUrtStruct and getAddr
			// have an object to work on.
			_helper_struct = new HDLAYOUT.HDLAYOUTHelper();
			_status_field = 0;
			initStructHelper(_helper_struct);
		}

		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.HDLAYOUT"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
		public HDLAYOUT(HDLAYOUT.HDLAYOUTHelper _obj)
		{
			// Adopts the helper without copying values into prc and pwpos; toJavaStruct runs
			// copyToJavaStruct right after to fill them.
			_helper_struct = _obj;
		}
		
		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.MemberwiseClone"]/*' />
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			// base.MemberwiseClone is shallow, so the clone shares the helper and pinned address
			// with this object.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.ToString"]/*' />
		[JavaFlags(0x408001)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
		
		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.copyToJavaStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			HDLAYOUT.HDLAYOUTHelper _tmp_struct;
			// Null also fails this type test and throws.
			if (!(_new_data is HDLAYOUT.HDLAYOUTHelper)) throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.HDLAYOUT+HDLAYOUTHelper");
			// Returns early while another copy is marked as running.
			if (_status_field != 0) return;
			_status_field = 1;
			_tmp_struct = (HDLAYOUT.HDLAYOUTHelper)_new_data;
			
			// When the argument is the own helper, as from toJavaStruct, these two lines change
			// nothing.
			_helper_struct.prc = _tmp_struct.prc;
			_helper_struct.pwpos = _tmp_struct.pwpos;

			// Then brings the public fields in line with the helper.
			prc = _helper_struct.prc;
			pwpos = _helper_struct.pwpos;

			_status_field = 0;
		}

		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.getAddr"]/*' />
		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IntPtr getAddr()
		{
			// Pins only once; later calls reuse the cached address.
			if (_addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				_gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// Writes the helper as last filled, so call getUrtStruct first to include edits to prc
			// or pwpos.
			Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}

		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.getUrtStruct"]/*' />
		[JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			// While a copy is running, the helper is returned as it stands.
			if (_status_field != 0) return _helper_struct;
			_status_field = 1;
			// Pushes the public fields into the helper that is about to be returned.
			_helper_struct.prc = prc;
			_helper_struct.pwpos = pwpos;
			object _tmp_struct;
			_tmp_struct = _helper_struct;
			_status_field = 0;
			return _tmp_struct;
		}

		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.initStructHelper"]/*' />
		[JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// A wrong type throws InvalidCastException, and null is stored as is.
			_helper_struct = (HDLAYOUT.HDLAYOUTHelper) _struct_helper;
		}
		
		/// <include file='doc\HDLAYOUT.uex' path='docs/doc[@for="HDLAYOUT.toJavaStruct"]/*' />
		[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
		public static object toJavaStruct(object _obj)
		{
            // A null input gives null.
            if (_obj == null) return null;
            // A pointer is read as a native record; any other input must already be a helper, or
            // the cast throws.
            HDLAYOUT _java_struct = new HDLAYOUT((!(_obj is System.IntPtr)) ? (HDLAYOUT.HDLAYOUTHelper) _obj : (HDLAYOUT.HDLAYOUTHelper) JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(HDLAYOUT)), (System.IntPtr) _obj));
			// Fills prc and pwpos from the adopted helper.
			_java_struct.copyToJavaStruct(_java_struct._helper_struct);
			return _java_struct;
		}

		/// <summary>
		/// Packed to 1 byte, two 4-byte ints make 8 bytes: prc at offset 0 and pwpos at 4.
		/// </summary>
		[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust"), EditorBrowsable(EditorBrowsableState.Never), StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto), JavaFlags(0x8029)]
		public class HDLAYOUTHelper
		{
			[JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
			public int prc;
			
			[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001), MarshalAs(UnmanagedType.I4)]
			public int pwpos;

			public HDLAYOUTHelper()
			{
			}
			
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
			public virtual object MemberwiseClone()
			{
				// A shallow copy of the two ints.
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(0x408001)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
