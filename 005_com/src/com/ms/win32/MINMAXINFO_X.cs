/*
 * Holds a Win32 MINMAXINFO record as ten flat int fields on a managed object, backed by a nested
 * helper whose sequential layout can be marshaled to native memory. Data comes in through
 * toJavaStruct, which wraps a helper or a native pointer and copies the helper's values into the
 * public fields. Data goes out through getUrtStruct, which copies the public fields back into the
 * helper, and through getAddr, which pins that helper and writes it to its pinned address. getAddr
 * marshals the helper as it stands, so edits to the public fields reach native memory only after
 * getUrtStruct has copied them in.
 */
namespace com.ms.win32
{
    
    
    /// <summary>
    /// The ten public fields are what callers read and write, while _helper_struct holds the
    /// marshalable copy. _status_field is 1 only while a copy between them is running, and a nested
    /// copy in either direction sees that flag and skips its work.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MINMAXINFO_X+MINMAXINFO_XHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class MINMAXINFO_X : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Each POINT member of MINMAXINFO is split into an _x and _y int, so the five points
        /// become ten fields that match the helper's names one for one.
        /// </summary>
        public int ptReserved_x;
        
        public int ptReserved_y;
        
        public int ptMaxSize_x;
        
        public int ptMaxSize_y;
        
        public int ptMaxPosition_x;
        
        public int ptMaxPosition_y;
        
        public int ptMinTrackSize_x;
        
        public int ptMinTrackSize_y;
        
        public int ptMaxTrackSize_x;
        
        public int ptMaxTrackSize_y;
        
        /// <summary>
        /// This is the marshalable twin of the public fields. It is replaced by initStructHelper or
        /// by the helper-taking constructor, and getAddr pins this exact instance.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper _helper_struct;
        
