/*
 * Mirrors one print-job record between public fields and a nested helper class whose sequential
 * layout the marshaler uses for native memory. copyToJavaStruct fills the public fields from a
 * helper, converting each string with marshalToJavaString and refreshing the Submitted wrapper.
 * getUrtStruct runs the reverse copy with marshalToSystemString and hands back the helper itself.
 * getAddr writes that helper into an unmanaged block cached on the instance. toJavaStruct builds a
 * filled wrapper from either a native pointer or a helper object. Both copy methods share the
 * _status_field flag and the same helper object.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using System.Security.Permissions;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.io;
using com.ms.vjsharp.awt.windows;
using com.ms.vjsharp.text;
using com.ms.vjsharp.lang.@unsafe;
using com.ms.vjsharp.lang.reflect;
using com.ms.win32;
using com.ms.vjsharp.media;
using com.ms.dll;
using com.ms.com;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.awt.image;
using com.ms.vjsharp.swing;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.awt.datatransfer;
using System.Drawing;
namespace com.ms.win32
{
	[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
	[JavaStruct("com.ms.win32.JOB_INFO_2+JOB_INFO_2Helper")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	public class JOB_INFO_2 : IJavaStruct
	{
		/// <summary>
		/// The public fields mirror the helper's fields one for one. The int fields, including
		/// pDevMode and pSecurityDescriptor, are copied unchanged in both directions, while every
		/// string passes through the marshal helper's conversion.
		/// </summary>
		public int JobId;
		public string pPrinterName;
		public string pMachineName;
		public string pUserName;
		public string pDocument;
		public string pNotifyName;
		public string pDatatype;
		public string pPrintProcessor;
		public string pParameters;
		public string pDriverName;
		public int pDevMode;
		public string pStatus;
		public int pSecurityDescriptor;
		public int Status;
		public int Priority;
		public int Position;
		public int StartTime;
		public int UntilTime;
		public int TotalPages;
		public int Size;
		/// <summary>
		/// May be null. If so, getUrtStruct leaves the helper's Submitted as it was, and
		/// copyToJavaStruct replaces the null with a new wrapper built from the helper's value.
		/// </summary>
		public SYSTEMTIME Submitted;
		public int Time;
		public int PagesPrinted;
		/// <summary>
		/// The helper is created by the public constructor or passed in by toJavaStruct, and
		/// getAddr writes its current values to the cached native address.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private JOB_INFO_2.JOB_INFO_2Helper _helper_struct;
		/// <summary>
		/// Copy guard: 0 when idle, and set to 1 for the length of a copy in either direction.
		/// While it is 1, copyToJavaStruct does nothing and getUrtStruct returns the helper without
		/// copying.
		/// </summary>
		[NonSerialized]
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _status_field;
		/// <summary>
		/// Zero until the first getAddr call, then the cached native address that later calls
		/// reuse.
		/// </summary>
		[JavaFlags(32898)]
		[NonSerialized]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld;
		/// <summary>
		/// Pinned handle slot; getAddr does not take it.
		/// </summary>
		[JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized]
		private GCHandle _gc_handle_fld;


	
		/// <summary>
		/// Starts with a helper whose fields hold defaults (0 or null). initStructHelper then
		/// stores that same helper again, so the public fields and the helper agree until either
		/// side is edited.
		/// </summary>
		public JOB_INFO_2()
		{
			this._helper_struct = new JOB_INFO_2.JOB_INFO_2Helper();
			this._status_field = 0;
			this.initStructHelper(this._helper_struct);
		}

	
		/// <summary>
		/// Keeps the given helper by reference without copying its values into the public fields.
		/// They stay at their defaults until copyToJavaStruct runs, which toJavaStruct does right
		/// after this call.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public JOB_INFO_2(JOB_INFO_2.JOB_INFO_2Helper _obj)
		{
			this._helper_struct = _obj;
		}
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			// Called before the base clone so the runtime's clone rules run first; its result is
			// discarded and the shallow copy shares the helper and native address.
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		/// <summary>
		/// Delegates to the runtime's Java-style string conversion rather than listing the fields.
		/// </summary>
		[JavaFlags(4227073)]
		public override string ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual void copyToJavaStruct(object _new_data)
		{
			// The is-test is false for null as well, so a null argument also throws
			// IllegalArgumentException.
			if (!(_new_data is JOB_INFO_2.JOB_INFO_2Helper))
			{
				throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with " + "com.ms.win32.JOB_INFO_2+JOB_INFO_2Helper");
			}
			// When the guard is already 1, the call returns without touching either the helper or
			// the public fields.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				// The first pass copies the source into this object's own helper. When
				// toJavaStruct passes that same helper, each assignment here writes a field onto
				// itself.
				global::com.ms.win32.JOB_INFO_2.JOB_INFO_2Helper source = (global::com.ms.win32.JOB_INFO_2.JOB_INFO_2Helper)_new_data;
				this._helper_struct.JobId = source.JobId;
				this._helper_struct.PagesPrinted = source.PagesPrinted;
				this._helper_struct.Position = source.Position;
				this._helper_struct.Priority = source.Priority;
				this._helper_struct.Size = source.Size;
				this._helper_struct.StartTime = source.StartTime;
				this._helper_struct.Status = source.Status;
				// Submitted is a class reference, so after this both helpers share one
				// SYSTEMTIMEHelper object rather than holding separate copies.
				this._helper_struct.Submitted = source.Submitted;
				this._helper_struct.Time = source.Time;
				this._helper_struct.TotalPages = source.TotalPages;
				this._helper_struct.UntilTime = source.UntilTime;
				this._helper_struct.pDatatype = source.pDatatype;
				this._helper_struct.pDevMode = source.pDevMode;
				this._helper_struct.pDocument = source.pDocument;
				this._helper_struct.pDriverName = source.pDriverName;
				this._helper_struct.pMachineName = source.pMachineName;
				this._helper_struct.pNotifyName = source.pNotifyName;
				this._helper_struct.pParameters = source.pParameters;
				this._helper_struct.pPrintProcessor = source.pPrintProcessor;
				this._helper_struct.pPrinterName = source.pPrinterName;
				this._helper_struct.pSecurityDescriptor = source.pSecurityDescriptor;
				this._helper_struct.pStatus = source.pStatus;
				this._helper_struct.pUserName = source.pUserName;
				// The second pass reads the public fields back from the helper, not from the
				// source, so when both passes finish the helper and the public fields hold the
				// same values.
				this.JobId = this._helper_struct.JobId;
				this.PagesPrinted = this._helper_struct.PagesPrinted;
				this.Position = this._helper_struct.Position;
				this.Priority = this._helper_struct.Priority;
				this.Size = this._helper_struct.Size;
				this.StartTime = this._helper_struct.StartTime;
				this.Status = this._helper_struct.Status;
				// An existing wrapper is refreshed in place, so other code holding that SYSTEMTIME
				// object sees the new values. A new wrapper is created only when the field is
				// null.
				global::com.ms.win32.SYSTEMTIME submitted = this.Submitted;
				if (submitted != null)
				{
					submitted.copyToJavaStruct(this._helper_struct.Submitted);
				}
				else
				{
					this.Submitted = (global::com.ms.win32.SYSTEMTIME)global::com.ms.win32.SYSTEMTIME.toJavaStruct(this._helper_struct.Submitted);
				}
				this.Time = this._helper_struct.Time;
				this.TotalPages = this._helper_struct.TotalPages;
				this.UntilTime = this._helper_struct.UntilTime;
				// String fields go through marshalToJavaString, while pDevMode and
				// pSecurityDescriptor below are plain int copies.
				this.pDatatype = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pDatatype);
				this.pDevMode = this._helper_struct.pDevMode;
				this.pDocument = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pDocument);
				this.pDriverName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pDriverName);
				this.pMachineName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pMachineName);
				this.pNotifyName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pNotifyName);
				this.pParameters = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pParameters);
				this.pPrintProcessor = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pPrintProcessor);
				this.pPrinterName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pPrinterName);
				this.pSecurityDescriptor = this._helper_struct.pSecurityDescriptor;
				this.pStatus = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pStatus);
				this.pUserName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.pUserName);
				// Clearing the guard lets the next copy in either direction run.
				this._status_field = 0;
				return;
			}
		}
		/// <summary>
		/// Returns a native address for the helper. The first call allocates native memory sized
		/// for the helper and caches its address (nothing shown frees it), and every call writes
		/// the current helper values to that address again. The
		/// public fields are not copied first, so call getUrtStruct beforehand when they have
		/// changed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual IntPtr getAddr()
		{
			if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
			{
				// The block is sized by Marshal.SizeOf of the helper, so its size follows the
				// helper's sequential layout with Pack 8 and its per-field MarshalAs rules.
				this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(this._helper_struct));
			}
			// Each call marshals the helper's current values. A second getAddr after getUrtStruct
			// therefore refreshes the same address instead of allocating a new block.
			System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
			return this._addr_of_struct_fld;
		}
		/// <summary>
		/// Reverse of copyToJavaStruct: the public fields go into the helper, with strings passed
		/// through marshalToSystemString. The helper object itself is returned rather than a copy,
		/// so a caller holding it sees any later copies made into it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public virtual object getUrtStruct()
		{
			// A guard of 1 means a copy is under way, and the helper is returned as it stands.
			if (this._status_field == 0)
			{
				this._status_field = 1;
				this._helper_struct.JobId = this.JobId;
				this._helper_struct.PagesPrinted = this.PagesPrinted;
				this._helper_struct.Position = this.Position;
				this._helper_struct.Priority = this.Priority;
				this._helper_struct.Size = this.Size;
				this._helper_struct.StartTime = this.StartTime;
				this._helper_struct.Status = this.Status;
				global::com.ms.win32.JOB_INFO_2.JOB_INFO_2Helper helper = this._helper_struct;
				global::com.ms.win32.SYSTEMTIME submitted = this.Submitted;
				// When Submitted is null, the helper's Submitted is not cleared and keeps any
				// value set by an earlier copy. A new wrapper's helper starts with null there.
				if (submitted != null)
				{
					// The nested wrapper runs its own getUrtStruct, and the helper it returns is
					// stored by reference.
					helper.Submitted = (global::com.ms.win32.SYSTEMTIME.SYSTEMTIMEHelper)submitted.getUrtStruct();
				}
				this._helper_struct.Time = this.Time;
				this._helper_struct.TotalPages = this.TotalPages;
				this._helper_struct.UntilTime = this.UntilTime;
				this._helper_struct.pDatatype = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pDatatype);
				this._helper_struct.pDevMode = this.pDevMode;
				this._helper_struct.pDocument = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pDocument);
				this._helper_struct.pDriverName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pDriverName);
				this._helper_struct.pMachineName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pMachineName);
				this._helper_struct.pNotifyName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pNotifyName);
				this._helper_struct.pParameters = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pParameters);
				this._helper_struct.pPrintProcessor = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pPrintProcessor);
				this._helper_struct.pPrinterName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pPrinterName);
				this._helper_struct.pSecurityDescriptor = this.pSecurityDescriptor;
				this._helper_struct.pStatus = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pStatus);
				this._helper_struct.pUserName = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.pUserName);
				// result and _helper_struct are the same object; the local only holds it across
				// the guard reset.
				global::com.ms.win32.JOB_INFO_2.JOB_INFO_2Helper result = this._helper_struct;
				this._status_field = 0;
				return result;
			}
			return this._helper_struct;
		}
		/// <summary>
		/// Replaces the helper without copying values or resetting a native address taken earlier.
		/// </summary>
		[JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void initStructHelper(object _struct_helper)
		{
			// A null argument is stored as is, and an object of any other type throws
			// InvalidCastException from this cast.
			this._helper_struct = (global::com.ms.win32.JOB_INFO_2.JOB_INFO_2Helper)_struct_helper;
		}
		/// <summary>
		/// Builds a wrapper from null, a native pointer or a helper. For example, passing helper h
		/// gives a wrapper whose helper is h itself and whose public fields equal h's fields. A
		/// later getUrtStruct on that wrapper then writes back into h.
		/// </summary>
		[JavaFlags(32777)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static object toJavaStruct(object _obj)
		{
			if (_obj == null)
			{
				return null;
			}
			object obj;
			// ptrToStruct reads the native record at the IntPtr into a helper, using the Class of
			// the wrapper type. Whatever it returns must be a JOB_INFO_2Helper for the cast below
			// to succeed.
			if (_obj is System.IntPtr)
			{
				obj = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(global::com.ms.win32.JOB_INFO_2)), (System.IntPtr)_obj);
			}
			else
			{
				// Any other object is taken as a helper, and the cast below throws
				// InvalidCastException if it is not one.
				obj = _obj;
			}
			global::com.ms.win32.JOB_INFO_2 instance = new JOB_INFO_2((JOB_INFO_2.JOB_INFO_2Helper)obj);
			// Fills the public fields from the wrapper's own helper, which is why
			// copyToJavaStruct's first pass is a self-copy here.
			instance.copyToJavaStruct(instance._helper_struct);
			return instance;
		}
	
		/// <summary>
		/// Under sequential layout with Pack 8, the field order in this class fixes the native
		/// offsets, so adding, removing or reordering fields shifts every later offset. CharSet
		/// Auto decides the character width of the LPTStr strings, which are marshaled as pointers.
		/// </summary>
		[JavaFlags(32809)]
		[StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
		[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
		public class JOB_INFO_2Helper
		{
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int JobId;
			[MarshalAs(UnmanagedType.LPTStr)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public string pPrinterName;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			public string pMachineName;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			public string pUserName;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			public string pDocument;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.LPTStr)]
			public string pNotifyName;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.LPTStr)]
			public string pDatatype;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			public string pPrintProcessor;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			public string pParameters;
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public string pDriverName;
			/// <summary>
			/// Marshaled as a 4-byte I4 like the other int fields, so this field takes four bytes
			/// in the native layout.
			/// </summary>
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int pDevMode;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.LPTStr)]
			[JavaFlags(32769)]
			public string pStatus;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int pSecurityDescriptor;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int Status;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int Priority;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int Position;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			[MarshalAs(UnmanagedType.I4)]
			public int StartTime;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int UntilTime;
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int TotalPages;
			[JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			public int Size;
			/// <summary>
			/// The nested helper is marshaled with UnmanagedType.Struct, so its own layout rules
			/// apply inside this record.
			/// </summary>
			[MarshalAs(UnmanagedType.Struct)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public SYSTEMTIME.SYSTEMTIMEHelper Submitted;
			[MarshalAs(UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[JavaFlags(32769)]
			public int Time;
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(UnmanagedType.I4)]
			[JavaFlags(32769)]
			public int PagesPrinted;
		
			/// <summary>
			/// Same clone pattern as the outer class: the runtime's clone call runs first and its
			/// result is discarded.
			/// </summary>
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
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
