/*
 * Mirrors a file-dialog parameter block as a managed object with public fields, and moves its
 * values to and from a nested helper class whose sequential, one-byte-packed layout is what the
 * marshaller writes to native memory. getUrtStruct copies the public fields into the helper,
 * converting each string with JavaStructMarshalHelper.marshalToSystemString. getAddr then writes
 * that helper to a native block that is allocated once per instance. copyToJavaStruct runs the
 * other way: it copies a given helper into the owned one, then from there back into the public
 * fields. toJavaStruct builds a new instance from a helper or a native pointer, and a status flag
 * makes both copy methods skip their work while a copy is already underway on the same instance.
 */
using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
namespace com.ms.win32 {
    /// <summary>
    /// Both demands require full trust. LinkDemand checks the immediate caller that links to this
    /// type, and InheritanceDemand checks any class that derives from it.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [JavaStruct("com.ms.win32.OPENFILENAME+OPENFILENAMEHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class OPENFILENAME : IJavaStruct {
        /// <summary>
        /// These public fields hold the managed view. Copying to and from the helper goes by field
        /// name, so their order here does not affect the native layout, unlike the helper's order.
        /// Integer and short fields are copied unchanged, and only the String fields pass through a
        /// conversion.
        /// </summary>
        public int lStructSize;
        public int hwndOwner;
        public int hInstance;
        public String lpstrFilter;
        /// <summary>
        /// Although named like a string pointer, this field and lpfnHook are plain ints, so they
        /// pass through both copies as raw values with no string conversion.
        /// </summary>
        public int lpstrCustomFilter;
        public int nMaxCustFilter;
        public int nFilterIndex;
        public String lpstrFile;
        public int nMaxFile;
        public String lpstrFileTitle;
        public int nMaxFileTitle;
        public String lpstrInitialDir;
        public String lpstrTitle;
        public int Flags;
        /// <summary>
        /// nFileOffset and nFileExtension are 16-bit in both classes, matching the I2 marshalling
        /// declared on the helper.
        /// </summary>
        public short nFileOffset;
        public short nFileExtension;
        public String lpstrDefExt;
        public int lCustData;
        public int lpfnHook;
        public String lpTemplateName;

        /// <summary>
        /// This helper is filled by getUrtStruct and written out by getAddr. It is shared: the
        /// object that getUrtStruct returns is this same instance, not a copy.
        /// </summary>
        [JavaFlags(0x8082)]
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private OPENFILENAMEHelper _helper_struct;
        
