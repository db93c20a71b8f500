/*
 * Keeps a small record of five ints and one string in public fields, with a nested helper whose
 * layout the interop marshaller uses. It follows the same copy protocol as OPENFILENAME_I:
 * getUrtStruct pushes the public fields into the helper, and getAddr writes that helper into a
 * native block it allocates once. toJavaStruct and copyToJavaStruct build an instance from a
 * helper or a native pointer and pull the values back. _status_field is 1 during each copy, and a
 * copy call that finds it nonzero does no copying. The string, szCSDVersion, is converted by
 * JavaStructMarshalHelper in both directions and stored inline in the helper.
 */
namespace com.ms.win32
{
	using System.Runtime.CompilerServices;
	using global::com.ms.vjsharp.cor;
	
	[JavaStruct("com.ms.win32.OSVERSIONINFO+OSVERSIONINFOHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]public class OSVERSIONINFO : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Set by the parameterless constructor from DllLib.sizeOf(this); it reaches the helper
		/// only through getUrtStruct.
		/// </summary>
		public int dwOSVersionInfoSize;

		public int dwMajorVersion;

		public int dwMinorVersion;

		public int dwBuildNumber;

		public int dwPlatformId;

		/// <summary>
		/// This is a managed string. Its native form is an inline buffer of 128 characters, so
		/// longer text is cut off when marshalled.
		/// </summary>
		public string szCSDVersion;

		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private OSVERSIONINFO.OSVERSIONINFOHelper _helper_struct;

		/// <summary>
		/// Busy flag shared by copyToJavaStruct and getUrtStruct: it is 1 while either copy runs
		/// and 0 otherwise.
		/// </summary>
		[global::System.NonSerialized, JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _status_field;

		[global::System.NonSerialized, JavaFlags(32898), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private global::System.IntPtr _addr_of_struct_fld;

		[global::System.NonSerialized, global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32898)]
		private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;


		/// <summary>
		/// Computes dwOSVersionInfoSize with DllLib.sizeOf instead of using a fixed number, then
		/// stores a fresh empty helper. The size lives only in the public field until getUrtStruct
		/// copies it.
		/// </summary>
		public OSVERSIONINFO()
		{
			this.dwOSVersionInfoSize = global::com.ms.dll.DllLib.sizeOf(this);
			this._helper_struct = new OSVERSIONINFO.OSVERSIONINFOHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

		/// <summary>
		/// Keeps the given helper without copying it. The public fields, dwOSVersionInfoSize
		/// included, stay zero or null until copyToJavaStruct runs.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32772)]
		public OSVERSIONINFO(OSVERSIONINFO.OSVERSIONINFOHelper _obj)
		{
			this._helper_struct = _obj;
		}

		[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// A null argument fails this type test and ends in the IllegalArgumentException.
			if (_new_data is OSVERSIONINFO.OSVERSIONINFOHelper)
			{
				if (this._status_field != 0)
				{
					return;
				}
				this._status_field = 1;
				// When reached from toJavaStruct, source and _helper_struct are the same object,
				// so the assignments below are self-copies.
				OSVERSIONINFO.OSVERSIONINFOHelper source = (OSVERSIONINFO.OSVERSIONINFOHelper)_new_data;
				this._helper_struct.dwBuildNumber = source.dwBuildNumber;
				this._helper_struct.dwMajorVersion = source.dwMajorVersion;
				this._helper_struct.dwMinorVersion = source.dwMinorVersion;
				this._helper_struct.dwOSVersionInfoSize = source.dwOSVersionInfoSize;
				this._helper_struct.dwPlatformId = source.dwPlatformId;
				this._helper_struct.szCSDVersion = source.szCSDVersion;
				// The public fields are then filled from the helper. Only szCSDVersion needs
				// converting; the ints are copied as they are.
				this.dwBuildNumber = this._helper_struct.dwBuildNumber;
				this.dwMajorVersion = this._helper_struct.dwMajorVersion;
				this.dwMinorVersion = this._helper_struct.dwMinorVersion;
				this.dwOSVersionInfoSize = this._helper_struct.dwOSVersionInfoSize;
				this.dwPlatformId = this._helper_struct.dwPlatformId;
				this.szCSDVersion = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szCSDVersion);
				this._status_field = 0;
				return;
			}
			else
			{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.OSVERSIONINFO+OSVERSIONINFOHelper");
			}
		}

		/// <summary>
		/// Allocates native memory for the helper once, then on every call writes its current values
		/// to that address and returns it.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32769)]
		public virtual global::System.IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
			{
				this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(OSVERSIONINFO.OSVERSIONINFOHelper)));
			}
			// The 128-character buffer is written inline, so the block holds the text itself
			// rather than a pointer to it.
			global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual object getUrtStruct()
		{
			OSVERSIONINFO.OSVERSIONINFOHelper result;
			if (this._status_field != 0)
			{
				// A copy is already running, so the helper is handed back without refreshing it
				// from the public fields.
				result = this._helper_struct;
			}
			else
			{
				this._status_field = 1;
				this._helper_struct.dwBuildNumber = this.dwBuildNumber;
				this._helper_struct.dwMajorVersion = this.dwMajorVersion;
				this._helper_struct.dwMinorVersion = this.dwMinorVersion;
				this._helper_struct.dwOSVersionInfoSize = this.dwOSVersionInfoSize;
				this._helper_struct.dwPlatformId = this.dwPlatformId;
				this._helper_struct.szCSDVersion = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szCSDVersion);
				// Returns the shared helper itself, which is also what getAddr marshals.
				result = this._helper_struct;
				this._status_field = 0;
			}
			return result;
		}

		[JavaFlags(32772), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// Casts without checking the type: a wrong type throws InvalidCastException, and null
			// is accepted.
			this._helper_struct = (OSVERSIONINFO.OSVERSIONINFOHelper)_struct_helper;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32777)]
		public static object toJavaStruct(object _obj)
		{
			// A null input gives a null result.
			if (_obj == null)
			{
				return null;
			}
			// A native pointer is read with ptrToStruct for this class's type; any other argument
			// must already be a helper, or the cast throws.
			OSVERSIONINFO osversioninfo = new OSVERSIONINFO((OSVERSIONINFO.OSVERSIONINFOHelper)((!(_obj is global::System.IntPtr)) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(OSVERSIONINFO)), (global::System.IntPtr)_obj)));
			osversioninfo.copyToJavaStruct(osversioninfo._helper_struct);
			return osversioninfo;
		}

		/// <summary>
		/// Uses Pack=8, unlike the Pack=1 of OPENFILENAME_IHelper. Five 4-byte ints followed by a
		/// character array produce no padding either way. CharSet.Auto sets the character width of
		/// the inline buffer.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), JavaFlags(32809), global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet=global::System.Runtime.InteropServices.CharSet.Auto), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust"), global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
		public class OSVERSIONINFOHelper
		{
			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwOSVersionInfoSize;

			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwMajorVersion;

			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwMinorVersion;

			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwBuildNumber;

			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
			public int dwPlatformId;

			/// <summary>
			/// ByValTStr with SizeConst=128 embeds a fixed array of 128 characters; the marshaller
			/// truncates longer strings.
			/// </summary>
			[JavaFlags(32769), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never), global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=128)]
			public string szCSDVersion;


			/// <summary>
			/// All fields start at zero or null until getUrtStruct or ptrToStruct fills them.
			/// </summary>
			public OSVERSIONINFOHelper()
			{
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
			public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			[JavaFlags(4227073)]
			public override string ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
