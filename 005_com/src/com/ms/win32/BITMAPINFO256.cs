/*
 * Keeps a managed bitmap-info object, made of public header fields plus a colour array, in step
 * with a nested helper whose sequential layout is what gets marshalled to native memory. Data
 * flows in two directions through the helper. getUrtStruct copies the public fields into the
 * helper, and getAddr writes the helper into one unmanaged block that is reused across calls.
 * toJavaStruct and copyToJavaStruct go the other way, from a helper or a native pointer back into
 * the public fields. Public edits therefore reach native memory only if getUrtStruct runs before
 * getAddr.
 */
namespace com.ms.win32
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    
    
    /// <summary>
    ///An Auto-generated class for the com.ms.win32.BITMAPINFO256
    ///</summary>
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaStruct(@"com.ms.win32.BITMAPINFO256+BITMAPINFO256Helper")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class BITMAPINFO256 : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        
        public int bmiHeader_biSize;
        
        public int bmiHeader_biWidth;
        
        public int bmiHeader_biHeight;
        
        public short bmiHeader_biPlanes;
        
        public short bmiHeader_biBitCount;
        
        public int bmiHeader_biCompression;
        
        public int bmiHeader_biSizeImage;
        
        public int bmiHeader_biXPelsPerMeter;
        
        public int bmiHeader_biYPelsPerMeter;
        
        public int bmiHeader_biClrUsed;
        
        public int bmiHeader_biClrImportant;
        
        /// <summary>
        /// In native form the colours sit inline after the header as 256 ints, so 256 * 4 = 1024
        /// bytes follow the 40 header bytes. Each copy step passes only the array reference, so the
        /// public field and the helper end up sharing one array.
        /// </summary>
        public int[] bmiColors;
        
        /// <summary>
        /// This helper is the only object that getAddr marshals. It receives the public values only
        /// through getUrtStruct, and it passes its values back only through copyToJavaStruct.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper _helper_struct;
        
        /// <summary>
        /// Set to 1 while either copy method is moving fields and reset to 0 when it finishes. A
        /// nonzero value makes copyToJavaStruct skip its copy and makes getUrtStruct return the
        /// helper as it stands.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;
        
        /// <summary>
        /// This is zero until the first getAddr call, and a zero value is what triggers allocation.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        ///An Auto-generated constructor for com.ms.win32.BITMAPINFO256
        ///</summary>
        public BITMAPINFO256() {
            // 40 is the byte count of the helper's header fields in sequential layout: nine 4-byte
            // ints (36) plus two 2-byte shorts (4). None of them needs padding under Pack=8.
            this.bmiHeader_biSize = ((int)(40));
            this._helper_struct = new global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper();
            this._status_field = 0;
            // The helper is assigned again here through the virtual initStructHelper, so a
            // subclass override sees the new helper during construction.
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        ///An Auto-generated constructor for com.ms.win32.BITMAPINFO256
        ///</summary>
        /// <param name="_obj">The param to this constructor.</param>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BITMAPINFO256(global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper _obj) {
            // Unlike the default constructor, this one leaves biSize and every other public field
            // at zero. The status flag also stays at its default of 0, so callers such as
            // toJavaStruct must follow with copyToJavaStruct to fill the public fields from the
            // helper.
            this._helper_struct = _obj;
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        /// <exception cref="java.lang.CloneNotSupportedException">When an exception occurred inside this method.</exception>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone() {
            // The result of this call is discarded. The object returned is a shallow copy, so it
            // shares the helper, the colour array and any native address with the original.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        [JavaFlags(4227073)]
        public override string ToString() {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        /// <exception cref="java.lang.IllegalArgumentException">When an exception occurred inside this method.</exception>
        /// <param name="_new_data">The param to this method.</param>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data) {
            // For a null argument the `is` test is false, so null also ends in the
            // IllegalArgumentException below.
            if (_new_data is global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper) {
                // The copy runs in two stages, argument helper into this object's helper and then
                // helper into the public fields. The flag is held at 1 for the whole span.
                if (this._status_field == 0) {
                    this._status_field = 1;
                    global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper _new_helper = ((global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper)(_new_data));
                    // Only the array reference is copied, so afterwards this helper, the argument
                    // helper and the public field all point at the same colour array.
                    this._helper_struct.bmiColors = _new_helper.bmiColors;
                    this._helper_struct.bmiHeader_biBitCount = _new_helper.bmiHeader_biBitCount;
                    this._helper_struct.bmiHeader_biClrImportant = _new_helper.bmiHeader_biClrImportant;
                    this._helper_struct.bmiHeader_biClrUsed = _new_helper.bmiHeader_biClrUsed;
                    this._helper_struct.bmiHeader_biCompression = _new_helper.bmiHeader_biCompression;
                    this._helper_struct.bmiHeader_biHeight = _new_helper.bmiHeader_biHeight;
                    this._helper_struct.bmiHeader_biPlanes = _new_helper.bmiHeader_biPlanes;
                    this._helper_struct.bmiHeader_biSize = _new_helper.bmiHeader_biSize;
                    this._helper_struct.bmiHeader_biSizeImage = _new_helper.bmiHeader_biSizeImage;
                    this._helper_struct.bmiHeader_biWidth = _new_helper.bmiHeader_biWidth;
                    this._helper_struct.bmiHeader_biXPelsPerMeter = _new_helper.bmiHeader_biXPelsPerMeter;
                    this._helper_struct.bmiHeader_biYPelsPerMeter = _new_helper.bmiHeader_biYPelsPerMeter;
                    // Second stage: the public fields are filled from the helper that was just
                    // updated. This leaves both views of the object equal.
                    this.bmiColors = this._helper_struct.bmiColors;
                    this.bmiHeader_biBitCount = this._helper_struct.bmiHeader_biBitCount;
                    this.bmiHeader_biClrImportant = this._helper_struct.bmiHeader_biClrImportant;
                    this.bmiHeader_biClrUsed = this._helper_struct.bmiHeader_biClrUsed;
                    this.bmiHeader_biCompression = this._helper_struct.bmiHeader_biCompression;
                    this.bmiHeader_biHeight = this._helper_struct.bmiHeader_biHeight;
                    this.bmiHeader_biPlanes = this._helper_struct.bmiHeader_biPlanes;
                    this.bmiHeader_biSize = this._helper_struct.bmiHeader_biSize;
                    this.bmiHeader_biSizeImage = this._helper_struct.bmiHeader_biSizeImage;
                    this.bmiHeader_biWidth = this._helper_struct.bmiHeader_biWidth;
                    this.bmiHeader_biXPelsPerMeter = this._helper_struct.bmiHeader_biXPelsPerMeter;
                    this.bmiHeader_biYPelsPerMeter = this._helper_struct.bmiHeader_biYPelsPerMeter;
                    this._status_field = 0;
                }
            }
            else {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.BITMAPINFO256+BITMAPINFO256Helper");
            }
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr() {
            // Returns the address of one native block that holds the helper's current values.
            System.IntPtr _addr_struct;
            // The native block is allocated only on the first call, and later calls reuse that
            // address. It is unmanaged memory, so the returned pointer stays valid between calls.
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero)) {
                // SizeOf measures the helper's unmanaged layout, 40 header bytes + 1024 colour
                // bytes = 1064 bytes. The block is allocated once and kept in the field for every
                // later call.
                this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper)));
            }
            // Values are copied from the helper, not from the public fields, so public edits reach
            // this address only after getUrtStruct has copied them across. The same native block
            // is overwritten on each call.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            _addr_struct = this._addr_of_struct_fld;
            return _addr_struct;
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct() {
            global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper _local_helper;
            // A nonzero flag means a copy is already in progress. The helper is returned without
            // being refreshed from the public fields.
            if (this._status_field != 0) {
                _local_helper = this._helper_struct;
            }
            else {
                this._status_field = 1;
                // The public fields are pushed into the helper, which is the reverse of the second
                // stage of copyToJavaStruct. The colour array is shared by reference here too.
                this._helper_struct.bmiColors = this.bmiColors;
                this._helper_struct.bmiHeader_biBitCount = this.bmiHeader_biBitCount;
                this._helper_struct.bmiHeader_biClrImportant = this.bmiHeader_biClrImportant;
                this._helper_struct.bmiHeader_biClrUsed = this.bmiHeader_biClrUsed;
                this._helper_struct.bmiHeader_biCompression = this.bmiHeader_biCompression;
                this._helper_struct.bmiHeader_biHeight = this.bmiHeader_biHeight;
                this._helper_struct.bmiHeader_biPlanes = this.bmiHeader_biPlanes;
                this._helper_struct.bmiHeader_biSize = this.bmiHeader_biSize;
                this._helper_struct.bmiHeader_biSizeImage = this.bmiHeader_biSizeImage;
                this._helper_struct.bmiHeader_biWidth = this.bmiHeader_biWidth;
                this._helper_struct.bmiHeader_biXPelsPerMeter = this.bmiHeader_biXPelsPerMeter;
                this._helper_struct.bmiHeader_biYPelsPerMeter = this.bmiHeader_biYPelsPerMeter;
                // The shared helper itself is returned, not a copy. A caller that changes it
                // changes what the next getAddr writes, and what copyToJavaStruct would later copy
                // back.
                _local_helper = this._helper_struct;
                this._status_field = 0;
            }
            return _local_helper;
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        /// <param name="_struct_helper">The param to this method.</param>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper) {
            // The cast throws InvalidCastException for any object that is not a helper. A null
            // argument passes the cast and leaves the field null.
            this._helper_struct = ((global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper)(_struct_helper));
        }
        
        /// <summary>
        ///An Auto-generated method for com.ms.win32.BITMAPINFO256
        ///</summary>
        /// <param name="_obj">The param to this method.</param>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj) {
            // A null input yields null rather than an empty struct.
            if ((_obj == null)) {
                return null;
            }
            global::com.ms.win32.BITMAPINFO256 _new_obj;
            // An IntPtr is read from native memory into a new helper through ptrToStruct. Any
            // other object is cast to the helper type directly, so a wrong type ends in
            // InvalidCastException.
            _new_obj = new global::com.ms.win32.BITMAPINFO256(((global::com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper)((((_obj is System.IntPtr)) 
                                == false) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(global::com.ms.win32.BITMAPINFO256)), ((System.IntPtr)(_obj))))));
            // The helper passed in is the object's own, so the first copy stage assigns each field
            // to itself. Only the second stage matters: it fills the public fields, including
            // biSize, from the helper.
            _new_obj.copyToJavaStruct(_new_obj._helper_struct);
            return _new_obj;
        }
        
        /// <summary>
        ///An Auto-generated class for the com.ms.win32.BITMAPINFO256.BITMAPINFO256Helper
        ///</summary>
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=8)]
        [JavaFlags(32809)]
        [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class BITMAPINFO256Helper
        {
            
            // Java fields
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biSize;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biWidth;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biHeight;
            
            /// <summary>
            /// Both short fields marshal as 2-byte values. This is what keeps the header at 40
            /// bytes and puts bmiColors at byte offset 40.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short bmiHeader_biPlanes;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short bmiHeader_biBitCount;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biCompression;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biSizeImage;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biXPelsPerMeter;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biYPelsPerMeter;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biClrUsed;
            
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int bmiHeader_biClrImportant;
            
            /// <summary>
            /// ByValArray with SizeConst=256 reserves exactly 256 ints inline in the native layout,
            /// whatever the managed array's own length.
            /// </summary>
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=256)]
            public int[] bmiColors;
            
            // *************************
            // Utility methods
            
            /// <summary>
            ///An Auto-generated clone method for Java class 'com/ms/win32/BITMAPINFO256$BITMAPINFO256Helper'
            ///</summary>
            /// <exception cref="java.lang.CloneNotSupportedException">When an exception occurred inside this method.</exception>
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public new virtual object MemberwiseClone() {
                // As in the outer class, the result of this call is discarded. The returned
                // shallow copy shares its bmiColors array with the original.
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            /// <summary>
            ///An Auto-generated toString method for Java class 'com/ms/win32/BITMAPINFO256$BITMAPINFO256Helper'
            ///</summary>
            [JavaFlags(4227073)]
            public override string ToString() {
                // Delegates to the same ObjectImpl.jloToString helper as the outer class.
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
