/*
 * Keeps a device-mode record in two forms: public fields that callers read and write, and a
 * private nested helper with sequential layout that the interop marshaller can lay out in native
 * memory. getUrtStruct pushes the public fields into the helper before handing it out.
 * copyToJavaStruct pulls a helper's values into the held helper and then into the public fields.
 * toJavaStruct builds an instance from a helper or a native pointer, and getAddr pins the helper
 * and writes its current contents to the pinned address. A status flag, 1 while a copy runs, makes
 * a nested copy call return early.
 */
namespace com.ms.vjsharp.win32 {
    
    /// <summary>
    /// The link demand requires full trust of any immediate caller that links to this class. The
    /// JavaStruct attribute names the nested helper as this class's marshalling counterpart.
    /// </summary>
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaStruct("com.ms.vjsharp.win32.DEVMODE+DEVMODEHelper"), global::com.ms.vjsharp.cor.JavaFlags(4146)]
    internal sealed class DEVMODE : global::com.ms.vjsharp.@struct.IJavaStruct {
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private DEVMODEHelper _helper_struct;
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.IntPtr _addr_of_struct_fld;
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.NonSerialized, System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        public DEVMODE() {
            this._helper_struct = new DEVMODEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DEVMODE(DEVMODEHelper _obj) {
            this._helper_struct = _obj;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new object MemberwiseClone() {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void copyToJavaStruct(object _new_data) {
            if (_new_data is DEVMODEHelper) {
                // Re-entrancy guard: if another copy is already under way, the call returns
                // silently and copies nothing.
                if (this._status_field != 0) {
                    return;
                }
                // Marks the copy as running; the flag is cleared only on the normal exit below.
                this._status_field = 1;
                DEVMODEHelper devmodeHelper = (DEVMODEHelper)_new_data;
                // First stage copies all 34 fields. A field added to the record must be added
                // here, in the second stage, in getUrtStruct and in the helper, or it will
                // silently stop travelling.
                this._helper_struct.dmBitsPerPel = devmodeHelper.dmBitsPerPel;
                this._helper_struct.dmCollate = devmodeHelper.dmCollate;
                this._helper_struct.dmColor = devmodeHelper.dmColor;
                this._helper_struct.dmCopies = devmodeHelper.dmCopies;
                this._helper_struct.dmDefaultSource = devmodeHelper.dmDefaultSource;
                this._helper_struct.dmDeviceName = devmodeHelper.dmDeviceName;
                this._helper_struct.dmDisplayFlags = devmodeHelper.dmDisplayFlags;
                this._helper_struct.dmDisplayFrequency = devmodeHelper.dmDisplayFrequency;
                this._helper_struct.dmDitherType = devmodeHelper.dmDitherType;
                this._helper_struct.dmDriverExtra = devmodeHelper.dmDriverExtra;
                this._helper_struct.dmDriverVersion = devmodeHelper.dmDriverVersion;
                this._helper_struct.dmDuplex = devmodeHelper.dmDuplex;
                this._helper_struct.dmFields = devmodeHelper.dmFields;
                this._helper_struct.dmFormName = devmodeHelper.dmFormName;
                this._helper_struct.dmICCManufacturer = devmodeHelper.dmICCManufacturer;
                this._helper_struct.dmICCModel = devmodeHelper.dmICCModel;
                this._helper_struct.dmICMIntent = devmodeHelper.dmICMIntent;
                this._helper_struct.dmICMMethod = devmodeHelper.dmICMMethod;
                this._helper_struct.dmLogPixels = devmodeHelper.dmLogPixels;
                this._helper_struct.dmMediaType = devmodeHelper.dmMediaType;
                this._helper_struct.dmOrientation = devmodeHelper.dmOrientation;
                this._helper_struct.dmPanningHeight = devmodeHelper.dmPanningHeight;
                this._helper_struct.dmPanningWidth = devmodeHelper.dmPanningWidth;
                this._helper_struct.dmPaperLength = devmodeHelper.dmPaperLength;
                this._helper_struct.dmPaperSize = devmodeHelper.dmPaperSize;
                this._helper_struct.dmPaperWidth = devmodeHelper.dmPaperWidth;
                this._helper_struct.dmPelsHeight = devmodeHelper.dmPelsHeight;
                this._helper_struct.dmPelsWidth = devmodeHelper.dmPelsWidth;
                this._helper_struct.dmPrintQuality = devmodeHelper.dmPrintQuality;
                this._helper_struct.dmScale = devmodeHelper.dmScale;
                this._helper_struct.dmSize = devmodeHelper.dmSize;
                this._helper_struct.dmSpecVersion = devmodeHelper.dmSpecVersion;
                this._helper_struct.dmTTOption = devmodeHelper.dmTTOption;
                this._helper_struct.dmYResolution = devmodeHelper.dmYResolution;
                // Second stage reads from the held helper rather than the source, so the public
                // fields get exactly what was just stored. When the source is the held helper
                // itself, as in toJavaStruct, the first stage is a self-assignment and only this
                // stage changes anything.
                this.dmBitsPerPel = this._helper_struct.dmBitsPerPel;
                this.dmCollate = this._helper_struct.dmCollate;
                this.dmColor = this._helper_struct.dmColor;
                this.dmCopies = this._helper_struct.dmCopies;
                this.dmDefaultSource = this._helper_struct.dmDefaultSource;
                this.dmDeviceName = this._helper_struct.dmDeviceName;
                this.dmDisplayFlags = this._helper_struct.dmDisplayFlags;
                this.dmDisplayFrequency = this._helper_struct.dmDisplayFrequency;
                this.dmDitherType = this._helper_struct.dmDitherType;
                this.dmDriverExtra = this._helper_struct.dmDriverExtra;
                this.dmDriverVersion = this._helper_struct.dmDriverVersion;
                this.dmDuplex = this._helper_struct.dmDuplex;
                this.dmFields = this._helper_struct.dmFields;
                this.dmFormName = this._helper_struct.dmFormName;
                this.dmICCManufacturer = this._helper_struct.dmICCManufacturer;
                this.dmICCModel = this._helper_struct.dmICCModel;
                this.dmICMIntent = this._helper_struct.dmICMIntent;
                this.dmICMMethod = this._helper_struct.dmICMMethod;
                this.dmLogPixels = this._helper_struct.dmLogPixels;
                this.dmMediaType = this._helper_struct.dmMediaType;
                this.dmOrientation = this._helper_struct.dmOrientation;
                this.dmPanningHeight = this._helper_struct.dmPanningHeight;
                this.dmPanningWidth = this._helper_struct.dmPanningWidth;
                this.dmPaperLength = this._helper_struct.dmPaperLength;
                this.dmPaperSize = this._helper_struct.dmPaperSize;
                this.dmPaperWidth = this._helper_struct.dmPaperWidth;
                this.dmPelsHeight = this._helper_struct.dmPelsHeight;
                this.dmPelsWidth = this._helper_struct.dmPelsWidth;
                this.dmPrintQuality = this._helper_struct.dmPrintQuality;
                this.dmScale = this._helper_struct.dmScale;
                this.dmSize = this._helper_struct.dmSize;
                this.dmSpecVersion = this._helper_struct.dmSpecVersion;
                this.dmTTOption = this._helper_struct.dmTTOption;
                this.dmYResolution = this._helper_struct.dmYResolution;
                // Clearing the flag lets later copies and getUrtStruct refresh again.
                this._status_field = 0;
                return;
            }
            // Reached for null and for any object that is not a DEVMODEHelper.
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.DEVMODE+DEVMODEHelper");
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public System.IntPtr getAddr() {
            // IntPtr.Zero is the sentinel for "not yet pinned", so the pin and the address are
            // taken once per instance.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                // A pinned handle keeps the garbage collector from moving the helper, so the
                // address taken next stays valid across calls.
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Passing false for fDeleteOld skips releasing whatever the block held before; every
            // field is a plain integer, so there is nothing to free.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public object getUrtStruct() {
            if (this._status_field != 0) {
                return this._helper_struct;
            }
            this._status_field = 1;
            // Copies all 34 public fields into the helper, in the same order as the lists in
            // copyToJavaStruct.
            this._helper_struct.dmBitsPerPel = this.dmBitsPerPel;
            this._helper_struct.dmCollate = this.dmCollate;
            this._helper_struct.dmColor = this.dmColor;
            this._helper_struct.dmCopies = this.dmCopies;
            this._helper_struct.dmDefaultSource = this.dmDefaultSource;
            this._helper_struct.dmDeviceName = this.dmDeviceName;
            this._helper_struct.dmDisplayFlags = this.dmDisplayFlags;
            this._helper_struct.dmDisplayFrequency = this.dmDisplayFrequency;
            this._helper_struct.dmDitherType = this.dmDitherType;
            this._helper_struct.dmDriverExtra = this.dmDriverExtra;
            this._helper_struct.dmDriverVersion = this.dmDriverVersion;
            this._helper_struct.dmDuplex = this.dmDuplex;
            this._helper_struct.dmFields = this.dmFields;
            this._helper_struct.dmFormName = this.dmFormName;
            this._helper_struct.dmICCManufacturer = this.dmICCManufacturer;
            this._helper_struct.dmICCModel = this.dmICCModel;
            this._helper_struct.dmICMIntent = this.dmICMIntent;
            this._helper_struct.dmICMMethod = this.dmICMMethod;
            this._helper_struct.dmLogPixels = this.dmLogPixels;
            this._helper_struct.dmMediaType = this.dmMediaType;
            this._helper_struct.dmOrientation = this.dmOrientation;
            this._helper_struct.dmPanningHeight = this.dmPanningHeight;
            this._helper_struct.dmPanningWidth = this.dmPanningWidth;
            this._helper_struct.dmPaperLength = this.dmPaperLength;
            this._helper_struct.dmPaperSize = this.dmPaperSize;
            this._helper_struct.dmPaperWidth = this.dmPaperWidth;
            this._helper_struct.dmPelsHeight = this.dmPelsHeight;
            this._helper_struct.dmPelsWidth = this.dmPelsWidth;
            this._helper_struct.dmPrintQuality = this.dmPrintQuality;
            this._helper_struct.dmScale = this.dmScale;
            this._helper_struct.dmSize = this.dmSize;
            this._helper_struct.dmSpecVersion = this.dmSpecVersion;
            this._helper_struct.dmTTOption = this.dmTTOption;
            this._helper_struct.dmYResolution = this.dmYResolution;
            // The result is taken before the flag is cleared, so the flag is already back at 0
            // when the caller gets the helper.
            object result = this._helper_struct;
            this._status_field = 0;
            return result;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32772), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public void initStructHelper(object _struct_helper) {
            this._helper_struct = (DEVMODEHelper)_struct_helper;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32777), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj) {
            if (_obj == null) {
                return null;
            }
            DEVMODE devmode = new DEVMODE(!(_obj is System.IntPtr) ? (DEVMODEHelper)_obj : (DEVMODEHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(DEVMODE)), (System.IntPtr)_obj));
            // Passing the wrapper's own helper makes the first copy stage a no-op and the second
            // fill the public fields. The status is 0 on a fresh instance, so the guard lets the
            // copy run.
            devmode.copyToJavaStruct(devmode._helper_struct);
            return devmode;
        }
        /// <summary>
        /// The public fields mirror the helper one for one by name and type. Writes here stay local
        /// until getUrtStruct copies them into the helper.
        /// </summary>
        public int dmDeviceName;
        public short dmSpecVersion;
        public short dmDriverVersion;
        public short dmSize;
        public short dmDriverExtra;
        public int dmFields;
        public short dmOrientation;
        public short dmPaperSize;
        public short dmPaperLength;
        public short dmPaperWidth;
        public short dmScale;
        public short dmCopies;
        public short dmDefaultSource;
        public short dmPrintQuality;
        public short dmColor;
        public short dmDuplex;
        public short dmYResolution;
        public short dmTTOption;
        public short dmCollate;
        public int dmFormName;
        public short dmLogPixels;
        public int dmBitsPerPel;
        public int dmPelsWidth;
        public int dmPelsHeight;
        public int dmDisplayFlags;
        public int dmDisplayFrequency;
        public int dmICMMethod;
        public int dmICMIntent;
        public int dmMediaType;
        public int dmDitherType;
        public int dmICCManufacturer;
        public int dmICCModel;
        public int dmPanningWidth;
        public int dmPanningHeight;
        /// <summary>
        /// Sequential layout means the field order below fixes the native offsets, so reordering or
        /// retyping a field moves every later offset. Every field is a 2- or 4-byte integer, so
        /// alignment never exceeds 4 and Pack=8 has no effect. The layout totals 104 bytes.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(36922), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8, CharSet=System.Runtime.InteropServices.CharSet.Unicode), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class DEVMODEHelper {
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmDeviceName;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmSpecVersion;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmDriverVersion;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmSize;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmDriverExtra;
            /// <summary>
            /// Lands at offset 12 with no padding, because the four shorts before it end exactly on
            /// a 4-byte boundary.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmFields;
            /// <summary>
            /// Thirteen shorts run from offset 16 through dmCollate at offset 40.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmOrientation;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmPaperSize;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmPaperLength;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmPaperWidth;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmScale;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmCopies;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmDefaultSource;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmPrintQuality;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmColor;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmDuplex;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmYResolution;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmTTOption;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmCollate;
            /// <summary>
            /// dmCollate ends at offset 42, so two padding bytes push this int to offset 44.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmFormName;
            /// <summary>
            /// Offset 48; another two padding bytes follow it.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public short dmLogPixels;
            /// <summary>
            /// Aligned to offset 52. It and the twelve ints after it fill offsets 52 to 103, which
            /// brings the total to 104.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmBitsPerPel;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmPelsWidth;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmPelsHeight;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmDisplayFlags;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmDisplayFrequency;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmICMMethod;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmICMIntent;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmMediaType;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmDitherType;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmICCManufacturer;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmICCModel;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmPanningWidth;
            [global::com.ms.vjsharp.cor.JavaFlags(32769), System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int dmPanningHeight;
            /// <summary>
            /// All fields start at zero; the outer default constructor relies on this parameterless
            /// constructor.
            /// </summary>
            public DEVMODEHelper() {
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public new object MemberwiseClone() {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString() {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
