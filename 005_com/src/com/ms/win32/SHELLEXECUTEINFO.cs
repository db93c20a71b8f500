/*
 * Mirrors a native parameter block as public fields and moves values between them and a nested
 * helper class laid out for marshaling. getUrtStruct copies the public fields into the shared
 * helper and converts strings; getAddr then writes that helper into a native block it allocates on
 * first use and returns the address. In the other direction, toJavaStruct builds an instance from
 * a helper or a native pointer, and copyToJavaStruct copies the helper's values back into the
 * public fields. A status flag set to 1 during each copy makes any copy started meanwhile skip its
 * work.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	[
	JavaStruct( "com.ms.win32.SHELLEXECUTEINFO+SHELLEXECUTEINFOHelper" ) , 
	JavaInterfaces( "1;com/ms/vjsharp/struct/IJavaStruct;" ) , 
	PermissionSetAttribute( SecurityAction.LinkDemand , Name = "FullTrust" ) , 
	PermissionSetAttribute( SecurityAction.InheritanceDemand , Name = "FullTrust" )
	]
	public class SHELLEXECUTEINFO : IJavaStruct
	{
		/// <summary>
		/// The parameterless constructor sets this to 60 and it is copied into the helper
		/// unchanged, so a caller may overwrite it before marshaling.
		/// </summary>
		public int cbSize;

		public int fMask;

		public int hwnd;

		public System.String lpVerb;

		public System.String lpFile;

		public System.String lpParameters;

		public System.String lpDirectory;

		public int nShow;

		public int hInstApp;

		public int lpIDList;

		public System.String lpClass;

		public int hkeyClass;

		public int dwHotKey;

		public int hIcon;

		public int hProcess;

		/// <summary>
		/// Helper shared by every conversion; getUrtStruct returns this same object rather than a
		/// copy, so a caller holding it sees later updates.
		/// </summary>
		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private SHELLEXECUTEINFOHelper _helper_struct;

		/// <summary>
		/// 0 when no copy is running, and 1 for the length of copyToJavaStruct or getUrtStruct, so
		/// a call made while one is running skips the field copy.
		/// </summary>
		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private int _status_field;

		/// <summary>
		/// Address of the helper's native block; IntPtr.Zero means none has been allocated yet.
		/// </summary>
		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private System.IntPtr _addr_of_struct_fld;

		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		public SHELLEXECUTEINFO()
		{
			// 60 is fifteen 4-byte fields with Pack = 1, counting each string pointer as 4 bytes;
			// the constructor that takes a helper leaves cbSize at 0 until copyToJavaStruct fills
			// it.
			cbSize = 60;
			_helper_struct = new SHELLEXECUTEINFOHelper();
			_status_field = 0;
			// Passing the same helper through the virtual setter lets a subclass override of
			// initStructHelper see it.
			initStructHelper( _helper_struct );
		}

		[JavaFlags( 0x8004 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public SHELLEXECUTEINFO( SHELLEXECUTEINFOHelper _obj )
		{
			// Adopts the helper without copying it; the public fields keep their defaults until
			// copyToJavaStruct runs, as toJavaStruct does right after construction.
			_helper_struct = _obj;		
		}

#region type(com.ms.win32.SHELLEXECUTEINFO) methods

		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
		[JavaFlags( 0x408005 ) ]
		public virtual System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, so anything it throws stops the copy; the shallow copy
			// then shares the helper object and the native address with the original.
			global::com.ms.vjsharp.lang.ObjectImpl.clone( this );
			return base.MemberwiseClone();
		}


		[JavaFlags( 0x408001 ) ]
		public override System.String ToString()
		{
			// Delegates to ObjectImpl.jloToString rather than the .NET Object.ToString.
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString( this );
		}


		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void copyToJavaStruct( System.Object _new_data )
		{
			// Any other type, null included, fails the is test and is rejected with
			// IllegalArgumentException.
			if ( _new_data is SHELLEXECUTEINFOHelper )
			{
				// While another copy is running, the call returns without changing anything.
				if ( _status_field == 0 )
				{
					_status_field = 1;
					SHELLEXECUTEINFOHelper data = ( SHELLEXECUTEINFOHelper )_new_data;
					// The values go into the shared helper first; when data is that helper, as in
					// toJavaStruct, each assignment leaves the value unchanged.
					_helper_struct.cbSize = data.cbSize;
					_helper_struct.dwHotKey = data.dwHotKey;
					_helper_struct.fMask = data.fMask;
					_helper_struct.hIcon = data.hIcon;
					_helper_struct.hInstApp = data.hInstApp;
					_helper_struct.hProcess = data.hProcess;
					_helper_struct.hkeyClass = data.hkeyClass;
					_helper_struct.hwnd = data.hwnd;
					_helper_struct.lpClass = data.lpClass;
					_helper_struct.lpDirectory = data.lpDirectory;
					_helper_struct.lpFile = data.lpFile;
					_helper_struct.lpIDList = data.lpIDList;
					_helper_struct.lpParameters = data.lpParameters;
					_helper_struct.lpVerb = data.lpVerb;
					_helper_struct.nShow = data.nShow;
					cbSize = _helper_struct.cbSize;
					dwHotKey = _helper_struct.dwHotKey;
					fMask = _helper_struct.fMask;
					hIcon = _helper_struct.hIcon;
					hInstApp = _helper_struct.hInstApp;
					hProcess = _helper_struct.hProcess;
					hkeyClass = _helper_struct.hkeyClass;
					hwnd = _helper_struct.hwnd;
					// Only the five string fields pass through marshalToJavaString; integer and
					// handle fields are copied as they are.
					lpClass = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.lpClass );
					lpDirectory = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.lpDirectory );
					lpFile = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.lpFile );
					lpIDList = _helper_struct.lpIDList;
					lpParameters = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.lpParameters );
					lpVerb = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.lpVerb );
					nShow = _helper_struct.nShow;
					_status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException( ( "_new_data doesn\'t match with com.ms.win32.SHELLEXECUTEINFO+SHELLEXECUTEINFOHelper" ) );
			}
		}


		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual System.IntPtr getAddr()
		{
			if ( _addr_of_struct_fld.Equals( IntPtr.Zero ) )
			{
				// The native block is allocated once so it stays fixed between calls; this type
				// never frees it.
				_addr_of_struct_fld = Marshal.AllocHGlobal( Marshal.SizeOf( typeof( SHELLEXECUTEINFOHelper ) ) );
			}
			// This writes the helper as it stands, not the public fields, so getUrtStruct has to
			// run first for field changes to reach native memory.
			System.Runtime.InteropServices.Marshal.StructureToPtr( _helper_struct, _addr_of_struct_fld, false );
			return _addr_of_struct_fld;
		}


		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual System.Object getUrtStruct()
		{
			SHELLEXECUTEINFOHelper result;
			// The public fields are pushed into the helper only when no copy is running; otherwise
			// the helper is returned as it is.
			if ( _status_field == 0 )
			{
				_status_field = 1;
				_helper_struct.cbSize = cbSize;
				_helper_struct.dwHotKey = dwHotKey;
				_helper_struct.fMask = fMask;
				_helper_struct.hIcon = hIcon;
				_helper_struct.hInstApp = hInstApp;
				_helper_struct.hProcess = hProcess;
				_helper_struct.hkeyClass = hkeyClass;
				_helper_struct.hwnd = hwnd;
				// Each string goes through marshalToSystemString before the helper's LPTStr field
				// takes it.
				_helper_struct.lpClass = JavaStructMarshalHelper.marshalToSystemString( lpClass );
				_helper_struct.lpDirectory = JavaStructMarshalHelper.marshalToSystemString( lpDirectory );
				_helper_struct.lpFile = JavaStructMarshalHelper.marshalToSystemString( lpFile );
				_helper_struct.lpIDList = lpIDList;
				_helper_struct.lpParameters = JavaStructMarshalHelper.marshalToSystemString( lpParameters );
				_helper_struct.lpVerb = JavaStructMarshalHelper.marshalToSystemString( lpVerb );
				_helper_struct.nShow = nShow;
				result = _helper_struct;
				_status_field = 0;
			}
			else
			{
				result = _helper_struct;
			}
			return result;
		}


		[JavaFlags( 0x8004 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void initStructHelper( System.Object _struct_helper )
		{
			// A non-null object of another type throws InvalidCastException here.
			_helper_struct = ( SHELLEXECUTEINFOHelper )_struct_helper;
		}


		[JavaFlags( 0x8009 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public static System.Object toJavaStruct( System.Object _obj )
		{
			System.Object result;
			// A null input gives null, with no instance built.
			if ( _obj == null )
			{
				result = null;
			}
			else
			{
				// An IntPtr is read from native memory through ptrToStruct; any other object is
				// cast to the helper, so a wrong type throws InvalidCastException.
				SHELLEXECUTEINFO obj_data = new SHELLEXECUTEINFO
				(
					( SHELLEXECUTEINFOHelper )( ( _obj is System.IntPtr ) ? JavaStructMarshalHelper.ptrToStruct( java.lang.Class.FromType( typeof( SHELLEXECUTEINFO ) ), ( System.IntPtr )_obj ) : _obj )
				);
				// Fills the public fields from the adopted helper and converts its strings.
				obj_data.copyToJavaStruct( obj_data._helper_struct );
				result = obj_data;
			}
			return result;
		}

	#endregion type(com.ms.win32.SHELLEXECUTEINFO) methods


		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding,
		/// so reordering or adding a field changes the bytes native code reads; CharSet.Auto
		/// chooses the character width of the LPTStr strings.
		/// </summary>
		[StructLayout( LayoutKind.Sequential , Pack = 1 , CharSet = System.Runtime.InteropServices.CharSet.Auto ) , 
		PermissionSetAttribute( SecurityAction.LinkDemand , Name = "FullTrust" ) , 
		PermissionSetAttribute( SecurityAction.InheritanceDemand , Name = "FullTrust" )
		]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8029 ) ]
		public class SHELLEXECUTEINFOHelper
		{
		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int cbSize;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public int fMask;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public int hwnd;

		/// <summary>
		/// LPTStr fields marshal as pointers to null-terminated text, so each takes one pointer
		/// slot in the block rather than inline characters.
		/// </summary>
		[MarshalAsAttribute( UnmanagedType.LPTStr ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public System.String lpVerb;

		[MarshalAsAttribute( UnmanagedType.LPTStr ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public System.String lpFile;

		[MarshalAsAttribute( UnmanagedType.LPTStr ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public System.String lpParameters;

		[MarshalAsAttribute( UnmanagedType.LPTStr ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public System.String lpDirectory;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int nShow;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int hInstApp;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public int lpIDList;

		[MarshalAs( UnmanagedType.LPTStr ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public System.String lpClass;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int hkeyClass;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int dwHotKey;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int hIcon;

		[MarshalAs( UnmanagedType.I4 ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public int hProcess;


		public SHELLEXECUTEINFOHelper()
		{
		}



#region type(com.ms.win32.SHELLEXECUTEINFO.SHELLEXECUTEINFOHelper) methods

		[JavaFlags( 0x408005 ) ]
		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
		public virtual System.Object MemberwiseClone()
		{
			// The same clone sequence as the outer class, with a shallow copy of this helper's
			// fields.
			global::com.ms.vjsharp.lang.ObjectImpl.clone( this );
			return base.MemberwiseClone();
		}

		[JavaFlags( 0x408001 ) ]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString( this );
		}

	#endregion type(com.ms.win32.SHELLEXECUTEINFO.SHELLEXECUTEINFOHelper) methods
		}
	}
}
