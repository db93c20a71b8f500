using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
	/// <summary>
	/// structure com.ms.win32.MENUITEMINFO
	/// 33 [public] struct MENUITEMINFO  implements IJavaStruct
	/// </summary>
	[
	JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),
	PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),
	PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
	JavaStruct("com.ms.win32.MENUITEMINFO+MENUITEMINFOHelper")
	]
	public class MENUITEMINFO : IJavaStruct{
		/// <field name="cbSize" type="int">
		/// 34 [public] int cbSize
		/// </field>
		public int cbSize;
		/// <field name="fMask" type="int">
		/// 35 [public] int fMask
		/// </field>
		public int fMask;
		/// <field name="fType" type="int">
		/// 36 [public] int fType
		/// </field>
		public int fType;
		/// <field name="fState" type="int">
		/// 37 [public] int fState
		/// </field>
		public int fState;
		/// <field name="wID" type="int">
		/// 38 [public] int wID
		/// </field>
		public int wID;
		/// <field name="hSubMenu" type="int">
		/// 39 [public] int hSubMenu
		/// </field>
		public int hSubMenu;
		/// <field name="hbmpChecked" type="int">
		/// 40 [public] int hbmpChecked
		/// </field>
		public int hbmpChecked;
		/// <field name="hbmpUnchecked" type="int">
		/// 41 [public] int hbmpUnchecked
		/// </field>
		public int hbmpUnchecked;
		/// <field name="dwItemData" type="int">
		/// 42 [public] int dwItemData
		/// </field>
		public int dwItemData;
		/// <field name="dwTypeData" type="int">
		/// 43 [public] int dwTypeData
		/// </field>
		public int dwTypeData;
		/// <field name="cch" type="int">
		/// 44 [public] int cch
		/// </field>
		public int cch;
		/// <field name="_helper_struct" type="MENUITEMINFOHelper"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 46 [private] [transient] MENUITEMINFOHelper _helper_struct
		/// </field>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private MENUITEMINFOHelper _helper_struct;
		/// <field name="_status_field" type="int"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 47 [private] [transient] int _status_field
		/// </field>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		/// <field name="_addr_of_struct_fld" type="IntPtr"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 48 [private] [transient] IntPtr _addr_of_struct_fld
		/// </field>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		[NonSerialized]
		private System.IntPtr _addr_of_struct_fld;
		/// <field name="_gc_handle_fld" type="GCHandle"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 49 [private] [transient] GCHandle _gc_handle_fld
		/// </field>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <constructor name="MENUITEMINFO">
		/// 53 [public] void <init>()
		/// </constructor>
		public MENUITEMINFO(){
			// cbSize starts at 44: eleven 4-byte fields give 11 x 4 = 44 bytes, the size this
			// layout marshals to.
			cbSize = 44;
			_helper_struct = new MENUITEMINFOHelper();
			_status_field = 0;
			// The constructor builds its own helper so getAddr and getUrtStruct always have an
			// object to fill.
			this.initStructHelper(_helper_struct);
		}
		/// <constructor name="MENUITEMINFO">
		/// 54 [public] void <init>(MENUITEMINFOHelper)
		/// </constructor>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MENUITEMINFO(MENUITEMINFOHelper _obj){
			// The public fields, cbSize included, are left at zero; toJavaStruct fills them right
			// afterwards through copyToJavaStruct.
			_helper_struct = _obj;
		}
		/// <method name="MemberwiseClone">
		/// 57 [public] Object MemberwiseClone()
		/// </method>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){
			// The clone is shallow and shares the helper, so two clones write into the same
			// marshalable object and the same pinned block.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <method name="ToString">
		/// 58 [public] String ToString()
		/// </method>
		[JavaFlags(4227073)]
		public override  System.String ToString(){
			return ObjectImpl.jloToString(this);
		}
		/// <method name="copyToJavaStruct"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 61 [public] void copyToJavaStruct(Object)
		/// </method>
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void copyToJavaStruct(object _new_data) {
			// Any argument other than a MENUITEMINFOHelper, null included, throws rather than
			// leaving a partial copy behind.
			if(_new_data is MENUITEMINFOHelper){
				// A nonzero status marks a copy already under way on this instance; returning at
				// once stops the fields from being overwritten halfway through.
				if(_status_field != 0){
					return ;
				}
				else{
					_status_field = 1;
					MENUITEMINFOHelper _struct_tmp = (MENUITEMINFOHelper)_new_data;
					// All eleven fields go into the helper first and are then copied back out, so
					// the helper and the public fields match when the status is cleared. A field
					// added to the layout has to be copied in both lists here and again in
					// getUrtStruct.
					_helper_struct.cbSize = _struct_tmp.cbSize;
					_helper_struct.cch = _struct_tmp.cch;
					_helper_struct.dwItemData = _struct_tmp.dwItemData;
					_helper_struct.dwTypeData = _struct_tmp.dwTypeData;
					_helper_struct.fMask = _struct_tmp.fMask;
					_helper_struct.fState = _struct_tmp.fState;
					_helper_struct.fType = _struct_tmp.fType;
					_helper_struct.hSubMenu = _struct_tmp.hSubMenu;
					_helper_struct.hbmpChecked = _struct_tmp.hbmpChecked;
					_helper_struct.hbmpUnchecked = _struct_tmp.hbmpUnchecked;
					_helper_struct.wID = _struct_tmp.wID;
					cbSize = _helper_struct.cbSize;
					cch = _helper_struct.cch;
					dwItemData = _helper_struct.dwItemData;
					dwTypeData = _helper_struct.dwTypeData;
					fMask = _helper_struct.fMask;
					fState = _helper_struct.fState;
					fType = _helper_struct.fType;
					hSubMenu = _helper_struct.hSubMenu;
					hbmpChecked = _helper_struct.hbmpChecked;
					hbmpUnchecked = _helper_struct.hbmpUnchecked;
					wID = _helper_struct.wID;
					// If anything before this point throws, the status stays at 1 and every later
					// copy on this instance is skipped.
					_status_field = 0;
				}
			}
			else{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MENUITEMINFO+MENUITEMINFOHelper");
			}
		}
		/// <method name="getAddr"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 64 [public] IntPtr getAddr()
		/// </method>
		[JavaFlags(32769)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual System.IntPtr getAddr() {
			// The helper is pinned once and the address is kept; later calls reuse the same
			// pointer, and the pin is never released here.
			if(_addr_of_struct_fld.Equals(IntPtr.Zero)){
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// The helper's values are written into the pinned block on every call, so native code
			// always reads the latest state; false is used because no field owns memory that would
			// need freeing.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		/// <method name="getUrtStruct"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 65 [public] Object getUrtStruct()
		/// </method>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct() {
			// During a copy already in progress the helper is handed back as it is, without being
			// refreshed from the public fields.
			if(_status_field != 0){
				return _helper_struct;
			}
			else{
				_status_field = 1;
				// cbSize is copied like every other field, so whatever the caller set is passed
				// through unchanged, including 0 if it was never set.
				_helper_struct.cbSize = cbSize;
				_helper_struct.cch = cch;
				_helper_struct.dwItemData = dwItemData;
				_helper_struct.dwTypeData = dwTypeData;
				_helper_struct.fMask = fMask;
				_helper_struct.fState = fState;
				_helper_struct.fType = fType;
				_helper_struct.hSubMenu = hSubMenu;
				_helper_struct.hbmpChecked = hbmpChecked;
				_helper_struct.hbmpUnchecked = hbmpUnchecked;
				_helper_struct.wID = wID;
				// The returned object is the helper itself, so changing it later also changes what
				// the next getAddr call marshals.
				MENUITEMINFOHelper _return_var;
				_return_var = _helper_struct;
				_status_field = 0;
				return _return_var;
			}
		}
		/// <method name="initStructHelper"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 67 [public] void initStructHelper(Object)
		/// </method>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper) {
			_helper_struct = (MENUITEMINFOHelper)_struct_helper;
		}
		/// <method name="toJavaStruct"
		/// attributes="AccessModifiers.Public, AccessFlags.Static, EditorBrowsable, JavaFlags">
		/// 69 [public] static Object toJavaStruct(Object)
		/// </method>
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj) {
			if(_obj != null){
				// An IntPtr argument is read as a MENUITEMINFO in native memory; any other
				// argument must be a MENUITEMINFOHelper or the cast throws.
				MENUITEMINFO _struct_fld_tmp = new MENUITEMINFO((MENUITEMINFOHelper)( (object)_obj is IntPtr ?  JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MENUITEMINFO)), (IntPtr)_obj) : _obj
				));
				_struct_fld_tmp.copyToJavaStruct(_struct_fld_tmp._helper_struct);
				return _struct_fld_tmp;
			}
			// A null argument gives back null, not a structure with default values.
			return null;
		}
		/// <summary>
		/// Sequential layout preserves the native field order. All eleven fields are marshaled as
		/// I4, so CharSet.Auto changes none of them, and dwTypeData stays a plain integer.
		/// </summary>
		[
		StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto),
		PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
		PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),
		EditorBrowsable(EditorBrowsableState.Never)
		]
		[JavaFlags(32809)]
		public class MENUITEMINFOHelper {
			/// <field name="cbSize" type="int">
			/// 88 [public] int cbSize
			/// </field>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int cbSize;
			/// <field name="fMask" type="int">
			/// 90 [public] int fMask
			/// </field>
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int fMask;
			/// <field name="fType" type="int">
			/// 92 [public] int fType
			/// </field>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int fType;
			/// <field name="fState" type="int">
			/// 94 [public] int fState
			/// </field>
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int fState;
			/// <field name="wID" type="int">
			/// 96 [public] int wID
			/// </field>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int wID;
			/// <field name="hSubMenu" type="int">
			/// 98 [public] int hSubMenu
			/// </field>
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int hSubMenu;
			/// <field name="hbmpChecked" type="int">
			/// 100 [public] int hbmpChecked
			/// </field>
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hbmpChecked;
			/// <field name="hbmpUnchecked" type="int">
			/// 102 [public] int hbmpUnchecked
			/// </field>
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int hbmpUnchecked;
			/// <field name="dwItemData" type="int">
			/// 104 [public] int dwItemData
			/// </field>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwItemData;
			/// <field name="dwTypeData" type="int">
			/// 106 [public] int dwTypeData
			/// </field>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int dwTypeData;
			/// <field name="cch" type="int">
			/// 108 [public] int cch
			/// </field>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int cch;
			/// <method name="MemberwiseClone">
			/// 86 [public] Object MemberwiseClone()
			/// </method>
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone() {
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			/// <method name="ToString">
			/// 87 [public] String ToString()
			/// </method>
			[JavaFlags(4227073)]
			public override  System.String ToString() {
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
