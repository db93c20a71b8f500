/*
 * Mirrors a print-dialog structure as public int and short fields, and keeps a second copy in a
 * nested helper class whose sequential, one-byte-packed layout is the form that gets marshaled to
 * native memory. getUrtStruct pushes the public fields into the helper and returns it.
 * copyToJavaStruct pulls values from a supplied helper into the owned helper and then into the
 * public fields. getAddr pins the helper once and writes its marshaled form to the pinned address
 * on every call. toJavaStruct builds an instance from either a helper object or a native pointer,
 * and a shared status flag makes the copy methods skip their work while a copy is already under
 * way.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@serialization;
using com.ms.vjsharp.@struct;
namespace com.ms.vjsharp.win32
{
    /// <summary>
    /// Each public field below has a same-named twin in PRINTDLGHelper; nothing copies on
    /// assignment, so the two sets agree only after getUrtStruct or copyToJavaStruct has run.
    /// </summary>
    [JavaStruct("com.ms.vjsharp.win32.PRINTDLG+PRINTDLGHelper"), JavaFlags(4130), EditorBrowsable(EditorBrowsableState.Never), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    internal class PRINTDLG : IJavaStruct
    {
        // Public fields
        public int lStructSize = 0;

        public int hwndOwner = 0;

        public int hDevMode = 0;

        public int hDevNames = 0;

        public int hDC = 0;

        public int Flags = 0;

        /// <summary>
        /// The page range and copy count are 16-bit shorts, matching the I2 fields of the helper;
        /// every other field, handles and pointers included, is a 32-bit int.
        /// </summary>
        public short nFromPage = 0;

        public short nToPage = 0;

        public short nMinPage = 0;
        
        public short nMaxPage = 0;
        
        public short nCopies = 0;

        public int hInstance = 0;

        public int lCustData = 0;
        
        public int lpfnPrintHook = 0;

        public int lpfnSetupHook = 0;

        public int lpPrintTemplateName = 0;

        public int lpSetupTemplateName = 0;

        public int hPrintTemplate = 0;

        public int hSetupTemplate = 0;
        
        // Fields required for the IJavaStruct inteface implementation
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private PRINTDLGHelper _helper_struct = null;

        /// <summary>
        /// Set to 1 while getUrtStruct or copyToJavaStruct is copying; a call that finds it at 1
        /// returns early instead of copying, and both methods put it back to 0 when done.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private int _status_field = 0;

        /// <summary>
        /// Zero until the first getAddr call pins the helper; getAddr treats zero as "no pin yet"
        /// and keeps the address after that.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld = (IntPtr) 0;

        /// <summary>
        /// Holds the pinned handle taken by getAddr; until then it is the default, unallocated
        /// handle.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private GCHandle _gc_handle_fld = new GCHandle();
        
        // Constructor
        [JavaFlags(4098)]
        public PRINTDLG() 
        {
            // The new helper starts with every field zero, like the public fields, so both copies
            // agree at construction.
            _helper_struct = new PRINTDLGHelper();
            _status_field = 0;
            // Stores the helper through the same path used for any helper, leaving _helper_struct
            // on the object just created.
            this.initStructHelper(_helper_struct);
        }  
        
        // Constructor used in the toJavaStruct method
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
        public PRINTDLG(PRINTDLGHelper _obj) 
        {
            // Wraps the given helper as-is without copying; the public fields stay zero until
            // copyToJavaStruct runs, which toJavaStruct does right after this constructor.
            _helper_struct = _obj;
        }
        
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
        public virtual object MemberwiseClone()
        {
 
            // ObjectImpl.clone is called first and its result dropped; the returned copy comes
            // from base.MemberwiseClone, which is shallow, so the clone shares _helper_struct, the
            // GCHandle and the cached address with this instance.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        } 
        
        // Overrides Object.ToString()
        [JavaFlags(0x408001)]
        public override String ToString()
        {
 
            return ObjectImpl.jloToString(this);
        } 
        
        // Methods that implement the IJavaStruct interface
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
  
            // The is test fails on null as well as on any other type, so both go to the
            // IllegalArgumentException branch.
            if (_new_data is PRINTDLGHelper) 
            {
                // Returning here during a copy leaves both the helper and the public fields
                // unchanged.
                if (_status_field != 0)
                    return;
                    _status_field = 1;
                    PRINTDLGHelper source = (PRINTDLGHelper) _new_data;
                                        // Values go first into the owned helper and then from it
                                        // into the public fields, so afterwards both copies hold
                                        // the source's values; when toJavaStruct passes the owned
                                        // helper itself, this first step assigns each field to
                                        // itself.
                                        _helper_struct.Flags = source.Flags;
                                        _helper_struct.hDC = source.hDC;
                                        _helper_struct.hDevMode = source.hDevMode;
                                        _helper_struct.hDevNames = source.hDevNames;
                                        _helper_struct.hInstance = source.hInstance;
                                        _helper_struct.hPrintTemplate = source.hPrintTemplate;
                                        _helper_struct.hSetupTemplate = source.hSetupTemplate;
                                        _helper_struct.hwndOwner = source.hwndOwner;
                                        _helper_struct.lCustData = source.lCustData;
                                        _helper_struct.lStructSize = source.lStructSize;
                                        _helper_struct.lpPrintTemplateName = source.lpPrintTemplateName;
                                        _helper_struct.lpSetupTemplateName = source.lpSetupTemplateName;
                                        _helper_struct.lpfnPrintHook = source.lpfnPrintHook;
                                        _helper_struct.lpfnSetupHook = source.lpfnSetupHook;
                                        _helper_struct.nCopies = source.nCopies;
                                        _helper_struct.nFromPage = source.nFromPage;
                                        _helper_struct.nMaxPage = source.nMaxPage;
                                        _helper_struct.nMinPage = source.nMinPage;
                                        _helper_struct.nToPage = source.nToPage;
                        
                    this.Flags = _helper_struct.Flags;
                    this.hDC = _helper_struct.hDC;
                    this.hDevMode = _helper_struct.hDevMode;
                    this.hDevNames = _helper_struct.hDevNames;
                    this.hInstance = _helper_struct.hInstance;
                    this.hPrintTemplate = _helper_struct.hPrintTemplate;
                    this.hSetupTemplate = _helper_struct.hSetupTemplate;
                    this.hwndOwner = _helper_struct.hwndOwner;
                    this.lCustData = _helper_struct.lCustData;
                    this.lStructSize = _helper_struct.lStructSize;
                    this.lpPrintTemplateName = _helper_struct.lpPrintTemplateName;
                    this.lpSetupTemplateName = _helper_struct.lpSetupTemplateName;
                    this.lpfnPrintHook = _helper_struct.lpfnPrintHook;
                    this.lpfnSetupHook = _helper_struct.lpfnSetupHook;
                    this.nCopies = _helper_struct.nCopies;
                    this.nFromPage = _helper_struct.nFromPage;
                    this.nMaxPage = _helper_struct.nMaxPage;
                    this.nMinPage = _helper_struct.nMinPage;
                    this.nToPage = _helper_struct.nToPage;
                // Clearing the flag lets the next copy in either direction proceed.
                _status_field = 0;
                return;
            }
            else 
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.PRINTDLG+PRINTDLGHelper");
            }
        }  
        
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public virtual IntPtr getAddr() 
        {
            // The helper is pinned only once; if initStructHelper later swaps in another helper,
            // the cached address still refers to the first one.
            if (_addr_of_struct_fld.Equals((IntPtr) 0))
            {
                    // A pinned handle keeps the garbage collector from moving the helper, so the
                    // address stays valid across calls.
                    _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                    _addr_of_struct_fld = (IntPtr) _gc_handle_fld.AddrOfPinnedObject();
            }
    
            // Writes the helper's current values in their marshaled layout to the address on every
            // call; values set on the public fields get there only if getUrtStruct has copied them
            // into the helper first, and the false argument means nothing already held there is
            // released before writing.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                    
            return _addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public virtual object getUrtStruct() 
        {
            object _return_value_of_function = default(object);
            // During a copy the helper is returned as it stands, without taking in the public
            // fields.
            if (_status_field != 0)
                return _helper_struct;
                _status_field = 1;
                            // Copies every public field into the helper, so the returned object
                            // carries the values a caller set on this instance.
                            _helper_struct.Flags = Flags;
                            _helper_struct.hDC = hDC;
                            _helper_struct.hDevMode = hDevMode;
                            _helper_struct.hDevNames = hDevNames;
                            _helper_struct.hInstance = hInstance;
                            _helper_struct.hPrintTemplate = hPrintTemplate;
                            _helper_struct.hSetupTemplate = hSetupTemplate;
                            _helper_struct.hwndOwner = hwndOwner;
                            _helper_struct.lCustData = lCustData;
                            _helper_struct.lStructSize = lStructSize;
                            _helper_struct.lpPrintTemplateName = lpPrintTemplateName;
                            _helper_struct.lpSetupTemplateName = lpSetupTemplateName;
                            _helper_struct.lpfnPrintHook = lpfnPrintHook;
                            _helper_struct.lpfnSetupHook = lpfnSetupHook;
                            _helper_struct.nCopies = nCopies;
                            _helper_struct.nFromPage = nFromPage;
                            _helper_struct.nMaxPage = nMaxPage;
                            _helper_struct.nMinPage = nMinPage;
                            _helper_struct.nToPage = nToPage;
                
                _return_value_of_function = _helper_struct;
            _status_field = 0;
    
            return _return_value_of_function;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
        public virtual void initStructHelper(Object _struct_helper) 
        {
            // The cast throws InvalidCastException for any object that is not a PRINTDLGHelper; a
            // null argument passes and leaves _helper_struct null.
            _helper_struct = (PRINTDLGHelper) _struct_helper;
        }
        
        // Creates an instance from a helper object or from a pointer to unmanaged memory
        // holding the structure
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj) 
        {
            // A null input yields null rather than an empty instance.
            if (_obj == null)
                return null;
            
            // An IntPtr is handed to JavaStructMarshalHelper.ptrToStruct with the class for
            // PRINTDLG and the result is cast to the helper; any other object is cast straight to
            // PRINTDLGHelper, which throws InvalidCastException if it is not one.
            PRINTDLG obj = new PRINTDLG((!(_obj is IntPtr)) ? (PRINTDLGHelper) _obj : ((PRINTDLGHelper) (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PRINTDLG)), (IntPtr) _obj))));
            // Passing the instance's own helper fills the public fields from it, so the returned
            // object reads the same values the helper holds.
            obj.copyToJavaStruct(obj._helper_struct);
            
            return obj;
        }
        
        // Inner class representing the underlying structure used by the Marshal service
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=1), JavaFlags(36906), EditorBrowsable(EditorBrowsableState.Never)]
        internal class PRINTDLGHelper
        {
            // Public fields
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public int lStructSize = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int hwndOwner = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int hDevMode = 0;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public int hDevNames = 0;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public int hDC = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int Flags = 0;

            /// <summary>
            /// With Pack=1 no padding is inserted: the six ints before this field fill offsets 0 to
            /// 23, the five shorts take 24 to 33, and hInstance therefore starts at offset 34,
            /// which is not a multiple of four.
            /// </summary>
            [JavaFlags(32769), MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never)]
            public short nFromPage = 0;

            [MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public short nToPage = 0;

            [MarshalAs(UnmanagedType.I2), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public short nMinPage = 0;

            [JavaFlags(32769), MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never)]
            public short nMaxPage = 0;

            [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I2)]
            public short nCopies = 0;

            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
            public int hInstance = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int lCustData = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int lpfnPrintHook = 0;

            [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int lpfnSetupHook = 0;

            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
            public int lpPrintTemplateName = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int lpSetupTemplateName = 0;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public int hPrintTemplate = 0;

            /// <summary>
            /// The eight ints from hInstance run from offset 34 to 65, so the marshaled structure
            /// is 66 bytes, the amount Marshal.StructureToPtr writes in getAddr.
            /// </summary>
            [JavaFlags(32769), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int hSetupTemplate = 0;
            
            /// <summary>
            /// Same pattern as the outer class: ObjectImpl.clone runs first, then a shallow copy of
            /// the fields is returned.
            /// </summary>
            [JavaFlags(0x408005), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual Object MemberwiseClone()
            {
     
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [JavaFlags(0x408001)]
            public override String ToString()
            {
     
                return ObjectImpl.jloToString(this);
            } 
        }
    }
}
