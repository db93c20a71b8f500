/*
 * Mirrors a native record made of an NMHDR header followed by a RECT, as a wrapper with public
 * fields plus a sequential-layout helper object the interop marshaller can copy. Data comes in
 * from a helper or a native pointer through toJavaStruct and copyToJavaStruct. It goes back out
 * through getUrtStruct, which refreshes the helper from the nested wrappers, and getAddr, which
 * writes the helper into unmanaged memory. The header and rectangle are converted by their own
 * wrapper types, so this type only routes the two nested values. _status_field makes either
 * direction skip its copy while another copy is in progress.
 */
namespace com.ms.win32 {
    #region Imports

    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;

    #endregion

    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaStruct("com.ms.win32.REQRESIZE+REQRESIZEHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class REQRESIZE : IJavaStruct {
        #region Field Declarations

        /// <summary>
        /// Wrapper for the header. It may be null: copyToJavaStruct then builds one, and
        /// getUrtStruct leaves the helper's header as it is.
        /// </summary>
        public NMHDR nmhdr;
        /// <summary>
        /// Follows the same null handling as nmhdr.
        /// </summary>
        public RECT rc;

        #endregion

        /// <summary>
        /// Sequential layout makes the marshaller place nmhdr before rc in unmanaged memory.
        /// Marshal.SizeOf of this type sets the size of the block getAddr allocates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Auto), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32809)]
        public class REQRESIZEHelper {
            [MarshalAs(UnmanagedType.Struct), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public NMHDR.NMHDRHelper nmhdr;
            [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769), MarshalAs(UnmanagedType.Struct)]
            public RECT.RECTHelper rc;

            public REQRESIZEHelper() {
            }

            /// <summary>
            /// The value from ObjectImpl.clone is discarded. The returned copy is the shallow one
            /// from System.Object, so it shares its nested references with the original.
            /// </summary>
            [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override String ToString() {
                return ObjectImpl.jloToString(this);
            }
        }

        #region Private Members

        /// <summary>
        /// This is the object getUrtStruct returns and getAddr marshals. The public fields and this
        /// helper only match after one of the copy methods runs.
        /// </summary>
        [System.NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private REQRESIZE.REQRESIZEHelper _helper_struct;
        /// <summary>
        /// Holds 0 when idle and 1 while a copy is running; any copy call that sees 1 does nothing.
        /// </summary>
        [System.NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Stays zero until getAddr first runs, then holds the block address that getAddr reuses.
        /// </summary>
        [System.NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;
        [System.NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        #endregion

        #region Constructors

        /// <summary>
        /// initStructHelper is virtual, so a derived override receives the new helper. nmhdr and rc
        /// stay null until copyToJavaStruct fills them.
        /// </summary>
        public REQRESIZE() {
            this._helper_struct = new REQRESIZE.REQRESIZEHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts an existing helper without filling the public fields; toJavaStruct follows this
        /// with copyToJavaStruct to do that.
        /// </summary>
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public REQRESIZE(REQRESIZEHelper _obj) {
            this._helper_struct = _obj;
        }

        #endregion

        #region Methods

        [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Accepts only a REQRESIZEHelper. Anything else, null included, throws
        /// IllegalArgumentException.
        /// </summary>
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(Object _new_data) {
            REQRESIZE.REQRESIZEHelper g = null;
            if (_new_data is REQRESIZE.REQRESIZEHelper) {
                if (this._status_field == 0) {
                    this._status_field = 1;
                    g = (REQRESIZE.REQRESIZEHelper)_new_data;
                    // Takes the nested helper references from the source, then pushes them into
                    // the nested wrappers below.
                    this._helper_struct.nmhdr = g.nmhdr;
                    this._helper_struct.rc = g.rc;
                    NMHDR h = this.nmhdr;
                    // An existing wrapper is updated in place, so references callers already hold
                    // see the new values; a missing wrapper is created from the nested helper.
                    if (h == null)
                        this.nmhdr = (NMHDR)NMHDR.toJavaStruct(this._helper_struct.nmhdr);
                    else
                        h.copyToJavaStruct(this._helper_struct.nmhdr);
                    RECT i = this.rc;
                    if (i == null)
                        this.rc = (RECT)RECT.toJavaStruct(this._helper_struct.rc);
                    else
                        i.copyToJavaStruct(this._helper_struct.rc);
                    this._status_field = 0;
                }
            } else
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.REQRESIZE+REQRESIZEHelper");
        }

        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr() {
            // Allocates native memory for the helper once on first use and reuses that address; it
            // is never freed here, so it stays allocated for this object's lifetime.
            if (this._addr_of_struct_fld.Equals((System.IntPtr)0)) {
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(REQRESIZE.REQRESIZEHelper)));
            }
            // Runs on every call and copies only the helper's current contents. Edits to the
            // public fields reach native memory only if getUrtStruct has pushed them into the
            // helper first.
            System.Runtime.InteropServices.Marshal.StructureToPtr((Object)this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// With the guard clear, pulls each non-null nested wrapper's helper into _helper_struct.
        /// With the guard set, returns the helper without refreshing it.
        /// </summary>
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct() {
            REQRESIZE.REQRESIZEHelper a;
            if (this._status_field == 0) {
                this._status_field = 1;
                REQRESIZE.REQRESIZEHelper g = this._helper_struct;
                NMHDR h = this.nmhdr;
                if (h != null)
                    g.nmhdr = (NMHDR.NMHDRHelper)h.getUrtStruct();
                // i and g both refer to _helper_struct.
                REQRESIZE.REQRESIZEHelper i = this._helper_struct;
                RECT j = this.rc;
                if (j != null)
                    i.rc = (RECT.RECTHelper)j.getUrtStruct();
                a = this._helper_struct;
                this._status_field = 0;
            } else
                a = this._helper_struct;
            return a;
        }

        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper) {
            this._helper_struct = (REQRESIZE.REQRESIZEHelper)_struct_helper;
        }

        /// <summary>
        /// Returns null for null. An IntPtr is read from native memory by
        /// JavaStructMarshalHelper.ptrToStruct. Any other object must be a REQRESIZEHelper, or the
        /// cast throws InvalidCastException.
        /// </summary>
        [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
        public static Object toJavaStruct(Object _obj) {
            if (_obj == null)
                return null;
            else {
                REQRESIZE a = new REQRESIZE((REQRESIZE.REQRESIZEHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(REQRESIZE)), (IntPtr)_obj)));
                // Copies the helper onto itself, which leaves the helper unchanged but fills nmhdr
                // and rc.
                a.copyToJavaStruct(a._helper_struct);
                return a;
            }
        }

        #endregion
    }
}
