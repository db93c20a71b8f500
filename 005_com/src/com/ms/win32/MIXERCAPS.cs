/*
 * Mirrors an audio mixer capabilities record between public fields and a sequential-layout helper
 * object that the interop marshaller can copy to and from native memory. getUrtStruct pushes the
 * public fields into the helper, and getAddr writes that helper into a native buffer. toJavaStruct
 * and copyToJavaStruct go the other way, from a helper or a native pointer into the public fields.
 * The helper, the native address and a busy flag are per-instance state shared by these methods.
 * Because getAddr reads only the helper, getUrtStruct must run first whenever the public fields
 * have changed.
 */
namespace com.ms.win32
{
    /// <summary>
    /// Managed view of an audio mixer capabilities structure. It follows the same scheme as
    /// MINMAXINFO_X: public fields mirrored in a helper, with szPname converted in each
    /// direction.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.MIXERCAPS+MIXERCAPSHelper")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class MIXERCAPS : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        public short wMid;
        
        public short wPid;
        
        public int vDriverVersion;
        
        /// <summary>
        /// Assigning this field alone changes nothing native. It reaches the helper only through
        /// getUrtStruct, and only copyToJavaStruct refreshes it from the helper.
        /// </summary>
        public string szPname;
        
        public int fdwSupport;
        
        public int cDestinations;
        
        /// <summary>
        /// This is the marshallable twin of the public fields. The helper constructor and
        /// initStructHelper replace it wholesale, and getUrtStruct returns this same instance
        /// rather than a copy.
        /// </summary>
        [System.NonSerialized()]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper _helper_struct;
        
        /// <summary>
        /// It is 0 when idle and 1 while a sync in either direction runs. When copyToJavaStruct
        /// sees a nonzero value it returns at once, and getUrtStruct hands back the helper
        /// unchanged, so a re-entrant call during a sync does no copying.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        
        /// <summary>
        /// It stays zero until the first getAddr call, which allocates a block sized to the helper.
        /// The same block is reused on every later call.
        /// </summary>
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;
        
        [global::com.ms.vjsharp.cor.JavaFlags(32898)]
        [System.NonSerialized()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;
        
        /// <summary>
        /// Both sides start at their defaults, so they already agree. initStructHelper is virtual,
        /// so the final call lets a subclass see or replace the new helper.
        /// </summary>
        public MIXERCAPS()
        {
            this._helper_struct = new global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        
        /// <summary>
        /// Adopts the helper without reading its values into the public fields. toJavaStruct
        /// follows this with copyToJavaStruct to fill them, and a null argument is stored as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public MIXERCAPS(global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper _obj)
        {
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// The Java-style clone check runs first and its result is discarded, then a shallow copy
        /// is returned. The copy shares the helper object and native address with the original, so
        /// a sync on one is visible through the other.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Any other type, including null, falls through to the IllegalArgumentException at the
            // end.
            if ((_new_data is global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper))
            {
                // This is a re-entrant call during a sync, so both sides are left as they are.
                if ((this._status_field != 0))
                {
                    return;
                }
                this._status_field = 1;
                // The source is first copied into this object's own helper, and the public fields
                // are then derived from that helper, so both sides end up matching the source.
                // When toJavaStruct passes this object's own helper, the next six assignments are
                // self-copies and only the second block has effect.
                global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper _nh = ((global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper)(_new_data));
                this._helper_struct.cDestinations = _nh.cDestinations;
                this._helper_struct.fdwSupport = _nh.fdwSupport;
                this._helper_struct.szPname = _nh.szPname;
                this._helper_struct.vDriverVersion = _nh.vDriverVersion;
                this._helper_struct.wMid = _nh.wMid;
                this._helper_struct.wPid = _nh.wPid;
                this.cDestinations = this._helper_struct.cDestinations;
                this.fdwSupport = this._helper_struct.fdwSupport;
                // szPname is the only field that needs conversion; the others are copied as is.
                // Example: a helper with wMid 1, wPid 2 and szPname "Line In" leaves wMid 1, wPid
                // 2 and a managed string "Line In" here.
                this.szPname = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.szPname);
                this.vDriverVersion = this._helper_struct.vDriverVersion;
                this.wMid = this._helper_struct.wMid;
                this.wPid = this._helper_struct.wPid;
                this._status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.MIXERCAPS+MIXERCAPSHelper");
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual System.IntPtr getAddr()
        {
            // The block is allocated once, sized by Marshal.SizeOf of the helper. With Pack=1 and
            // CharSet.Auto giving Unicode, that is 2+2+4+64+4+4 = 80 bytes; with ANSI it is
            // 2+2+4+32+4+4 = 48.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(this._helper_struct));
            }
            // Only the helper is written, never the public fields. Because fDeleteOld is false,
            // whatever the block held before is overwritten without being released.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper _nh;
            // During a sync the helper is returned as it stands, which may be only partly updated.
            if ((this._status_field != 0))
            {
                _nh = this._helper_struct;
            }
            else
            {
                this._status_field = 1;
                this._helper_struct.cDestinations = this.cDestinations;
                this._helper_struct.fdwSupport = this.fdwSupport;
                // When marshalled, the ByValTStr buffer holds at most 32 characters including the
                // terminator, so longer names are cut short.
                this._helper_struct.szPname = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.szPname);
                this._helper_struct.vDriverVersion = this.vDriverVersion;
                this._helper_struct.wMid = this.wMid;
                this._helper_struct.wPid = this.wPid;
                // The helper itself is returned, so a caller that edits it also changes what the
                // next getAddr writes.
                _nh = this._helper_struct;
                this._status_field = 0;
            }
            return _nh;
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // The helper is replaced outright. A non-helper argument throws InvalidCastException
            // here, while null is stored.
            this._helper_struct = ((global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper)(_struct_helper));
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            // Null maps to null rather than to an empty structure.
            if ((_obj == null))
            {
                return null;
            }
            // An IntPtr is read from native memory into a new helper; any other object must
            // already be a MIXERCAPSHelper, or the cast throws. The new wrapper then copies its
            // own helper into its public fields. Example: a native block holding cDestinations 2
            // yields cDestinations 2 on the returned object.
            object _ret = new global::com.ms.win32.MIXERCAPS(((global::com.ms.win32.MIXERCAPS.MIXERCAPSHelper)(((!(_obj is System.IntPtr)) 
                            ? _obj
                            : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.MIXERCAPS)), ((System.IntPtr)(_obj)))))));
            ((global::com.ms.win32.MIXERCAPS)(_ret)).copyToJavaStruct(((global::com.ms.win32.MIXERCAPS)(_ret))._helper_struct);
            return _ret;
        }
        
        /// <summary>
        /// Sequential layout with Pack=1 places the fields back to back in declaration order with
        /// no padding. The order here, not in the outer class, defines the native layout.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32809)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class MIXERCAPSHelper
        {
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            public short wMid;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public short wPid;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public int vDriverVersion;
            
            /// <summary>
            /// This is a fixed inline buffer of 32 characters, not a pointer. With CharSet.Auto
            /// each character takes two bytes on Unicode platforms.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst=32)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public string szPname;
            
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int fdwSupport;
            
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int cDestinations;
            
            public MIXERCAPSHelper()
            {
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
            
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }
    }
}
