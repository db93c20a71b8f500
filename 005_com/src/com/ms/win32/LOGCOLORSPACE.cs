/*
 * Wraps a fixed native record in two classes: LOGCOLORSPACE, whose public fields callers read and
 * write, and the nested LOGCOLORSPACEHelper, whose sequential layout is what the runtime
 * marshaller copies. The record holds seventeen 32-bit integers followed by an inline file-name
 * buffer. Outgoing data moves from the public fields into the helper in getUrtStruct, and getAddr
 * then writes the helper into an unmanaged buffer that is allocated on first use. Incoming data
 * goes through toJavaStruct, which wraps a helper (given directly or read from a native pointer)
 * and has copyToJavaStruct fill the public fields from it. Each record owns one helper and at most
 * one buffer, and _status_field marks a copy in progress so that a nested copy call does not start
 * over.
 */
namespace com.ms.win32
{
    using System;
    
    
    /// <summary>
    /// These attributes bind the class to the IJavaStruct contract and name the nested helper as
    /// its marshalling form. The two PermissionSet attributes demand full trust from immediate
    /// callers and from any subclass.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.LOGCOLORSPACE+LOGCOLORSPACEHelper")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class LOGCOLORSPACE : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        
        /// <summary>
        /// The public fields match the helper's fields one for one. Callers work with these, and
        /// the values reach native memory only after getUrtStruct copies them into the helper.
        /// </summary>
        public int lcsSignature;
        
        public int lcsVersion;
        
        public int lcsSize;
        
        public int lcsCSType;
        
        public int lcsIntent;
        
        /// <summary>
        /// The three colour endpoints are flattened into nine ints, X, Y and Z for red, green and
        /// blue. Each one is copied by itself in both directions.
        /// </summary>
        public int lcsEndpoints_ciexyzRed_ciexyzX;
        
        public int lcsEndpoints_ciexyzRed_ciexyzY;
        
        public int lcsEndpoints_ciexyzRed_ciexyzZ;
        
        public int lcsEndpoints_ciexyzGreen_ciexyzX;
        
        public int lcsEndpoints_ciexyzGreen_ciexyzY;
        
        public int lcsEndpoints_ciexyzGreen_ciexyzZ;
        
        public int lcsEndpoints_ciexyzBlue_ciexyzX;
        
        public int lcsEndpoints_ciexyzBlue_ciexyzY;
        
        public int lcsEndpoints_ciexyzBlue_ciexyzZ;
        
        /// <summary>
        /// The three gamma values are plain ints and pass through both copy methods unchanged.
        /// </summary>
        public int lcsGammaRed;
        
        public int lcsGammaGreen;
        
        public int lcsGammaBlue;
        
        /// <summary>
        /// This is an ordinary string here. It is converted by marshalToSystemString on the way
        /// into the helper and by marshalToJavaString on the way back.
        /// </summary>
        public string lcsFilename;

