/*
 * Mirrors a native result record, made of int fields and one string, as an object whose public
 * fields callers edit. Beside it sits a sequential-layout helper that native marshalling reads and
 * writes. getUrtStruct copies the public fields into the helper, and getAddr writes that helper
 * into a cached unmanaged block. copyToJavaStruct, which toJavaStruct also uses for objects built
 * from a helper or a native pointer, copies helper values back into the public fields. Only the
 * string changes form on the way, through the marshal helper. The two directions share
 * _status_field, so a copy already running makes the other one return early.
 */
#pragma warning disable 108
namespace com.ms.win32
{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.GCP_RESULTS+GCP_RESULTSHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	 public class GCP_RESULTS : global::com.ms.vjsharp.@struct.IJavaStruct
	{
		/// <summary>
		/// Preset to 36 only by the public constructor. The helper-wrapping constructor leaves it 0
		/// until copyToJavaStruct reads the helper's value.
		/// </summary>
		public int lStructSize;
		/// <summary>
		/// The only field converted on each transfer. The int fields below are copied unchanged in
		/// both directions.
		/// </summary>
		public string lpOutString;
		/// <summary>
		/// Declared int here and marshalled as I4 in the helper, so whatever int a caller stores is
		/// written out as is.
		/// </summary>
		public int lpOrder;
		public int lpDx;
		public int lpCaretPos;
		public int lpClass;
		public int lpGlyphs;
		public int nGlyphs;
		public int nMaxFit;
		/// <summary>
		/// Holds the marshalled copy of the public fields; every conversion reads or writes this
		/// one object.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		private GCP_RESULTS.GCP_RESULTSHelper _helper_struct;
		/// <summary>
		/// 0 when idle and 1 while a copy runs. A nonzero value makes copyToJavaStruct return
		/// without work and getUrtStruct return the helper unchanged.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		private int _status_field;
		/// <summary>
		/// Zero until getAddr first allocates, then the address of the reused unmanaged block.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		private System.IntPtr _addr_of_struct_fld;
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[System.NonSerialized]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <summary>
		/// lStructSize reaches the helper only when getUrtStruct runs. If getAddr is called first,
		/// it writes the helper's default lStructSize of 0, not 36.
		/// </summary>
		public GCP_RESULTS()
		{
			this.lStructSize = 36;
			this._helper_struct = new GCP_RESULTS.GCP_RESULTSHelper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}
		/// <summary>
		/// Wraps the given helper without copying it. lStructSize is not preset here, and the flag
		/// keeps its default 0, so copyToJavaStruct can run next.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public GCP_RESULTS(GCP_RESULTS.GCP_RESULTSHelper _obj)
		{
			this._helper_struct = _obj;
		}
		/// <summary>
		/// Returns a shallow copy; the clone shares the helper, the status value and the cached
		/// native address with the original.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		 public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		 public override string ToString() => global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual void copyToJavaStruct(object _new_data)
		{
			// Null or any non-helper argument fails this test and reaches the
			// IllegalArgumentException below.
			if(_new_data is GCP_RESULTS.GCP_RESULTSHelper)
			{
				// Skips the call when a copy is already running on this object.
				if(this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				GCP_RESULTS.GCP_RESULTSHelper _new_helper = ((GCP_RESULTS.GCP_RESULTSHelper)_new_data);
				// The values are copied into the existing helper, not by replacing it.
				this._helper_struct.lStructSize = _new_helper.lStructSize;
				this._helper_struct.lpCaretPos = _new_helper.lpCaretPos;
				this._helper_struct.lpClass = _new_helper.lpClass;
				this._helper_struct.lpDx = _new_helper.lpDx;
				this._helper_struct.lpGlyphs = _new_helper.lpGlyphs;
				this._helper_struct.lpOrder = _new_helper.lpOrder;
				this._helper_struct.lpOutString = _new_helper.lpOutString;
				this._helper_struct.nGlyphs = _new_helper.nGlyphs;
				this._helper_struct.nMaxFit = _new_helper.nMaxFit;
				// The public fields are then filled from the helper. When _new_data is this
				// object's own helper, as toJavaStruct passes, the block above copies each value
				// onto itself and only this block changes anything.
				this.lStructSize = this._helper_struct.lStructSize;
				this.lpCaretPos = this._helper_struct.lpCaretPos;
				this.lpClass = this._helper_struct.lpClass;
				this.lpDx = this._helper_struct.lpDx;
				this.lpGlyphs = this._helper_struct.lpGlyphs;
				this.lpOrder = this._helper_struct.lpOrder;
				// The helper string goes through marshalToJavaString instead of being assigned
				// directly.
				this.lpOutString = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpOutString);
				this.nGlyphs = this._helper_struct.nGlyphs;
				this.nMaxFit = this._helper_struct.nMaxFit;
				// Back to idle, so later calls in either direction do their copies again.
				this._status_field = 0;
				return ;
			}
			else
				throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.GCP_RESULTS+GCP_RESULTSHelper");
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual System.IntPtr getAddr()
		{
			// Allocates native memory for the helper once and caches its address. Every call
			// afterwards rewrites the current helper fields into that memory before handing out the
			// address.
			if(this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// The size is taken from the helper type, so the block matches the layout that
				// StructureToPtr writes below.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(GCP_RESULTS.GCP_RESULTSHelper)));
			}
			// With false, StructureToPtr does not free data from an earlier write before
			// overwriting the block.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual object getUrtStruct()
		{
			GCP_RESULTS.GCP_RESULTSHelper _tmp_local3;
			// At flag 0, every public field is copied into the helper before it is returned.
			// During a copy in progress, the helper is returned as it stands.
			if(this._status_field == 0)
			{
				this._status_field = 1;
				this._helper_struct.lStructSize = this.lStructSize;
				this._helper_struct.lpCaretPos = this.lpCaretPos;
				this._helper_struct.lpClass = this.lpClass;
				this._helper_struct.lpDx = this.lpDx;
				this._helper_struct.lpGlyphs = this.lpGlyphs;
				this._helper_struct.lpOrder = this.lpOrder;
				// The string is converted with marshalToSystemString; the int fields around it are
				// plain assignments.
				this._helper_struct.lpOutString = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpOutString);
				this._helper_struct.nGlyphs = this.nGlyphs;
				this._helper_struct.nMaxFit = this.nMaxFit;
				_tmp_local3 = this._helper_struct;
				this._status_field = 0;
			}
			else
				_tmp_local3 = this._helper_struct;
			return _tmp_local3;
		}
		/// <summary>
		/// Casts the argument to the helper type; any other type throws InvalidCastException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		 public virtual void initStructHelper(object _struct_helper) => this._helper_struct = (GCP_RESULTS.GCP_RESULTSHelper)_struct_helper;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
		 public static object toJavaStruct(object _obj)
		{
			object _tmp_local8;
			// Null maps to null. An IntPtr is read through ptrToStruct into a new helper, and any
			// other object is cast to the helper type. The wrapper built around that helper runs
			// copyToJavaStruct on it, so the public fields, lStructSize included, come from the
			// helper rather than from the public constructor's preset.
			if(_obj == null)
				_tmp_local8 = null;
			else
			{
				global::com.ms.win32.GCP_RESULTS _tmp_local9 = new GCP_RESULTS((global::com.ms.win32.GCP_RESULTS.GCP_RESULTSHelper)(!(_obj is System.IntPtr)?((object)_obj):((object)((global::com.ms.win32.GCP_RESULTS.GCP_RESULTSHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.GCP_RESULTS)), (System.IntPtr)_obj)))));
				_tmp_local9.copyToJavaStruct(_tmp_local9._helper_struct);
				_tmp_local8 = _tmp_local9;
			}
			return _tmp_local8;
		}
		/// <summary>
		/// Sequential layout with Pack 8 keeps the native field order as declared, starting with
		/// lStructSize and then the string. With CharSet.Auto, the LPTStr field uses the platform's
		/// default character set.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
		 public class GCP_RESULTSHelper
		{
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int lStructSize;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public string lpOutString;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int lpOrder;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int lpDx;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int lpCaretPos;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int lpClass;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int lpGlyphs;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int nGlyphs;
			[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
			[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			 public int nMaxFit;
			 
			 public GCP_RESULTSHelper()
			{
			}
			/// <summary>
			/// Shallow copy: the clone shares the string with the original.
			/// </summary>
			[global::com.ms.vjsharp.cor.JavaFlags(4227077)]
			[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			 public virtual object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
			 public override string ToString() => global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