        /// <summary>
        /// This flag is 0 when idle and 1 during a field copy. It is set before each copy and
        /// cleared after it, so a call that arrives mid-copy returns early instead of copying
        /// half-updated values.
        /// </summary>
        [System.NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private int _status_field;
        
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call. After that it caches the pinned helper's
        /// address, and later calls reuse it instead of pinning again.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        
        /// <summary>
        /// Keeps the helper pinned so that _addr_of_struct_fld stays valid. It is allocated only
        /// once, on the first getAddr call.
        /// </summary>
        [System.NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// Starts with a fresh helper whose ints are all 0. The public fields are also 0, so both
        /// sides agree from the start.
        /// </summary>
        public MINMAXINFO_X()
        {
            this._helper_struct = new global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Adopts the caller's helper instance as is, so changes made through either reference are
        /// seen by both. _status_field keeps its default of 0, and the public fields stay 0 until
        /// copyToJavaStruct runs, as toJavaStruct does.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public MINMAXINFO_X(global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// Calls ObjectImpl.clone before the shallow copy, and is declared to throw
        /// CloneNotSupportedException. The shallow copy shares the same helper instance and the
        /// cached handle and address with the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// Builds the string through ObjectImpl.jloToString rather than the default .NET format.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Only a MINMAXINFO_XHelper is accepted. A null or any other type falls through to the
        /// IllegalArgumentException, because the is test is false for both.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper))
            {
                // A copy already in progress makes this call a silent no-op, so none of the fields
                // change.
                if ((this._status_field != 0))
                {
                    return;
                }
                // The values pass through _helper_struct instead of going straight from _nh to the
                // public fields. That way the stored helper ends up identical to the input, even
                // when _nh is a different instance.
                this._status_field = 1;
                global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper _nh = ((global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper)(_new_data));
                this._helper_struct.ptMaxPosition_x = _nh.ptMaxPosition_x;
                this._helper_struct.ptMaxPosition_y = _nh.ptMaxPosition_y;
                this._helper_struct.ptMaxSize_x = _nh.ptMaxSize_x;
                this._helper_struct.ptMaxSize_y = _nh.ptMaxSize_y;
                this._helper_struct.ptMaxTrackSize_x = _nh.ptMaxTrackSize_x;
                this._helper_struct.ptMaxTrackSize_y = _nh.ptMaxTrackSize_y;
                this._helper_struct.ptMinTrackSize_x = _nh.ptMinTrackSize_x;
                this._helper_struct.ptMinTrackSize_y = _nh.ptMinTrackSize_y;
                this._helper_struct.ptReserved_x = _nh.ptReserved_x;
                this._helper_struct.ptReserved_y = _nh.ptReserved_y;
                this.ptMaxPosition_x = this._helper_struct.ptMaxPosition_x;
                this.ptMaxPosition_y = this._helper_struct.ptMaxPosition_y;
                this.ptMaxSize_x = this._helper_struct.ptMaxSize_x;
                this.ptMaxSize_y = this._helper_struct.ptMaxSize_y;
                this.ptMaxTrackSize_x = this._helper_struct.ptMaxTrackSize_x;
                this.ptMaxTrackSize_y = this._helper_struct.ptMaxTrackSize_y;
                this.ptMinTrackSize_x = this._helper_struct.ptMinTrackSize_x;
                this.ptMinTrackSize_y = this._helper_struct.ptMinTrackSize_y;
                this.ptReserved_x = this._helper_struct.ptReserved_x;
                this.ptReserved_y = this._helper_struct.ptReserved_y;
                // The flag is reset only on this success path. Nothing between the set and the
                // reset throws for a valid helper.
                this._status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MINMAXINFO_X+MINMAXINFO_XHelper");
        }
        
        /// <summary>
        /// For example, the first call pins the helper and caches its address A. A second call
        /// skips the pinning and writes the helper's current values to A again.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Copies the helper's fields into the pinned block on every call. The false argument
            // means the old contents there are not freed first.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Returns the stored helper itself, not a copy, after refreshing it from the public
        /// fields. If a copy is already running, it returns the helper without refreshing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper _nh;
            if ((this._status_field != 0))
            {
                _nh = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                // The field copy mirrors copyToJavaStruct in the other direction. A field added to
                // one method needs a matching line in the other.
                this._helper_struct.ptMaxPosition_x = this.ptMaxPosition_x;
                this._helper_struct.ptMaxPosition_y = this.ptMaxPosition_y;
                this._helper_struct.ptMaxSize_x = this.ptMaxSize_x;
                this._helper_struct.ptMaxSize_y = this.ptMaxSize_y;
                this._helper_struct.ptMaxTrackSize_x = this.ptMaxTrackSize_x;
                this._helper_struct.ptMaxTrackSize_y = this.ptMaxTrackSize_y;
                this._helper_struct.ptMinTrackSize_x = this.ptMinTrackSize_x;
                this._helper_struct.ptMinTrackSize_y = this.ptMinTrackSize_y;
                this._helper_struct.ptReserved_x = this.ptReserved_x;
                this._helper_struct.ptReserved_y = this.ptReserved_y;
                _nh = this._helper_struct;
                this._status_field = 0;
            }
            return _nh;
        }
        
        /// <summary>
        /// The cast throws InvalidCastException for any other type, while a null is stored as is.
        /// The parameterless constructor depends on this method to set _helper_struct.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper)(_struct_helper));
        }
        
        /// <summary>
        /// A null input gives null. An IntPtr is first read into a helper by
        /// JavaStructMarshalHelper.ptrToStruct, and any other object is cast to MINMAXINFO_XHelper,
        /// which throws if the types don't match. The new wrapper then copies its own helper into
        /// its public fields, so they are filled in when it is returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null))
            {
                return null;
            }
            object _ret = new global::com.ms.win32.MINMAXINFO_X(((global::com.ms.win32.MINMAXINFO_X.MINMAXINFO_XHelper)(((!(_obj is System.IntPtr)) 
                            ? _obj
                            : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MINMAXINFO_X)), ((System.IntPtr)(_obj)))))));
            ((global::com.ms.win32.MINMAXINFO_X)(_ret)).copyToJavaStruct(((global::com.ms.win32.MINMAXINFO_X)(_ret))._helper_struct);
            return _ret;
        }
        
        /// <summary>
        /// With Pack=8 and only 4-byte ints there is no padding, so the block is 10 × 4 = 40 bytes.
        /// The offsets are ptMaxSize_x at 8, ptMaxPosition_x at 16, ptMinTrackSize_x at 24 and
        /// ptMaxTrackSize_x at 32. Reordering these fields would move the values to different
        /// native offsets.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=8)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class MINMAXINFO_XHelper
        {
            /// <summary>
            /// Every field is marshaled as a 4-byte signed integer (I4). Its place in the
            /// declaration order fixes its offset in native memory.
            /// </summary>
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int ptReserved_x;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int ptReserved_y;
            
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int ptMaxSize_x;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int ptMaxSize_y;
            
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int ptMaxPosition_x;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ptMaxPosition_y;
            
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int ptMinTrackSize_x;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ptMinTrackSize_y;
            
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int ptMaxTrackSize_x;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int ptMaxTrackSize_y;
            
            /// <summary>
            /// All ten fields start at 0 until they are filled from a wrapper or from native
            /// memory.
            /// </summary>
            public MINMAXINFO_XHelper()
            {
            }
            
            /// <summary>
            /// Uses the same clone steps as the outer class, giving a shallow copy of the ten ints.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            /// <summary>
            /// Formats through ObjectImpl.jloToString, as the outer class does.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