        /// <summary>
        /// This is the helper this record copies into and out of. getUrtStruct returns this same
        /// instance rather than a copy, so changes made through the returned object show up here.
        /// </summary>
        [NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private LOGCOLORSPACE.LOGCOLORSPACEHelper _helper_struct;
        
        /// <summary>
        /// Holds 0 when idle and 1 while copyToJavaStruct or getUrtStruct is moving fields. Both
        /// methods test it before copying and set it back to 0 when they finish.
        /// </summary>
        [NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        
        /// <summary>
        /// Stays zero until the first getAddr call, which allocates the buffer. Later calls reuse
        /// it, so every call on the same record returns the same pointer.
        /// </summary>
        [NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private nint _addr_of_struct_fld;
        
        [NonSerialized()]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private global::System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// The default constructor is used for records built from scratch. The constructor taking a
        /// helper is used for records built from native data.
        /// </summary>
        public LOGCOLORSPACE() : 
                base()
        {
            // lcsSize is set to whatever DllLib.sizeOf reports for this record, before the helper
            // exists. The value reaches the helper, and so native memory, only when getUrtStruct
            // copies the public fields across.
            this.lcsSize = global::com.ms.dll.DllLib.sizeOf(((object)(this)));
            // Each managed record owns its own helper instance. The helper is the object that is
            // actually marshalled, so it must exist before any copy or address call.
            this._helper_struct = new LOGCOLORSPACE.LOGCOLORSPACEHelper();
            // Starts with no copy in progress, so the first copy call does its work.
            this._status_field = 0;
            // The new helper is stored through initStructHelper, the same cast-and-store step used
            // for any helper.
            this.initStructHelper(((object)(this._helper_struct)));
        }
        
        /// <summary>
        /// This constructor adopts an existing helper as is. The public fields keep their defaults,
        /// including lcsSize at 0, until copyToJavaStruct fills them, which is the order
        /// toJavaStruct follows.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public LOGCOLORSPACE(LOGCOLORSPACE.LOGCOLORSPACEHelper _obj) : 
                base()
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// The ObjectImpl.clone call runs first, so if it raises the declared
        /// CloneNotSupportedException no copy is made. The copy itself is shallow, so a clone
        /// shares its original's helper and unmanaged buffer.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        /// <summary>
        /// Formatting is delegated to ObjectImpl.jloToString instead of the default object text.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        /// <summary>
        /// Fills both the helper and the public fields from a helper object. Any other argument,
        /// null included, fails the type test and raises IllegalArgumentException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if ((_new_data is LOGCOLORSPACE.LOGCOLORSPACEHelper))
            {
                // A nonzero flag means a copy is already under way on this record, so the call
                // returns without changing anything.
                if ((this._status_field != 0))
                {
                    return;
                }
                this._status_field = 1;
                LOGCOLORSPACE.LOGCOLORSPACEHelper _tmp_obj = ((LOGCOLORSPACE.LOGCOLORSPACEHelper)(_new_data));
                // The first pass copies the argument into this record's own helper. When
                // toJavaStruct passes the record's own helper, each of these assignments copies a
                // field onto itself.
                this._helper_struct.lcsCSType = _tmp_obj.lcsCSType;
                this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzX = _tmp_obj.lcsEndpoints_ciexyzBlue_ciexyzX;
                this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzY = _tmp_obj.lcsEndpoints_ciexyzBlue_ciexyzY;
                this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzZ = _tmp_obj.lcsEndpoints_ciexyzBlue_ciexyzZ;
                this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzX = _tmp_obj.lcsEndpoints_ciexyzGreen_ciexyzX;
                this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzY = _tmp_obj.lcsEndpoints_ciexyzGreen_ciexyzY;
                this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzZ = _tmp_obj.lcsEndpoints_ciexyzGreen_ciexyzZ;
                this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzX = _tmp_obj.lcsEndpoints_ciexyzRed_ciexyzX;
                this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzY = _tmp_obj.lcsEndpoints_ciexyzRed_ciexyzY;
                this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzZ = _tmp_obj.lcsEndpoints_ciexyzRed_ciexyzZ;
                this._helper_struct.lcsFilename = _tmp_obj.lcsFilename;
                this._helper_struct.lcsGammaBlue = _tmp_obj.lcsGammaBlue;
                this._helper_struct.lcsGammaGreen = _tmp_obj.lcsGammaGreen;
                this._helper_struct.lcsGammaRed = _tmp_obj.lcsGammaRed;
                this._helper_struct.lcsIntent = _tmp_obj.lcsIntent;
                this._helper_struct.lcsSignature = _tmp_obj.lcsSignature;
                this._helper_struct.lcsSize = _tmp_obj.lcsSize;
                this._helper_struct.lcsVersion = _tmp_obj.lcsVersion;
                // The second pass copies the refreshed helper into the public fields, so after the
                // call both sides hold the same values.
                this.lcsCSType = this._helper_struct.lcsCSType;
                this.lcsEndpoints_ciexyzBlue_ciexyzX = this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzX;
                this.lcsEndpoints_ciexyzBlue_ciexyzY = this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzY;
                this.lcsEndpoints_ciexyzBlue_ciexyzZ = this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzZ;
                this.lcsEndpoints_ciexyzGreen_ciexyzX = this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzX;
                this.lcsEndpoints_ciexyzGreen_ciexyzY = this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzY;
                this.lcsEndpoints_ciexyzGreen_ciexyzZ = this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzZ;
                this.lcsEndpoints_ciexyzRed_ciexyzX = this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzX;
                this.lcsEndpoints_ciexyzRed_ciexyzY = this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzY;
                this.lcsEndpoints_ciexyzRed_ciexyzZ = this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzZ;
                // The file name is the only field that needs a conversion step rather than a
                // direct assignment.
                this.lcsFilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lcsFilename);
                this.lcsGammaBlue = this._helper_struct.lcsGammaBlue;
                this.lcsGammaGreen = this._helper_struct.lcsGammaGreen;
                this.lcsGammaRed = this._helper_struct.lcsGammaRed;
                this.lcsIntent = this._helper_struct.lcsIntent;
                this.lcsSignature = this._helper_struct.lcsSignature;
                this.lcsSize = this._helper_struct.lcsSize;
                this.lcsVersion = this._helper_struct.lcsVersion;
                // Clearing the flag lets later calls of either copy method run again.
                this._status_field = 0;
                return;
            }
            // Only reached when the argument is not a LOGCOLORSPACEHelper.
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.LOGCOLORSPACE+LOGCOLORSPACEHelper");
        }
        
        /// <summary>
        /// Returns an unmanaged copy of the helper. Only the helper is written, so edits to the
        /// public fields reach this buffer only after getUrtStruct has copied them into the helper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual nint getAddr()
        {
            if (this._addr_of_struct_fld.Equals(global::System.IntPtr.Zero))
            {
                // The buffer size comes from Marshal.SizeOf of the helper type. That is 68 bytes
                // for the seventeen ints plus the 260-character name buffer, for example 68 + 520
                // = 588 bytes when characters are two bytes wide.
                this._addr_of_struct_fld = global::System.Runtime.InteropServices.Marshal.AllocHGlobal(global::System.Runtime.InteropServices.Marshal.SizeOf(typeof(LOGCOLORSPACE.LOGCOLORSPACEHelper)));
            }
            // The helper is written again on every call, so the buffer reflects the helper as it
            // is at the time of this call.
            global::System.Runtime.InteropServices.Marshal.StructureToPtr(((object)(this._helper_struct)), this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Copies the public fields into the helper and returns that helper for marshalling.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            LOGCOLORSPACE.LOGCOLORSPACEHelper _tmp;
            // If a copy is already in progress, the helper is returned as it stands, without
            // copying the public fields again.
            if ((this._status_field != 0))
            {
                _tmp = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.lcsCSType = this.lcsCSType;
                this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzX = this.lcsEndpoints_ciexyzBlue_ciexyzX;
                this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzY = this.lcsEndpoints_ciexyzBlue_ciexyzY;
                this._helper_struct.lcsEndpoints_ciexyzBlue_ciexyzZ = this.lcsEndpoints_ciexyzBlue_ciexyzZ;
                this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzX = this.lcsEndpoints_ciexyzGreen_ciexyzX;
                this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzY = this.lcsEndpoints_ciexyzGreen_ciexyzY;
                this._helper_struct.lcsEndpoints_ciexyzGreen_ciexyzZ = this.lcsEndpoints_ciexyzGreen_ciexyzZ;
                this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzX = this.lcsEndpoints_ciexyzRed_ciexyzX;
                this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzY = this.lcsEndpoints_ciexyzRed_ciexyzY;
                this._helper_struct.lcsEndpoints_ciexyzRed_ciexyzZ = this.lcsEndpoints_ciexyzRed_ciexyzZ;
                // The string is converted before it is stored. The helper's fixed 260-character
                // layout applies only when the helper itself is marshalled.
                this._helper_struct.lcsFilename = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.lcsFilename);
                this._helper_struct.lcsGammaBlue = this.lcsGammaBlue;
                this._helper_struct.lcsGammaGreen = this.lcsGammaGreen;
                this._helper_struct.lcsGammaRed = this.lcsGammaRed;
                this._helper_struct.lcsIntent = this.lcsIntent;
                this._helper_struct.lcsSignature = this.lcsSignature;
                this._helper_struct.lcsSize = this.lcsSize;
                this._helper_struct.lcsVersion = this.lcsVersion;
                // The same helper instance is returned, not a copy, so getAddr and later calls see
                // the values just written.
                _tmp = this._helper_struct;
                this._status_field = 0;
            }
            return _tmp;
        }
        
        /// <summary>
        /// The C# cast raises InvalidCastException for an object of any other type. A null argument
        /// leaves the record without a helper.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = ((LOGCOLORSPACE.LOGCOLORSPACEHelper)(_struct_helper));
        }
        
