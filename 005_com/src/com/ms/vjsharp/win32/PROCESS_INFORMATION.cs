/*
 * Mirrors a structure of four 32-bit int values as public fields, with a nested helper class
 * holding the same fields in a sequential layout for marshaling. getUrtStruct copies the public
 * fields into the helper and returns it, while copyToJavaStruct copies a supplied helper into the
 * owned helper and then into the public fields. getAddr pins the helper on first use and writes
 * its marshaled form to that address on each call. toJavaStruct creates an instance from a helper
 * or a native pointer and fills the public fields before returning it, and a shared status flag
 * stops either copy method from copying while a copy is under way.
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
    /// The four public fields are duplicated in PROCESS_INFORMATIONHelper; the two sets can differ
    /// until one of the copy methods runs.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), JavaStruct("com.ms.vjsharp.win32.PROCESS_INFORMATION+PROCESS_INFORMATIONHelper"), JavaFlags(4130), EditorBrowsable(EditorBrowsableState.Never)]
    internal class PROCESS_INFORMATION : IJavaStruct
    {
        // Public fields
        public int hProcess = 0;

        public int hThread = 0;

        public int dwProcessId = 0;

        public int dwThreadId = 0;
        
        // Fields required for the IJavaStruct inteface implementation
        [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private PROCESS_INFORMATIONHelper _helper_struct = null;

        /// <summary>
        /// Set to 1 for the length of a copy; while it is 1, copyToJavaStruct returns without
        /// effect and getUrtStruct returns the helper without refreshing it.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field = 0;

        /// <summary>
        /// Zero means no pin has been taken; getAddr fills it on first use and reuses it later.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld = (IntPtr) 0;

        [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld = new GCHandle();
        
        // Constructor
        [JavaFlags(4098)]
        public PROCESS_INFORMATION() 
        {
            // The new helper starts with all four fields zero, matching the public fields.
            _helper_struct = new PROCESS_INFORMATIONHelper();
            _status_field = 0;
            this.initStructHelper(_helper_struct);
        }  
        
        // Constructor used in the toJavaStruct method
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public PROCESS_INFORMATION(PROCESS_INFORMATIONHelper _obj) 
        {
            // Used by toJavaStruct; the public fields stay zero here and are filled by the
            // copyToJavaStruct call that follows.
            _helper_struct = _obj;
        }
        
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
        public virtual object MemberwiseClone()
        {
 
            // The copy is shallow, so a clone shares the helper object, the handle and any pinned
            // address with this instance.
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
  
            // A null or non-helper argument fails this test and raises IllegalArgumentException.
            if (_new_data is PROCESS_INFORMATIONHelper) 
            {
                if (_status_field != 0)
                    return;
                    _status_field = 1;
                    PROCESS_INFORMATIONHelper victim = (PROCESS_INFORMATIONHelper) _new_data;
                                        // Values pass through the owned helper before reaching the
                                        // public fields; for example, a source with dwProcessId 12
                                        // leaves both _helper_struct.dwProcessId and
                                        // this.dwProcessId at 12.
                                        _helper_struct.dwProcessId = victim.dwProcessId;
                                        _helper_struct.dwThreadId = victim.dwThreadId;
                                        _helper_struct.hProcess = victim.hProcess;
                                        _helper_struct.hThread = victim.hThread;
                        
                    this.dwProcessId = _helper_struct.dwProcessId;
                    this.dwThreadId = _helper_struct.dwThreadId;
                    this.hProcess = _helper_struct.hProcess;
                    this.hThread = _helper_struct.hThread;
                _status_field = 0;
                return;
            }
            else 
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.PROCESS_INFORMATION+PROCESS_INFORMATIONHelper");
            }
        }  
        
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr() 
        {
            // Pins only on the first call; every later call writes to the cached address.
            if (_addr_of_struct_fld.Equals((IntPtr) 0))
            {
                    _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                    _addr_of_struct_fld = (IntPtr) _gc_handle_fld.AddrOfPinnedObject();
            }
    
            // Copies the helper's current values, not the public fields, so changes to the public
            // fields appear at the address only after getUrtStruct has run.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
                    
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct() 
        {
            object _return_value_of_function = default(object);
            // While a copy runs, the helper is handed back without taking in the public fields.
            if (_status_field != 0)
                return _helper_struct;
                _status_field = 1;
                            _helper_struct.dwProcessId = dwProcessId;
                            _helper_struct.dwThreadId = dwThreadId;
                            _helper_struct.hProcess = hProcess;
                            _helper_struct.hThread = hThread;
                
                _return_value_of_function = _helper_struct;
            _status_field = 0;
    
            return _return_value_of_function;
        }
        
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper) 
        {
            // The cast throws InvalidCastException for any object that is not a
            // PROCESS_INFORMATIONHelper.
            _helper_struct = (PROCESS_INFORMATIONHelper) _struct_helper;
        }
        
        // Creates an instance from a helper object or from a pointer to unmanaged memory
        // holding the structure
        [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj) 
        {
            // A null input yields null rather than an empty instance.
            if (_obj == null)
                return null;
            
            // An IntPtr goes through JavaStructMarshalHelper.ptrToStruct and its result is cast to
            // the helper; any other object is cast directly, throwing InvalidCastException if it
            // is not a helper.
            PROCESS_INFORMATION obj = new PROCESS_INFORMATION((!(_obj is IntPtr)) ? (PROCESS_INFORMATIONHelper) _obj : ((PROCESS_INFORMATIONHelper) (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(PROCESS_INFORMATION)), (IntPtr) _obj))));
            // Fills the public fields from the helper just wrapped.
            obj.copyToJavaStruct(obj._helper_struct);
            
            return obj;
        }
        
        // Inner class representing the underlying structure used by the Marshal service
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode, Pack=8), JavaFlags(36906), EditorBrowsable(EditorBrowsableState.Never)]
        internal class PROCESS_INFORMATIONHelper
        {
            // Public fields
            [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int hProcess = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int hThread = 0;

            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int dwProcessId = 0;

            /// <summary>
            /// Sequential with Pack=8, the four ints sit at offsets 0, 4, 8 and 12 with no padding,
            /// since none needs more than four-byte alignment, so the structure is 16 bytes.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.I4)]
            public int dwThreadId = 0;
            
            /// <summary>
            /// ObjectImpl.clone runs first and its result is dropped; the shallow copy from
            /// base.MemberwiseClone is returned.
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
