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
	/// structure com.ms.win32.MEMORY_BASIC_INFORMATION
	/// 29 [public] struct MEMORY_BASIC_INFORMATION  implements IJavaStruct
	/// </summary>
	[
	JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"),
	PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
	PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),
	JavaStruct("com.ms.win32.MEMORY_BASIC_INFORMATION+MEMORY_BASIC_INFORMATIONHelper")
	]
	public class MEMORY_BASIC_INFORMATION : IJavaStruct{
		/// <field name="BaseAddress" type="int">
		/// 30 [public] int BaseAddress
		/// </field>
		public int BaseAddress;
		/// <field name="AllocationBase" type="int">
		/// 31 [public] int AllocationBase
		/// </field>
		public int AllocationBase;
		/// <field name="AllocationProtect" type="int">
		/// 32 [public] int AllocationProtect
		/// </field>
		public int AllocationProtect;
		/// <field name="RegionSize" type="int">
		/// 33 [public] int RegionSize
		/// </field>
		public int RegionSize;
		/// <field name="State" type="int">
		/// 34 [public] int State
		/// </field>
		public int State;
		/// <field name="Protect" type="int">
		/// 35 [public] int Protect
		/// </field>
		public int Protect;
		/// <field name="Type" type="int">
		/// 36 [public] int Type
		/// </field>
		public int Type;
		/// <field name="_helper_struct" type="MEMORY_BASIC_INFORMATIONHelper"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 38 [private] [transient] MEMORY_BASIC_INFORMATIONHelper _helper_struct
		/// </field>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private MEMORY_BASIC_INFORMATIONHelper _helper_struct;
		/// <field name="_status_field" type="int"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 39 [private] [transient] int _status_field
		/// </field>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private int _status_field;
		/// <field name="_addr_of_struct_fld" type="IntPtr"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 40 [private] [transient] IntPtr _addr_of_struct_fld
		/// </field>
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32898)]
		private System.IntPtr _addr_of_struct_fld;
		/// <field name="_gc_handle_fld" type="GCHandle"
		/// attributes="AttributeTargets.Field, AccessModifiers.Private, NonSerialized, EditorBrowsable, JavaFlags">
		/// 41 [private] [transient] GCHandle _gc_handle_fld
		/// </field>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
		/// <constructor name="MEMORY_BASIC_INFORMATION">
		/// 45 [public] void <init>()
		/// </constructor>
		public MEMORY_BASIC_INFORMATION(){
			// The default constructor creates its own helper, so getAddr and getUrtStruct always
			// have a marshalable copy to write into; the helper is the only state handed to native
			// code.
			_helper_struct = new MEMORY_BASIC_INFORMATIONHelper();
			_status_field = 0;
			this.initStructHelper(_helper_struct);
		}
		/// <constructor name="MEMORY_BASIC_INFORMATION">
		/// 46 [public] void <init>(MEMORY_BASIC_INFORMATIONHelper)
		/// </constructor>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32772)]
		public MEMORY_BASIC_INFORMATION(MEMORY_BASIC_INFORMATIONHelper _obj){
			// This constructor only adopts the given helper and leaves the public fields at their
			// defaults; toJavaStruct follows it with copyToJavaStruct to fill them, and any other
			// caller must do the same or the fields stay zero.
			_helper_struct = _obj;
		}
		/// <method name="MemberwiseClone">
		/// 49 [public] Object MemberwiseClone()
		/// </method>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone(){
			// ObjectImpl.clone runs first so its rules for cloning apply before the shallow copy
			// is made; the copy shares the helper, so both instances keep writing to the same
			// marshalable object.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <method name="ToString">
		/// 50 [public] String ToString()
		/// </method>
		[JavaFlags(4227073)]
		public override  System.String ToString(){
			return ObjectImpl.jloToString(this);
		}
		/// <method name="copyToJavaStruct"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 53 [public] void copyToJavaStruct(Object)
		/// </method>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data) {
			// Only a MEMORY_BASIC_INFORMATIONHelper is accepted; any other type, null included,
			// throws IllegalArgumentException instead of copying partial data.
			if(_new_data is MEMORY_BASIC_INFORMATIONHelper){
				// A nonzero status means a copy in either direction is already under way on this
				// instance, so a reentrant call returns without touching any field.
				if(_status_field != 0){
					return ;
				}
				else{
					_status_field = 1;
					// The values are copied into this instance's own helper first and then back
					// out to the public fields, so both sides match when the status is cleared;
					// when the argument is that same helper, the first half copies each value onto
					// itself.
					MEMORY_BASIC_INFORMATIONHelper _struct_tmp = (MEMORY_BASIC_INFORMATIONHelper)_new_data;
					_helper_struct.AllocationBase = _struct_tmp.AllocationBase;
					_helper_struct.AllocationProtect = _struct_tmp.AllocationProtect;
					_helper_struct.BaseAddress = _struct_tmp.BaseAddress;
					_helper_struct.Protect = _struct_tmp.Protect;
					_helper_struct.RegionSize = _struct_tmp.RegionSize;
					_helper_struct.State = _struct_tmp.State;
					_helper_struct.Type = _struct_tmp.Type;
					AllocationBase = _helper_struct.AllocationBase;
					AllocationProtect = _helper_struct.AllocationProtect;
					BaseAddress = _helper_struct.BaseAddress;
					Protect = _helper_struct.Protect;
					RegionSize = _helper_struct.RegionSize;
					State = _helper_struct.State;
					Type = _helper_struct.Type;
					// Clearing the status here is what permits the next copy; an exception thrown
					// between setting and clearing it would leave every later copy on this
					// instance skipped.
					_status_field = 0;
				}
			}
			else{
				throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MEMORY_BASIC_INFORMATION+MEMORY_BASIC_INFORMATIONHelper");
			}
		}
		/// <method name="getAddr"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 56 [public] IntPtr getAddr()
		/// </method>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual System.IntPtr getAddr() {
			// The helper is pinned only once and the address is kept, so every call returns the
			// same pointer; the handle is never freed here, so the helper stays pinned for as long
			// as this instance lives.
			if(_addr_of_struct_fld.Equals(IntPtr.Zero)){
				_gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
				_addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
			}
			// The current helper values are marshaled into the pinned block on every call. Passing
			// false means no old contents are released first, which holds because every field is a
			// plain I4.
			System.Runtime.InteropServices.Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
			return _addr_of_struct_fld;
		}
		/// <method name="getUrtStruct"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 57 [public] Object getUrtStruct()
		/// </method>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct() {
			// While a copy is already in progress the helper is returned as it stands, without
			// reading the public fields again.
			if(_status_field != 0){
				return _helper_struct;
			}
			else{
				_status_field = 1;
				// The public fields are pushed into the helper before it is returned, so the
				// caller receives the values the fields hold now; the returned object is the same
				// helper instance, not a copy.
				_helper_struct.AllocationBase = AllocationBase;
				_helper_struct.AllocationProtect = AllocationProtect;
				_helper_struct.BaseAddress = BaseAddress;
				_helper_struct.Protect = Protect;
				_helper_struct.RegionSize = RegionSize;
				_helper_struct.State = State;
				_helper_struct.Type = Type;
				MEMORY_BASIC_INFORMATIONHelper _return_var;
				_return_var = _helper_struct;
				_status_field = 0;
				return _return_var;
			}
		}
		/// <method name="initStructHelper"
		/// attributes="AccessModifiers.Public, EditorBrowsable, JavaFlags">
		/// 59 [public] void initStructHelper(Object)
		/// </method>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper) {
			_helper_struct = (MEMORY_BASIC_INFORMATIONHelper)_struct_helper;
		}
		/// <method name="toJavaStruct"
		/// attributes="AccessModifiers.Public, AccessFlags.Static, EditorBrowsable, JavaFlags">
		/// 61 [public] static Object toJavaStruct(Object)
		/// </method>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static object toJavaStruct(object _obj) {
			if(_obj != null){
				// An IntPtr argument is read through ptrToStruct as native memory holding this
				// structure; any other non-null argument must already be a
				// MEMORY_BASIC_INFORMATIONHelper or the cast throws InvalidCastException.
				MEMORY_BASIC_INFORMATION _struct_fld_tmp = new MEMORY_BASIC_INFORMATION((MEMORY_BASIC_INFORMATIONHelper)( (object)_obj is IntPtr ?  JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MEMORY_BASIC_INFORMATION)), (IntPtr)_obj) : _obj
				));
				_struct_fld_tmp.copyToJavaStruct(_struct_fld_tmp._helper_struct);
				return _struct_fld_tmp;
			}
			// A null argument gives a null result rather than an empty structure.
			return null;
		}
		/// <summary>
		/// Sequential layout keeps the native field order as declared, seven 4-byte integers in a
		/// row, for 28 bytes with no padding between them.
		/// </summary>
		[
		StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8),
		PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
		PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"),
		EditorBrowsable(EditorBrowsableState.Never)
		]
		[JavaFlags(32809)]
		public class MEMORY_BASIC_INFORMATIONHelper {
			/// <field name="BaseAddress" type="int">
			/// 68 [public] int BaseAddress
			/// </field>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int BaseAddress;
			/// <field name="AllocationBase" type="int">
			/// 70 [public] int AllocationBase
			/// </field>
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int AllocationBase;
			/// <field name="AllocationProtect" type="int">
			/// 72 [public] int AllocationProtect
			/// </field>
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int AllocationProtect;
			/// <field name="RegionSize" type="int">
			/// 74 [public] int RegionSize
			/// </field>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int RegionSize;
			/// <field name="State" type="int">
			/// 76 [public] int State
			/// </field>
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int State;
			/// <field name="Protect" type="int">
			/// 78 [public] int Protect
			/// </field>
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int Protect;
			/// <field name="Type" type="int">
			/// 80 [public] int Type
			/// </field>
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int Type;
			/// <method name="MemberwiseClone">
			/// 49 [public] Object MemberwiseClone()
			/// </method>
			[JavaFlags(4227077)]
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object MemberwiseClone() {
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			/// <method name="ToString">
			/// 50 [public] String ToString()
			/// </method>
			[JavaFlags(4227073)]
			public override  System.String ToString() {
				return ObjectImpl.jloToString(this);
			}
		}
	}
}
