/*
 * Mirrors a 21-field native page-setup record in two forms: public fields for callers and a
 * byte-packed PAGESETUPDLGHelper used for marshalling. getUrtStruct copies the public fields into
 * the helper, and copyToJavaStruct copies a helper back into both. The template-name string goes
 * through JavaStructMarshalHelper conversions in each direction, while the integer fields are
 * plainly assigned. getAddr writes the helper into a block of unmanaged memory that it allocates
 * on first use. toJavaStruct builds an instance from a helper object or a native pointer.
 * _status_field blocks a second copy while one is running.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.win32

{
	[global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.PAGESETUPDLG+PAGESETUPDLGHelper")]
	[global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	public class PAGESETUPDLG : global::com.ms.vjsharp.@struct.IJavaStruct
	{

		/// <summary>
		/// Only the parameterless constructor sets this to 84; an instance built from a helper
		/// takes whatever size value that helper carries.
		/// </summary>
		public int 
		lStructSize;

		public int 
		hwndOwner;
		public int 
		hDevMode;
		public int 
		hDevNames;
		public int 
		Flags;
		public int 
		ptPaperSize_x;
		public int 
		ptPaperSize_y;
		public int 
		rtMinMargin_left;

		public int 
		rtMinMargin_top;

		public int 
		rtMinMargin_right;
		public int 
		rtMinMargin_bottom;
		public int 
		rtMargin_left;
		public int 
		rtMargin_top;
		public int 
		rtMargin_right;

		public int 
		rtMargin_bottom;

		public int 
		hInstance;

		public int 
		lCustData;
		public int 
		lpfnPageSetupHook;
		public int 
		lpfnPagePaintHook;
		/// <summary>
		/// The only non-integer field; between this class and the helper it passes through
		/// marshalToSystemString or marshalToJavaString instead of a direct assignment.
		/// </summary>
		public System.String 
		lpPageSetupTemplateName;
		public int 
		hPageSetupTemplate;

		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private PAGESETUPDLGHelper _helper_struct;

		/// <summary>
		/// 0 when idle, 1 while a copy between the public fields and the helper runs; both copy
		/// methods return early when it is nonzero.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;

		/// <summary>
		/// Zero until the first getAddr call, which then keeps the allocated native address for
		/// every later call.
		/// </summary>
		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;

		[System.NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

		public PAGESETUPDLG() : base()
		{
			// 84 is 21 fields of 4 bytes each under Pack=1: twenty I4 integers plus the
			// template-name pointer, which takes 4 bytes only when pointers are 32 bits wide.
			this.lStructSize = 84;
			// The new helper's fields all start at 0 or null, including its own lStructSize, until
			// getUrtStruct copies the 84 across.
			this._helper_struct = new PAGESETUPDLGHelper();
			this._status_field = 0;
			this.initStructHelper(_helper_struct);
			return ;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public PAGESETUPDLG(PAGESETUPDLGHelper _obj) : base()
		{
			this._helper_struct = _obj;
		}

		/// <summary>
		/// Calls the runtime clone hook, then returns a shallow copy, so the clone shares the same
		/// helper object and the same unmanaged address as this instance.
		/// </summary>
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(System.Object _new_data)
		{
			// Any other argument, including null, falls through to the IllegalArgumentException.
			if (_new_data is PAGESETUPDLG.PAGESETUPDLGHelper)
			{
				// A copy already under way makes this call return with nothing changed.
				if (this._status_field != 0)
				{
					return ;
				}
				this._status_field = 1;
				PAGESETUPDLG.PAGESETUPDLGHelper _urt_struct = (PAGESETUPDLG.PAGESETUPDLGHelper)_new_data;
				// Each assignment is independent, so the alphabetical order has no effect; when
				// the argument is this instance's own helper, as from toJavaStruct, this first
				// block leaves the helper as it was.
				this._helper_struct.Flags = _urt_struct.Flags;
				this._helper_struct.hDevMode = _urt_struct.hDevMode;
				this._helper_struct.hDevNames = _urt_struct.hDevNames;
				this._helper_struct.hInstance = _urt_struct.hInstance;
				this._helper_struct.hPageSetupTemplate = _urt_struct.hPageSetupTemplate;
				this._helper_struct.hwndOwner = _urt_struct.hwndOwner;
				this._helper_struct.lCustData = _urt_struct.lCustData;
				this._helper_struct.lStructSize = _urt_struct.lStructSize;
				this._helper_struct.lpPageSetupTemplateName = _urt_struct.lpPageSetupTemplateName;
				this._helper_struct.lpfnPagePaintHook = _urt_struct.lpfnPagePaintHook;
				this._helper_struct.lpfnPageSetupHook = _urt_struct.lpfnPageSetupHook;
				this._helper_struct.ptPaperSize_x = _urt_struct.ptPaperSize_x;
				this._helper_struct.ptPaperSize_y = _urt_struct.ptPaperSize_y;
				this._helper_struct.rtMargin_bottom = _urt_struct.rtMargin_bottom;
				this._helper_struct.rtMargin_left = _urt_struct.rtMargin_left;
				this._helper_struct.rtMargin_right = _urt_struct.rtMargin_right;
				this._helper_struct.rtMargin_top = _urt_struct.rtMargin_top;
				this._helper_struct.rtMinMargin_bottom = _urt_struct.rtMinMargin_bottom;
				this._helper_struct.rtMinMargin_left = _urt_struct.rtMinMargin_left;
				this._helper_struct.rtMinMargin_right = _urt_struct.rtMinMargin_right;
				this._helper_struct.rtMinMargin_top = _urt_struct.rtMinMargin_top;
				this.Flags = this._helper_struct.Flags;
				this.hDevMode = this._helper_struct.hDevMode;
				this.hDevNames = this._helper_struct.hDevNames;
				this.hInstance = this._helper_struct.hInstance;
				this.hPageSetupTemplate = this._helper_struct.hPageSetupTemplate;
				this.hwndOwner = this._helper_struct.hwndOwner;
				this.lCustData = this._helper_struct.lCustData;
				this.lStructSize = this._helper_struct.lStructSize;
				// The helper's string is converted by marshalToJavaString rather than assigned
				// directly.
				this.lpPageSetupTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpPageSetupTemplateName);
				this.lpfnPagePaintHook = this._helper_struct.lpfnPagePaintHook;
				this.lpfnPageSetupHook = this._helper_struct.lpfnPageSetupHook;
				this.ptPaperSize_x = this._helper_struct.ptPaperSize_x;
				this.ptPaperSize_y = this._helper_struct.ptPaperSize_y;
				this.rtMargin_bottom = this._helper_struct.rtMargin_bottom;
				this.rtMargin_left = this._helper_struct.rtMargin_left;
				this.rtMargin_right = this._helper_struct.rtMargin_right;
				this.rtMargin_top = this._helper_struct.rtMargin_top;
				this.rtMinMargin_bottom = this._helper_struct.rtMinMargin_bottom;
				this.rtMinMargin_left = this._helper_struct.rtMinMargin_left;
				this.rtMinMargin_right = this._helper_struct.rtMinMargin_right;
				this.rtMinMargin_top = this._helper_struct.rtMinMargin_top;
				this._status_field = 0;
				return ;
			}
			throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.PAGESETUPDLG+PAGESETUPDLGHelper");
		}

		/// <summary>
		/// Returns unmanaged memory holding the helper's current values; changes to the public
		/// fields reach it only after getUrtStruct has copied them into the helper.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr()
		{
			// Native memory for the helper is allocated on the first call only. Its address is kept
			// in a field and is not freed here.
			if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
			{
				// The block's size comes from the helper's marshalled layout, so it fits all 21
				// fields as packed by Pack=1.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(PAGESETUPDLGHelper)));
			}
			// false tells the marshaller not to free anything already in the block, which the
			// first call requires since AllocHGlobal returns uninitialized memory.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.Object getUrtStruct()
		{
			// During a copy, returns the helper as it stands without refreshing it from the public
			// fields.
			if (this._status_field != 0)
			{
				return (System.Object)this._helper_struct;
			}
			this._status_field = 1;
			this._helper_struct.Flags = this.Flags;
			this._helper_struct.hDevMode = this.hDevMode;
			this._helper_struct.hDevNames = this.hDevNames;
			this._helper_struct.hInstance = this.hInstance;
			this._helper_struct.hPageSetupTemplate = this.hPageSetupTemplate;
			this._helper_struct.hwndOwner = this.hwndOwner;
			this._helper_struct.lCustData = this.lCustData;
			this._helper_struct.lStructSize = this.lStructSize;
			// The public string is converted by marshalToSystemString before it is stored in the
			// helper.
			this._helper_struct.lpPageSetupTemplateName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lpPageSetupTemplateName);
			this._helper_struct.lpfnPagePaintHook = this.lpfnPagePaintHook;
			this._helper_struct.lpfnPageSetupHook = this.lpfnPageSetupHook;
			this._helper_struct.ptPaperSize_x = this.ptPaperSize_x;
			this._helper_struct.ptPaperSize_y = this.ptPaperSize_y;
			this._helper_struct.rtMargin_bottom = this.rtMargin_bottom;
			this._helper_struct.rtMargin_left = this.rtMargin_left;
			this._helper_struct.rtMargin_right = this.rtMargin_right;
			this._helper_struct.rtMargin_top = this.rtMargin_top;
			this._helper_struct.rtMinMargin_bottom = this.rtMinMargin_bottom;
			this._helper_struct.rtMinMargin_left = this.rtMinMargin_left;
			this._helper_struct.rtMinMargin_right = this.rtMinMargin_right;
			this._helper_struct.rtMinMargin_top = this.rtMinMargin_top;
			System.Object helper;
			helper = this._helper_struct;
			this._status_field = 0;
			return (System.Object)helper;
		}

		/// <summary>
		/// Replaces only the helper reference; the public fields are not touched, so they keep
		/// their values until the next copyToJavaStruct.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(System.Object _struct_helper)
		{
			this._helper_struct = (PAGESETUPDLG.PAGESETUPDLGHelper)_struct_helper;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static System.Object toJavaStruct(System.Object _obj)
		{
			// A null input yields null rather than an empty structure.
			if (_obj == null)
			{
				return null;
			}
			// An IntPtr is read from native memory into a new helper; any other object must
			// already be a PAGESETUPDLGHelper or the cast throws.
			PAGESETUPDLG result = new PAGESETUPDLG((PAGESETUPDLG.PAGESETUPDLGHelper)((_obj is System.IntPtr)?global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.PAGESETUPDLG)), (System.IntPtr) _obj):_obj));
			// Passing the instance's own helper means this call only fills the public fields from
			// it, including the converted template-name string.
			result.copyToJavaStruct(result._helper_struct);
			return result;
		}

		/// <summary>
		/// Fields are laid out in the helper's declaration order with no padding between them, so
		/// this order, not the outer class's, is the native field order.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]

		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
		public class PAGESETUPDLGHelper
		{
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			lStructSize;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			hwndOwner;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			hDevMode;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			hDevNames;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			Flags;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			ptPaperSize_x;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			ptPaperSize_y;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			rtMinMargin_left;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			rtMinMargin_top;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			rtMinMargin_right;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			rtMinMargin_bottom;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			rtMargin_left;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			rtMargin_top;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			rtMargin_right;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			rtMargin_bottom;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			hInstance;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			lCustData;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			lpfnPageSetupHook;

			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int 
			lpfnPagePaintHook;

			/// <summary>
			/// Marshalled as a pointer to a platform-default character string, so in native memory
			/// this slot is pointer-sized rather than the text itself.
			/// </summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			public System.String 
			lpPageSetupTemplateName;

			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int 
			hPageSetupTemplate;

			public PAGESETUPDLGHelper() : base()
			{

			}

			public virtual System.Object MemberwiseClone()
			{
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}

			public override System.String ToString()
			{
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
		}
	}
}
