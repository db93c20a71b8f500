/*
 * Wraps the Win32 BROADCASTSYSMSG record as a class with public fields, paired with a nested
 * helper class with sequential layout for marshalling. getUrtStruct pushes the public fields into
 * the helper and copyToJavaStruct pulls a helper's values into both. getAddr pins the helper and
 * writes it to the pinned address, and toJavaStruct builds a wrapper from a helper or a native
 * pointer. _status_field makes either copy method skip its work while the other one is copying.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com
{
	namespace ms
	{
		namespace win32
		{
			/// <summary>
			/// A structure that is a wrapper for the Win32 BROADCASTSYSMSG structure.
			/// </summary>
			[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
			[JavaStruct("com.ms.win32.BROADCASTSYSMSG+BROADCASTSYSMSGHelper")]
			[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
			[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
			public class BROADCASTSYSMSG : IJavaStruct
			{
				public int uiMessage;

				public int wParam;

				public int lParam;

				/// <summary>
				/// The marshalable copy of the three public fields, and the instance that getAddr
				/// pins.
				/// </summary>
				[NonSerialized]
				[JavaFlags(32898)]
				[EditorBrowsable(EditorBrowsableState.Never)]
                private BROADCASTSYSMSG.BROADCASTSYSMSGHelper _helper_struct;

				/// <summary>
				/// Set to 1 during a copy and to 0 otherwise. A nonzero value makes
				/// copyToJavaStruct return at once and getUrtStruct return the helper unchanged.
				/// </summary>
				[JavaFlags(32898)]
				[NonSerialized]
				[EditorBrowsable(EditorBrowsableState.Never)]
                private int _status_field;

				/// <summary>
				/// Zero until getAddr first pins the helper. After that it holds the cached
				/// address.
				/// </summary>
				[NonSerialized]
				[JavaFlags(32898)]
				[EditorBrowsable(EditorBrowsableState.Never)]
                private IntPtr _addr_of_struct_fld;

				/// <summary>
				/// Allocated by the first getAddr call and kept so later calls reuse the same
				/// pinned address.
				/// </summary>
				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32898)]
				[NonSerialized]
                private GCHandle _gc_handle_fld;

				/// <summary>
				/// Constructor.
				/// </summary>
				public BROADCASTSYSMSG()
				{
					// Unlike BITMAPINFOHEADER, no size field is filled here, so all three public
					// fields start at 0.
					this._helper_struct = new BROADCASTSYSMSG.BROADCASTSYSMSGHelper();
					this._status_field = 0;
					// A virtual call, so an overriding initStructHelper runs during construction.
					initStructHelper(this._helper_struct);
				}

				/// <summary>
				/// Constructor.
				/// </summary>
				[JavaFlags(32772)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public BROADCASTSYSMSG(BROADCASTSYSMSG.BROADCASTSYSMSGHelper _obj)
				{
					// Public fields stay 0 until copyToJavaStruct copies the helper's values into
					// them.
					this._helper_struct = _obj;
				}

				[JavaFlags(4227077)]
				[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				public virtual object MemberwiseClone()
				{
					// The result of ObjectImpl.clone is discarded. The returned shallow copy
					// shares the helper, cached address and handle with the original.
					global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}

				[JavaFlags(4227073)]
				public override string ToString()
				{
					return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				public virtual void copyToJavaStruct(object _new_data)
				{
					// Null or a wrong type throws IllegalArgumentException before _status_field is
					// checked.
					if (_new_data as BROADCASTSYSMSG.BROADCASTSYSMSGHelper == null)
					{
						throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.BROADCASTSYSMSG+BROADCASTSYSMSGHelper");
					}
					if (this._status_field != 0)
					{
						return;
					}
					this._status_field = 1;
					BROADCASTSYSMSG.BROADCASTSYSMSGHelper source = (BROADCASTSYSMSG.BROADCASTSYSMSGHelper)_new_data;
					// Copies helper first, then public fields. When given the object's own helper,
					// as toJavaStruct does, the first three lines are self-assignments.
					this._helper_struct.lParam = source.lParam;
					this._helper_struct.uiMessage = source.uiMessage;
					this._helper_struct.wParam = source.wParam;
					this.lParam = this._helper_struct.lParam;
					this.uiMessage = this._helper_struct.uiMessage;
					this.wParam = this._helper_struct.wParam;
					this._status_field = 0;
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				public virtual IntPtr getAddr()
				{
					// Pins only once. Every later call reuses the cached address.
					if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
					{
						this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
						this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
					}
					// Copies the helper's current values to the pinned address each call. Public
					// field changes appear there only after getUrtStruct has run.
					Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
					return this._addr_of_struct_fld;
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32769)]
				public virtual object getUrtStruct()
				{
					if (this._status_field != 0)
					{
						return this._helper_struct;
					}
					this._status_field = 1;
					// Pushes the public fields into the helper before it is handed out.
					this._helper_struct.lParam = this.lParam;
					this._helper_struct.uiMessage = this.uiMessage;
					this._helper_struct.wParam = this.wParam;
					// The same helper instance is returned, so callers that change it also change
					// this wrapper's _helper_struct.
					BROADCASTSYSMSG.BROADCASTSYSMSGHelper helper = this._helper_struct;
					this._status_field = 0;
					return helper;
				}

				[JavaFlags(32772)]
				[EditorBrowsable(EditorBrowsableState.Never)]
				public virtual void initStructHelper(object _struct_helper)
				{
					// Any argument that is not a BROADCASTSYSMSGHelper throws
					// InvalidCastException.
					this._helper_struct = (BROADCASTSYSMSG.BROADCASTSYSMSGHelper)_struct_helper;
				}

				[EditorBrowsable(EditorBrowsableState.Never)]
				[JavaFlags(32777)]
				public static object toJavaStruct(object _obj)
				{
					// Null in gives null out.
					if (_obj == null)
					{
						return null;
					}
					object obj = _obj;
					// A pointer is read through JavaStructMarshalHelper.ptrToStruct for this
					// wrapper type, and its result must then cast to the helper.
					if (obj is IntPtr)
					{
						obj = JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(BROADCASTSYSMSG)), (IntPtr)obj);
					}
					// A non-pointer input must already be a helper, or this cast throws.
					BROADCASTSYSMSG result = new BROADCASTSYSMSG((BROADCASTSYSMSG.BROADCASTSYSMSGHelper)obj);
					// Copies the wrapped helper's uiMessage, wParam and lParam into the public
					// fields.
					result.copyToJavaStruct(result._helper_struct);
					return result;
				}

				/// <summary>
				/// A structure that is a wrapper for the Win32 BROADCASTSYSMSG structure.
				/// </summary> 
				[EditorBrowsable(EditorBrowsableState.Never)]
				[StructLayout(LayoutKind.Sequential, Pack=8)]
				[JavaFlags(32809)]
				[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
				[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
				public class BROADCASTSYSMSGHelper
				{
					/// <summary>
					/// Three sequential I4 fields at offsets 0, 4 and 8 make a 12-byte record, and
					/// declaration order fixes that layout.
					/// </summary>
					[JavaFlags(32769)]
					[EditorBrowsable(EditorBrowsableState.Never)]
					[MarshalAs(UnmanagedType.I4)]
					public int uiMessage;

					[EditorBrowsable(EditorBrowsableState.Never)]
					[JavaFlags(32769)]
					[MarshalAs(UnmanagedType.I4)]
					public int wParam;

					[EditorBrowsable(EditorBrowsableState.Never)]
					[MarshalAs(UnmanagedType.I4)]
					[JavaFlags(32769)]
					public int lParam;

					[JavaFlags(4227077)]
					[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
					public virtual object MemberwiseClone()
					{
						// The clone result is discarded, and a shallow copy of the three fields is
						// returned.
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
	}
}
