/*
 * Mirrors a four-field native binding-options record as a managed object with public int fields. A
 * helper struct with unsigned fields is what actually crosses to native code. getUrtStruct pushes
 * the public fields into the helper, and copyToJavaStruct pulls a helper's values back into both
 * the helper and the public fields. getAddr pins the helper and writes it to its pinned address,
 * and toJavaStruct builds a wrapper from either a helper object or a native pointer. _status_field
 * marks a copy in progress, so a nested copy in either direction is skipped.
 */
namespace com.ms.com
{
    using global::com.ms.vjsharp.@struct;
    using java.lang;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), 
    global::com.ms.vjsharp.cor.JavaStruct("com.ms.com.ILWrappers.BIND_OPTS"), 
    // VULCAN BEGIN
    PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),
    PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")
    // VULCAN END
    ]
    public class BIND_OPTS : IJavaStruct
    {
        // helper struct state
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private ILWrappers.BIND_OPTS _helper_struct;
        /// <summary>
        /// Is 1 only while one of the two copy methods is running and is reset to 0 when it ends;
        /// any non-zero value makes those methods skip their copy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field;
        /// <summary>
        /// Stays IntPtr.Zero until the first getAddr call, then holds the pinned address that every
        /// later call reuses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// target object fields
        /// </summary>
		public int cbStruct;
		public int grfFlags;
		public int grfMode;
		public int dwTickCountDeadline;

		public BIND_OPTS()
			: base()
		{
            this._helper_struct = new ILWrappers.BIND_OPTS();
            this._status_field = 0;
            initStructHelper(this._helper_struct);
            // The size covers the four 4-byte fields, 4 * 4 = 16 bytes. It is set only on the
            // public field, so it reaches the helper on the next getUrtStruct.
            this.cbStruct = sizeof(int) * 4;
		}

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public BIND_OPTS(ILWrappers.BIND_OPTS _obj)
        {
            // Used by toJavaStruct; the public fields stay 0 until copyToJavaStruct fills them
            // from this helper.
            this._helper_struct = _obj;
        }

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(Object _new_data)
        {
            if (_new_data is ILWrappers.BIND_OPTS)
            {
                // A copy already in progress leaves both the helper and the public fields
                // unchanged.
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                ILWrappers.BIND_OPTS _data = (ILWrappers.BIND_OPTS)_new_data;
                this._helper_struct.cbStruct = _data.cbStruct;
                this._helper_struct.dwTickCountDeadline = _data.dwTickCountDeadline;
                this._helper_struct.grfFlags = _data.grfFlags;
                this._helper_struct.grfMode = _data.grfMode;
                // The helper holds unsigned values, and casting back to int keeps the same bits,
                // so a field written as -1 by getUrtStruct reads back as -1.
                this.cbStruct = (int)this._helper_struct.cbStruct;
                this.dwTickCountDeadline = (int)this._helper_struct.dwTickCountDeadline;
                this.grfFlags = (int)this._helper_struct.grfFlags;
                this.grfMode = (int)this._helper_struct.grfMode;
                this._status_field = 0;
            }
            else
                throw new IllegalArgumentException(String.Concat("_new_data doesn't match with ", "com.ms.com.ILWrappers.BIND_OPTS"));
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
                this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
            }
            // Every call rewrites the pinned memory from the helper but not from the public
            // fields, so edits to those need getUrtStruct first.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual Object getUrtStruct()
        {
            // During a copy the helper is returned as it stands, without refreshing it from the
            // public fields.
            if (this._status_field != 0)
                return this._helper_struct;
            this._status_field = 1;
            this._helper_struct.cbStruct = (uint)this.cbStruct;
            this._helper_struct.dwTickCountDeadline = (uint)this.dwTickCountDeadline;
            this._helper_struct.grfFlags = (uint)this.grfFlags;
            this._helper_struct.grfMode = (uint)this.grfMode;
            Object retVal = this._helper_struct;
            this._status_field = 0;
            return retVal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(Object _struct_helper)
        {
            this._helper_struct = (ILWrappers.BIND_OPTS)_struct_helper;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static Object toJavaStruct(Object _obj)
        {
            if (_obj == null)
                return null;
            // A null input gives null. An IntPtr is read from native memory into a helper, and any
            // other object must already be a helper or the cast throws.
            ILWrappers.BIND_OPTS _helper_struct = (ILWrappers.BIND_OPTS)((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(BIND_OPTS)), (IntPtr)_obj) : _obj);
            BIND_OPTS _java_obj_struct = new BIND_OPTS(_helper_struct);
            // Passing the wrapper's own helper makes copyToJavaStruct fill the public fields from
            // it.
            _java_obj_struct.copyToJavaStruct(_java_obj_struct._helper_struct);
            return _java_obj_struct;
        }
	}
}
