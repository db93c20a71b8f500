/*
 * Holds three integers and two strings as public fields and moves them to and from a nested helper
 * laid out for native marshaling. getUrtStruct copies the fields into the shared helper; getAddr
 * then writes that helper into a native block allocated on first use. toJavaStruct and
 * copyToJavaStruct take the reverse path, from a helper or a native pointer back into the public
 * fields. A status flag of 1 marks a copy in progress, and any copy started meanwhile skips its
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
	JavaStruct( "com.ms.win32.SHFILEINFO+SHFILEINFOHelper" ) ,
	JavaInterfaces( "1;com/ms/vjsharp/struct/IJavaStruct;" ) ,
	PermissionSetAttribute( SecurityAction.LinkDemand , Name = "FullTrust" ) ,
	PermissionSetAttribute( SecurityAction.InheritanceDemand , Name = "FullTrust" )
	]
	public class SHFILEINFO : IJavaStruct
	{
		public int hIcon;

		public int iIcon;

		public int dwAttributes;

		public System.String szDisplayName;

		public System.String szTypeName;

		/// <summary>
		/// The single helper behind every conversion; getUrtStruct hands back this object itself,
		/// not a copy.
		/// </summary>
		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private SHFILEINFOHelper _helper_struct;

		/// <summary>
		/// 1 only while copyToJavaStruct or getUrtStruct is copying, and 0 otherwise.
		/// </summary>
		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private int _status_field;

		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private System.IntPtr _addr_of_struct_fld;

		[NonSerializedAttribute(), JavaFlags( 0x8082 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		public SHFILEINFO()
		{
			// Unlike the other constructor, this one creates its own helper, and all public fields
			// start at their defaults.
			_helper_struct = new SHFILEINFOHelper();
			_status_field = 0;
			initStructHelper( _helper_struct );
		}

		[JavaFlags( 0x8004 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public SHFILEINFO( SHFILEINFOHelper _obj )
		{
			// Adopts the helper without copying it; toJavaStruct follows this with
			// copyToJavaStruct to fill the public fields.
			_helper_struct = _obj;		
		}

#region type(com.ms.win32.SHFILEINFO) methods

		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
		[JavaFlags( 0x408005 ) ]
		public virtual System.Object MemberwiseClone()
		{
			// Anything thrown by ObjectImpl.clone stops the copy; the clone then shares the helper
			// and native address with the original.
			global::com.ms.vjsharp.lang.ObjectImpl.clone( this );
			return base.MemberwiseClone();
		}


		[JavaFlags( 0x408001 ) ]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString( this );
		}


		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual void copyToJavaStruct( System.Object _new_data )
		{
			// Null or any other type throws IllegalArgumentException.
			if ( _new_data is SHFILEINFOHelper )
			{
				// A call made while another copy runs changes nothing.
				if ( _status_field == 0 )
				{
					_status_field = 1;
					SHFILEINFOHelper data = ( SHFILEINFOHelper )_new_data;
					_helper_struct.dwAttributes = data.dwAttributes;
					_helper_struct.hIcon = data.hIcon;
					_helper_struct.iIcon = data.iIcon;
					_helper_struct.szDisplayName = data.szDisplayName;
					_helper_struct.szTypeName = data.szTypeName;
					dwAttributes = _helper_struct.dwAttributes;
					hIcon = _helper_struct.hIcon;
					iIcon = _helper_struct.iIcon;
					// Only the two strings are converted with marshalToJavaString; the three
					// integers are copied directly.
					szDisplayName = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.szDisplayName );
					szTypeName = JavaStructMarshalHelper.marshalToJavaString( _helper_struct.szTypeName );
					_status_field = 0;
				}
			}
			else
			{
				throw new java.lang.IllegalArgumentException( ( "_new_data doesn\'t match with com.ms.win32.SHFILEINFO+SHFILEINFOHelper" ) );
			}
		}


		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual System.IntPtr getAddr()
		{
			if ( _addr_of_struct_fld.Equals( IntPtr.Zero ) )
			{
				// Allocated once and never released by this type, so the address stays valid while
				// this object uses it.
				_addr_of_struct_fld = Marshal.AllocHGlobal( Marshal.SizeOf( typeof( SHFILEINFOHelper ) ) );
			}
			// The helper is written as it stands, so public field changes reach this block only
			// after getUrtStruct has run.
			System.Runtime.InteropServices.Marshal.StructureToPtr( _helper_struct, _addr_of_struct_fld, false );
			return _addr_of_struct_fld;
		}


		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public virtual System.Object getUrtStruct()
		{
			SHFILEINFOHelper result;
			// When a copy is already running, the helper is returned without refreshing it from
			// the public fields.
			if ( _status_field == 0 )
			{
				_status_field = 1;
				_helper_struct.dwAttributes = dwAttributes;
				_helper_struct.hIcon = hIcon;
				_helper_struct.iIcon = iIcon;
				// Each string passes through marshalToSystemString before it is stored in the
				// fixed-length helper field.
				_helper_struct.szDisplayName = JavaStructMarshalHelper.marshalToSystemString( szDisplayName );
				_helper_struct.szTypeName = JavaStructMarshalHelper.marshalToSystemString( szTypeName );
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
			// A non-null object that is not a SHFILEINFOHelper throws InvalidCastException.
			_helper_struct = ( SHFILEINFOHelper )_struct_helper;
		}


		[JavaFlags( 0x8009 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public static System.Object toJavaStruct( System.Object _obj )
		{
			System.Object result;
			// Null maps to null.
			if ( _obj == null )
			{
				result = null;
			}
			else
			{
				// An IntPtr is read from native memory through ptrToStruct; any other object is
				// cast to the helper, so a wrong type fails here.
				SHFILEINFO obj_data = new SHFILEINFO
				(
					( SHFILEINFOHelper )(
					( _obj is System.IntPtr )
					? JavaStructMarshalHelper.ptrToStruct( java.lang.Class.FromType( typeof( SHFILEINFO ) ), ( System.IntPtr )_obj )
					: _obj )
				);
				// Copies the adopted helper's values into the public fields.
				obj_data.copyToJavaStruct( obj_data._helper_struct );
				result = obj_data;
			}
			return result;
		}

	#endregion type(com.ms.win32.SHFILEINFO) methods


		/// <summary>
		/// Pack = 1 adds no padding, so with 2-byte characters the block is 3 × 4 + 260 × 2 + 80 ×
		/// 2 = 692 bytes, and with 1-byte characters 352; field order must match what native code
		/// expects.
		/// </summary>
		[StructLayout( LayoutKind.Sequential , Pack = 1 , CharSet = System.Runtime.InteropServices.CharSet.Auto ) , 
		PermissionSetAttribute( SecurityAction.LinkDemand , Name = "FullTrust" ) , 
		PermissionSetAttribute( SecurityAction.InheritanceDemand , Name = "FullTrust" )
		]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8029 ) ]
		public class SHFILEINFOHelper
		{
		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public int hIcon;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int iIcon;

		[MarshalAsAttribute( UnmanagedType.I4 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public int dwAttributes;

		/// <summary>
		/// ByValTStr embeds exactly 260 characters inline instead of a pointer; a longer string is
		/// cut to fit, with the last slot holding the terminator.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr , SizeConst = 260 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		[JavaFlags( 0x8001 ) ]
		public string szDisplayName;

		/// <summary>
		/// Inline text fixed at 80 characters, and a longer string is cut the same way.
		/// </summary>
		[MarshalAs( UnmanagedType.ByValTStr , SizeConst = 80 ) ]
		[JavaFlags( 0x8001 ) ]
		[EditorBrowsable( EditorBrowsableState.Never )]
		public string szTypeName;


		public SHFILEINFOHelper()
		{
		}



#region type(com.ms.win32.SHFILEINFO.SHFILEINFOHelper) methods

		[JavaFlags( 0x408005 ) ]
		[JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" ) ]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone( this );
			return base.MemberwiseClone();
		}

		[JavaFlags( 0x408001 ) ]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString( this );
		}

	#endregion type(com.ms.win32.SHFILEINFO.SHFILEINFOHelper) methods
		}
	}
}
