/*
 * Keeps four 32-bit integers in two places: public instance fields that callers edit, and a nested
 * helper object whose fixed layout is what gets marshalled to native memory. Data comes in through
 * the constructors or through toJavaStruct, which wraps either a helper or an IntPtr and then
 * calls copyToJavaStruct to fill the public fields from the helper. Going the other way,
 * getUrtStruct copies the public fields into the helper before returning it. getAddr pins the
 * helper and writes it to its own address. A shared status flag makes each copy direction return
 * early, or skip its copy, while another copy is running.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
[assembly: AssemblyTrademark("")]
[assembly: AssemblyDefaultAlias("shared")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("")]
[assembly: AssemblyInformationalVersion("1.0.0")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: JavaAssembly("1;")]
namespace com.ms.win32
{
    /// <summary>
    /// Public field edits reach the helper only through getUrtStruct; getAddr writes the helper
    /// exactly as it stands, so calling getAddr alone after changing GenericRead sends the old
    /// value.
    /// </summary>
    [JavaStruct("com.ms.win32.GENERIC_MAPPING+GENERIC_MAPPINGHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class GENERIC_MAPPING : IJavaStruct
    {

        /// <summary>
        /// Held by reference, so getUrtStruct hands out this same object rather than a copy; it is
        /// replaced only by initStructHelper or the second constructor.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        GENERIC_MAPPINGHelper _helper_struct;

        /// <summary>
        /// 0 is idle and 1 is busy; both copy methods set it to 1 on entry and back to 0 before
        /// they return normally.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        int _status_field;

        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call stores the pinned helper's address here,
        /// and later calls reuse that address.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        System.IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Keeps the helper pinned so the cached address in _addr_of_struct_fld stays valid for
        /// later getAddr calls.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// These start at zero and diverge from the helper whenever one side is changed and no copy
        /// method has run since.
        /// </summary>
        public int GenericRead;
        public int GenericWrite;
        public int GenericExecute;
        public int GenericAll;
        /// <summary>
        /// Installs a fresh helper with all fields zero through initStructHelper, so both sides
        /// start equal at zero.
        /// </summary>
        public GENERIC_MAPPING()
        {
            _helper_struct = new GENERIC_MAPPINGHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Wraps the given helper without reading its values, so the public fields stay zero until
        /// copyToJavaStruct runs, as toJavaStruct does right after.
        /// </summary>
        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GENERIC_MAPPING(GENERIC_MAPPINGHelper _obj) { _helper_struct = _obj; }

        // JSL extension methods
        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() { 
        // ObjectImpl.clone runs before the shallow copy, and the shallow copy copies the helper
        // reference, so the clone and this object share one helper and one cached address.
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override System.String ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }

        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            // Only the nested helper type passes this test; any other type, and null, falls
            // through to the IllegalArgumentException.
            if (_new_data is GENERIC_MAPPINGHelper) {
            // If a copy is already in progress, this call returns silently and changes nothing.
            if (_status_field != 0) return;
            _status_field = 1; // go to busy state
            GENERIC_MAPPINGHelper typed_helper = (GENERIC_MAPPINGHelper)_new_data;

            // Copies the argument into this object's own helper first; when the argument is that
            // same helper, as toJavaStruct passes it, these lines leave it unchanged.
            _helper_struct.GenericAll = typed_helper.GenericAll;
            _helper_struct.GenericExecute = typed_helper.GenericExecute;
            _helper_struct.GenericRead = typed_helper.GenericRead;
            _helper_struct.GenericWrite = typed_helper.GenericWrite;

            // The public fields then take the helper's values unchanged, since each cast is int to
            // int; a helper GenericAll of 7 gives GenericAll 7.
            this.GenericAll = (int)_helper_struct.GenericAll;
            this.GenericExecute = (int)_helper_struct.GenericExecute;
            this.GenericRead = (int)_helper_struct.GenericRead;
            this.GenericWrite = (int)_helper_struct.GenericWrite;
            
            _status_field = 0; // back normal
            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.GENERIC_MAPPING+GENERIC_MAPPINGHelper");
            }
        }

        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr() {
            // The pin is made only once: the first call allocates the handle and caches the
            // address, and later calls go straight to the write.
            if (_addr_of_struct_fld == System.IntPtr.Zero) {
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Runs on every call, copying the helper's current fields to the pinned address, so
            // earlier writes to the helper are always picked up.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct() {
            GENERIC_MAPPINGHelper _local_retval;
            // While a copy is running, the helper is returned as it stands, without pulling in the
            // public fields.
            if (_status_field != 0) { _local_retval = _helper_struct; }
            else {
            _status_field = 1; // busy state

            // Each public field overwrites its helper counterpart, so the returned helper carries
            // the caller's latest edits.
            _helper_struct.GenericAll = (int)this.GenericAll;
            _helper_struct.GenericExecute = (int)this.GenericExecute;
            _helper_struct.GenericRead = (int)this.GenericRead;
            _helper_struct.GenericWrite = (int)this.GenericWrite;

            _local_retval = _helper_struct;
            _status_field = 0; // back to normal state
            }
            return _local_retval;
        }

        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper) { _helper_struct = (GENERIC_MAPPINGHelper)_struct_helper; }

        [JavaFlags(0x8009)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj) {
            if (_obj == null) return null;
            // An IntPtr is turned into an object by JavaStructMarshalHelper.ptrToStruct, using
            // this class's type; any other non-null argument must already be a helper, or the cast
            // throws InvalidCastException.
            GENERIC_MAPPING _new_obj = new GENERIC_MAPPING((GENERIC_MAPPINGHelper)((_obj is System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.GENERIC_MAPPING)), (System.IntPtr)_obj) : _obj));
            // Passing the object's own helper fills the public fields from it; without this step
            // they would all read zero.
            _new_obj.copyToJavaStruct(_new_obj._helper_struct);
            return _new_obj;
        }

        /// <summary>
        /// Sequential layout keeps the declared field order. Four 4-byte integers give a 16-byte
        /// block, and Pack = 8 adds no padding to it.
        /// </summary>
        [JavaFlags(0x8029)]
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class GENERIC_MAPPINGHelper
        {

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int GenericRead;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int GenericWrite;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int GenericExecute;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int GenericAll;
            public GENERIC_MAPPINGHelper()
            {
            }

            // JSL extension methods
            [JavaFlags(0x408005)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() { 
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
            }
            [JavaFlags(0x408001)]
            public override string ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }
        }
    }
}
