/*
 * Mirrors a native record of seven 32-bit integers, holding a size, a mask, a range, a page and
 * two positions, as a wrapper with public int fields and a sequential-layout helper for
 * marshalling. The public constructors set cbSize to the record's byte size. The five-argument
 * constructor also sets mask, range, page and position, and leaves nTrackPos at 0. Data moves into
 * the wrapper through toJavaStruct and copyToJavaStruct, and out to the helper through
 * getUrtStruct. getAddr pins the helper and marshals it to its address. _status_field makes a copy
 * skip while another one is running.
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

    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), JavaStruct("com.ms.win32.SCROLLINFO+SCROLLINFOHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class SCROLLINFO : IJavaStruct {
        #region Field Declarations

        /// <summary>
        /// Byte size of the record: seven 4-byte fields give 28, which the public constructors set.
        /// copyToJavaStruct overwrites it with whatever the source holds.
        /// </summary>
        public int cbSize;
        public int fMask;
        public int nMin;
        public int nMax;
        public int nPage;
        public int nPos;
        public int nTrackPos;

        #endregion

        /// <summary>
        /// Seven I4 fields in sequence with no padding, so the marshalled size is 7 × 4 = 28,
        /// matching cbSize.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust"), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32809)]
        public class SCROLLINFOHelper {
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public int cbSize;
            [JavaFlags(32769), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int fMask;
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public int nMin;
            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int nMax;
            [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4)]
            public int nPage;
            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int nPos;
            [MarshalAs(UnmanagedType.I4), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int nTrackPos;

            public SCROLLINFOHelper() {
            }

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
        /// This is the object getUrtStruct returns and getAddr pins; it matches the public fields
        /// only after a copy method runs.
        /// </summary>
        [NonSerialized, JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never)]
        private SCROLLINFO.SCROLLINFOHelper _helper_struct;
        /// <summary>
        /// Holds 0 when idle and 1 during a copy; a copy call that sees 1 does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898), NonSerialized]
        private int _status_field;
        /// <summary>
        /// Stays zero until getAddr first runs, then holds the pinned address that later calls
        /// reuse.
        /// </summary>
        [JavaFlags(32898), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
        private IntPtr _addr_of_struct_fld;
        /// <summary>
        /// Holds the pinning handle from getAddr; the helper stays pinned until this handle is
        /// freed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898), NonSerialized]
        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        #endregion

        #region Constructors

        /// <summary>
        /// Sets cbSize on the wrapper only. The new helper's cbSize stays 0 until getUrtStruct
        /// copies the public fields into it.
        /// </summary>
        public SCROLLINFO() {
            this.cbSize = 28;
            this._helper_struct = new SCROLLINFO.SCROLLINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// For example, new SCROLLINFO(m, 0, 100, 10, 50) gives nMin 0, nMax 100, nPage 10, nPos
        /// 50, cbSize 28 and nTrackPos 0. Nothing ties the values together, so a position outside
        /// min..max is stored as given.
        /// </summary>
        public SCROLLINFO(int mask, int min, int max, int page, int pos) {
            this.cbSize = 28;
            this._helper_struct = new SCROLLINFO.SCROLLINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
            this.fMask = mask;
            this.nMin = min;
            this.nMax = max;
            this.nPage = page;
            this.nPos = pos;
        }

        /// <summary>
        /// Sets no cbSize, so every public field stays 0 until copyToJavaStruct runs; toJavaStruct
        /// calls it straight after.
        /// </summary>
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public SCROLLINFO(SCROLLINFOHelper _obj) {
            this._helper_struct = _obj;
        }

        #endregion

        #region Methods

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
        public virtual Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override String ToString() {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Accepts only a SCROLLINFOHelper, and anything else throws IllegalArgumentException. All
        /// seven fields pass into the helper, then from it into the public fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public virtual void copyToJavaStruct(Object _new_data) {
            SCROLLINFO.SCROLLINFOHelper g = null;
            if (_new_data is SCROLLINFO.SCROLLINFOHelper) {
                if (this._status_field == 0) {
                    this._status_field = 1;
                    g = (SCROLLINFO.SCROLLINFOHelper)_new_data;
                    // The fields are copied by name, so the order in which nMax and nMin appear
                    // here has no effect.
                    this._helper_struct.cbSize = g.cbSize;
                    this._helper_struct.fMask = g.fMask;
                    this._helper_struct.nMax = g.nMax;
                    this._helper_struct.nMin = g.nMin;
                    this._helper_struct.nPage = g.nPage;
                    this._helper_struct.nPos = g.nPos;
                    this._helper_struct.nTrackPos = g.nTrackPos;
                    this.cbSize = this._helper_struct.cbSize;
                    this.fMask = this._helper_struct.fMask;
                    this.nMax = this._helper_struct.nMax;
                    this.nMin = this._helper_struct.nMin;
                    this.nPage = this._helper_struct.nPage;
                    this.nPos = this._helper_struct.nPos;
                    this.nTrackPos = this._helper_struct.nTrackPos;
                    this._status_field = 0;
                }
            } else
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.SCROLLINFO+SCROLLINFOHelper");
        }

        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
        public virtual IntPtr getAddr() {
            // The first call pins the helper and records its address; later calls skip this and
            // reuse the address.
            if (this._addr_of_struct_fld.Equals((System.IntPtr)0)) {
                this._gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(this._helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Each call writes the helper's current values. Edits to the public fields, cbSize
            // included, reach this memory only after getUrtStruct.
            System.Runtime.InteropServices.Marshal.StructureToPtr((Object)this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// With the guard clear, copies all seven public fields into the helper before returning
        /// it. With the guard set, returns the helper as it stands.
        /// </summary>
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Object getUrtStruct() {
            SCROLLINFO.SCROLLINFOHelper a;
            if (this._status_field == 0) {
                this._status_field = 1;
                this._helper_struct.cbSize = this.cbSize;
                this._helper_struct.fMask = this.fMask;
                this._helper_struct.nMax = this.nMax;
                this._helper_struct.nMin = this.nMin;
                this._helper_struct.nPage = this.nPage;
                this._helper_struct.nPos = this.nPos;
                this._helper_struct.nTrackPos = this.nTrackPos;
                a = this._helper_struct;
                this._status_field = 0;
            } else
                a = this._helper_struct;
            return a;
        }

        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(Object _struct_helper) {
            this._helper_struct = (SCROLLINFO.SCROLLINFOHelper)_struct_helper;
        }

        /// <summary>
        /// Returns null for null. An IntPtr is read through JavaStructMarshalHelper.ptrToStruct.
        /// Any other object must be a SCROLLINFOHelper, or the cast throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj) {
            if (_obj == null)
                return null;
            else {
                SCROLLINFO a = new SCROLLINFO((SCROLLINFO.SCROLLINFOHelper)((!(_obj is IntPtr)) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SCROLLINFO)), (IntPtr)_obj)));
                // A self-copy that leaves the helper unchanged and fills the public fields; cbSize
                // then holds the source's value rather than 28.
                a.copyToJavaStruct(a._helper_struct);
                return a;
            }
        }

        #endregion
    }
}