        /// <summary>
        /// Builds a record from native data. Null gives null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if ((_obj == null))
            {
                return null;
            }
            // An nint argument is read from native memory by ptrToStruct. Any other object is cast
            // straight to the helper type, which fails for objects that are not helpers.
            LOGCOLORSPACE i = new LOGCOLORSPACE(((LOGCOLORSPACE.LOGCOLORSPACEHelper)((!(_obj is nint) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(LOGCOLORSPACE)), ((nint)(_obj)))))));
            // The record's own helper is passed in, so only the copy into the public fields
            // changes anything. For example, a helper with lcsGammaRed 5 yields a record whose
            // lcsGammaRed is 5.
            i.copyToJavaStruct(i._helper_struct);
            return ((object)(i));
        }
        
        /// <summary>
        /// The sequential layout means the field order below is the native field order. Moving a
        /// field changes every offset after it, for example the file name's offset of 68 bytes,
        /// while CharSet.Auto lets the platform choose the character width.
        /// </summary>
        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=global::System.Runtime.InteropServices.CharSet.Auto, Pack=8)]
        [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        public class LOGCOLORSPACEHelper
        {
            
            /// <summary>
            /// Each int field is marshalled as a 4-byte signed integer, so the seventeen of them
            /// take 68 bytes in total.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsSignature;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsVersion;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsSize;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsCSType;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsIntent;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzRed_ciexyzX;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzRed_ciexyzY;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzRed_ciexyzZ;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzGreen_ciexyzX;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzGreen_ciexyzY;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzGreen_ciexyzZ;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzBlue_ciexyzX;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzBlue_ciexyzY;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsEndpoints_ciexyzBlue_ciexyzZ;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsGammaRed;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsGammaGreen;
            
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I4)]
            public int lcsGammaBlue;
            
            /// <summary>
            /// The name is stored inline as a fixed buffer of 260 characters rather than as a
            /// pointer. The marshaller cuts a longer string short to fit that buffer.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=260)]
            public string lcsFilename;
            
            public LOGCOLORSPACEHelper()
            {
            }
            
            /// <summary>
            /// The helper follows the same cloning path as the outer record: the ObjectImpl.clone
            /// check first, then a shallow copy.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            /// <summary>
            /// Formatting is delegated to ObjectImpl.jloToString, the same as in the outer class.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