        /// <summary>
        /// Re-entry guard, set to 1 while either copy method runs and back to 0 when it finishes.
        /// While it is nonzero, getUrtStruct returns the helper as it stands and copyToJavaStruct
        /// does nothing.
        /// </summary>
        [JavaFlags(0x8082)]
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        
        /// <summary>
        /// Native block used by getAddr. It stays IntPtr.Zero until the first getAddr call
        /// allocates it, and after that it keeps the same address for this instance.
        /// </summary>
        [JavaFlags(0x8082)]
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        
        [JavaFlags(0x8082)]
        [NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        
        /// <summary>
        /// Sets the size and two buffer-length defaults, then creates the owned helper. 76 equals
        /// the helper's packed size when each string pointer is 4 bytes: eighteen 4-byte fields
        /// give 72, and the two shorts add 4. These defaults live only in the public fields until
        /// getUrtStruct copies them into the helper.
        /// </summary>
        public OPENFILENAME() {
            lStructSize = 76;
            nMaxFile = 260;
            nMaxFileTitle = 260;
            _helper_struct = new OPENFILENAMEHelper();
            _status_field = 0;
            // initStructHelper stores its argument into _helper_struct. Because it is virtual, a
            // subclass override runs here and receives the newly created helper.
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Wraps an existing helper without setting any default or public field. The public fields
        /// stay zero or null until copyToJavaStruct fills them, which toJavaStruct does right after
        /// calling this constructor.
        /// </summary>
        [JavaFlags(0x8004)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public OPENFILENAME(OPENFILENAMEHelper _obj) {
            _helper_struct = _obj;
        }
        
        /// <summary>
        /// The value from ObjectImpl.clone is discarded. The returned object comes from
        /// base.MemberwiseClone, a shallow copy that shares this instance's helper and native
        /// address.
        /// </summary>
        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [JavaFlags(0x408001)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Accepts only an OPENFILENAMEHelper. Any other type raises IllegalArgumentException, and
        /// so does null, since the is test fails on null. Values move in two passes: from the
        /// argument into the owned helper, then from that helper into the public fields. When the
        /// argument is the owned helper itself, as in toJavaStruct, the first pass just assigns
        /// each field to itself.
        /// </summary>
        [JavaFlags(0x8001)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data) {
            if (_new_data is OPENFILENAMEHelper) {
                // Returns silently while another copy on this instance is in progress, leaving
                // both the helper and the public fields unchanged.
                if (_status_field != 0)
                    return;
                _status_field = 1;
                OPENFILENAMEHelper _new_obj = (OPENFILENAMEHelper)_new_data;
                _helper_struct.Flags = _new_obj.Flags;
                _helper_struct.hInstance = _new_obj.hInstance;
                _helper_struct.hwndOwner = _new_obj.hwndOwner;
                _helper_struct.lCustData = _new_obj.lCustData;
                _helper_struct.lStructSize = _new_obj.lStructSize;
                _helper_struct.lpTemplateName = _new_obj.lpTemplateName;
                _helper_struct.lpfnHook = _new_obj.lpfnHook;
                _helper_struct.lpstrCustomFilter = _new_obj.lpstrCustomFilter;
                _helper_struct.lpstrDefExt = _new_obj.lpstrDefExt;
                _helper_struct.lpstrFile = _new_obj.lpstrFile;
                _helper_struct.lpstrFileTitle = _new_obj.lpstrFileTitle;
                _helper_struct.lpstrFilter = _new_obj.lpstrFilter;
                _helper_struct.lpstrInitialDir = _new_obj.lpstrInitialDir;
                _helper_struct.lpstrTitle = _new_obj.lpstrTitle;
                _helper_struct.nFileExtension = _new_obj.nFileExtension;
                _helper_struct.nFileOffset = _new_obj.nFileOffset;
                _helper_struct.nFilterIndex = _new_obj.nFilterIndex;
                _helper_struct.nMaxCustFilter = _new_obj.nMaxCustFilter;
                _helper_struct.nMaxFile = _new_obj.nMaxFile;
                _helper_struct.nMaxFileTitle = _new_obj.nMaxFileTitle;
                // Second pass: string fields go back through marshalToJavaString, while int and
                // short fields are assigned directly.
                Flags = _helper_struct.Flags;
                hInstance = _helper_struct.hInstance;
                hwndOwner = _helper_struct.hwndOwner;
                lCustData = _helper_struct.lCustData;
                lStructSize = _helper_struct.lStructSize;
                lpTemplateName = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpTemplateName);
                lpfnHook = _helper_struct.lpfnHook;
                lpstrCustomFilter = _helper_struct.lpstrCustomFilter;
                lpstrDefExt = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrDefExt);
                lpstrFile = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrFile);
                lpstrFileTitle = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrFileTitle);
                lpstrFilter = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrFilter);
                lpstrInitialDir = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrInitialDir);
                lpstrTitle = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrTitle);
                nFileExtension = _helper_struct.nFileExtension;
                nFileOffset = _helper_struct.nFileOffset;
                nFilterIndex = _helper_struct.nFilterIndex;
                nMaxCustFilter = _helper_struct.nMaxCustFilter;
                nMaxFile = _helper_struct.nMaxFile;
                nMaxFileTitle = _helper_struct.nMaxFileTitle;
                // Clearing the flag here lets later calls to either copy method run again.
                _status_field = 0;
                return ;
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.OPENFILENAME+OPENFILENAMEHelper");
            }
        }
        
        [JavaFlags(0x8001)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual IntPtr getAddr() {
            // The native block is allocated only on the first call. Later calls reuse the same
            // address, so callers may hold on to the returned pointer across calls.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero)) {
                // The block size is taken from the helper type's marshalled layout rather than
                // from lStructSize.
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(OPENFILENAMEHelper)));
            }
            // The current helper contents are written to the native address on every call, so the
            // returned pointer reflects the latest getUrtStruct result rather than the state at
            // allocation time.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        /// <summary>
        /// Copies every public field into the owned helper and returns that helper. Strings go
        /// through marshalToSystemString and numbers are copied unchanged. Since the result is the
        /// shared helper, a later getAddr call writes exactly these values.
        /// </summary>
        [JavaFlags(0x8001)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Object getUrtStruct() {
            // If a copy is already in progress, the helper is returned in whatever state it
            // currently holds, without refreshing it from the public fields.
            if (_status_field != 0) {
                return _helper_struct;
            }
            OPENFILENAMEHelper _ret_val;
            _status_field = 1;
            _helper_struct.Flags = Flags;
            _helper_struct.hInstance = hInstance;
            _helper_struct.hwndOwner = hwndOwner;
            _helper_struct.lCustData = lCustData;
            _helper_struct.lStructSize = lStructSize;
            _helper_struct.lpTemplateName = JavaStructMarshalHelper.marshalToSystemString(lpTemplateName);
            _helper_struct.lpfnHook = lpfnHook;
            _helper_struct.lpstrCustomFilter = lpstrCustomFilter;
            _helper_struct.lpstrDefExt = JavaStructMarshalHelper.marshalToSystemString(lpstrDefExt);
            _helper_struct.lpstrFile = JavaStructMarshalHelper.marshalToSystemString(lpstrFile);
            _helper_struct.lpstrFileTitle = JavaStructMarshalHelper.marshalToSystemString(lpstrFileTitle);
            _helper_struct.lpstrFilter = JavaStructMarshalHelper.marshalToSystemString(lpstrFilter);
            _helper_struct.lpstrInitialDir = JavaStructMarshalHelper.marshalToSystemString(lpstrInitialDir);
            _helper_struct.lpstrTitle = JavaStructMarshalHelper.marshalToSystemString(lpstrTitle);
            _helper_struct.nFileExtension = nFileExtension;
            _helper_struct.nFileOffset = nFileOffset;
            _helper_struct.nFilterIndex = nFilterIndex;
            _helper_struct.nMaxCustFilter = nMaxCustFilter;
            _helper_struct.nMaxFile = nMaxFile;
            _helper_struct.nMaxFileTitle = nMaxFileTitle;
            _ret_val = _helper_struct;
            _status_field = 0;
            return _ret_val;
        }
        
        /// <summary>
        /// Casts and stores the argument. A non-helper argument fails the cast with
        /// InvalidCastException, while null passes the cast and is stored as is.
        /// </summary>
        [JavaFlags(0x8004)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper) {
            _helper_struct = (OPENFILENAMEHelper)_struct_helper;
        }
        
        /// <summary>
        /// Accepts null, an IntPtr to native memory, or a helper object, and returns null for null.
        /// An IntPtr is first read through JavaStructMarshalHelper.ptrToStruct. Any other value is
        /// used directly, so a non-helper fails the cast when the new instance is built. The new
        /// instance then copies its own helper into its public fields.
        /// </summary>
        [JavaFlags(0x8009)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj) {
            if (_obj == null) {
                return null;
            }
            Object _obj_local = ((_obj.GetType().Equals(typeof(IntPtr))) ? ((Object)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(OPENFILENAME)), (IntPtr)_obj)) : _obj);
            OPENFILENAME _urt_struct = new OPENFILENAME((OPENFILENAMEHelper)_obj_local);
            _urt_struct.copyToJavaStruct(_urt_struct._helper_struct);
            return _urt_struct;
        }
        
        /// <summary>
        /// Field order, Pack = 1 and the MarshalAs types below define the native layout byte for
        /// byte. Adding, removing or reordering fields changes the marshalled size and every later
        /// offset.
        /// </summary>
        [JavaFlags(0x8029)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        public class OPENFILENAMEHelper {
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lStructSize;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int hwndOwner;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int hInstance;
            
            /// <summary>
            /// Each LPTStr field is marshalled as a pointer to a null-terminated string, in the
            /// character set that CharSet.Auto selects for the platform.
            /// </summary>
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpstrFilter;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lpstrCustomFilter;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int nMaxCustFilter;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int nFilterIndex;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpstrFile;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int nMaxFile;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpstrFileTitle;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int nMaxFileTitle;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpstrInitialDir;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpstrTitle;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int Flags;
            
            /// <summary>
            /// The two I2 fields together take the 4 bytes that the size arithmetic in the outer
            /// constructor counts for them.
            /// </summary>
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short nFileOffset;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short nFileExtension;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpstrDefExt;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lCustData;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int lpfnHook;
            
            [JavaFlags(0x8001)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public String lpTemplateName;
            
            /// <summary>
            /// Leaves every field zero or null. Values arrive later through getUrtStruct or, in
            /// toJavaStruct, from native memory.
            /// </summary>
            public OPENFILENAMEHelper() {
            }
            
            /// <summary>
            /// As in the outer class, the returned copy is shallow and the ObjectImpl.clone result
            /// is not used.
            /// </summary>
            [JavaFlags(0x408005)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [JavaFlags(0x408001)]
            public override String ToString() {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
