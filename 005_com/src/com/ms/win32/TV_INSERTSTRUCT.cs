namespace com.ms.win32
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Wrapper class for Java Value type com.ms.win32.TV_INSERTSTRUCT
    ///</summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TV_INSERTSTRUCT+TV_INSERTSTRUCTHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class TV_INSERTSTRUCT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Struct layout structure class which can pass to C/C++ method by reference
        ///</summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class TV_INSERTSTRUCTHelper
        {
            #region Fields
            
            /// <summary>
            ///This Field mapped to the property 'hParent'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hParent;
            
            /// <summary>
            ///This Field mapped to the property 'hInsertAfter'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int hInsertAfter;
            
            /// <summary>
            ///This Field mapped to the property 'item_mask'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_mask;
            
            /// <summary>
            ///This Field mapped to the property 'item_hItem'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_hItem;
            
            /// <summary>
            ///This Field mapped to the property 'item_state'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int item_state;
            
            /// <summary>
            ///This Field mapped to the property 'item_stateMask'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_stateMask;
            
            /// <summary>
            ///This Field mapped to the property 'item_pszText'. 
			///</summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_pszText;
            
            /// <summary>
            ///This Field mapped to the property 'item_cchTextMax'. 
			///</summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_cchTextMax;

            /// <summary>
            ///This Field mapped to the property 'item_iImage'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int item_iImage;
            
            /// <summary>
            ///This Field mapped to the property 'item_iSelectedImage'. 
			///</summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_iSelectedImage;
            
            /// <summary>
            ///This Field mapped to the property 'item_cChildren'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_cChildren;
            
            /// <summary>
            ///This Field mapped to the property 'item_lParam'. 
			///</summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_lParam;
            #endregion
            
            /// <summary>
            ///Constructor
            ///</summary>
            public TV_INSERTSTRUCTHelper()
            {
            }
            
            /// <summary>
            /// The result of the ObjectImpl.clone call is discarded. It runs only for its side
            /// effects, such as the CloneNotSupportedException declared above. The copy actually
            /// returned is the shallow one made by base.MemberwiseClone.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                // This must run before base.MemberwiseClone so that an exception leaves no copy
                // behind.
                global::com.ms.vjsharp.lang.ObjectImpl.clone((object)((TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)(this)));
                return base.MemberwiseClone();
            }
            
            /// <summary>
            /// Text comes from the J# runtime's java.lang.Object formatting, not from the field
            /// values.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)((TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)(this)));
            }
        }
#region Fields

        /// <summary>
        ///This Field mapped to the property 'hParent'. 
		///</summary>
		public int hParent;

        /// <summary>
        ///This Field mapped to the property 'hInsertAfter'. 
		///</summary>
		public int hInsertAfter;

        /// <summary>
        ///This Field mapped to the property 'item_mask'. 
		///</summary>
		public int item_mask;

        /// <summary>
        ///This Field mapped to the property 'item_hItem'. 
		///</summary>
		public int item_hItem;

        /// <summary>
        ///This Field mapped to the property 'item_state'. 
		///</summary>
		public int item_state;

        /// <summary>
        ///This Field mapped to the property 'item_stateMask'. 
		///</summary>
		public int item_stateMask;

        /// <summary>
        ///This Field mapped to the property 'item_pszText'. 
		///</summary>
		public int item_pszText;

        /// <summary>
        ///This Field mapped to the property 'item_cchTextMax'. 
		///</summary>
		public int item_cchTextMax;

        /// <summary>
        ///This Field mapped to the property 'item_iImage'. 
		///</summary>
		public int item_iImage;

        /// <summary>
        ///This Field mapped to the property 'item_iSelectedImage'. 
		///</summary>
		public int item_iSelectedImage;

        /// <summary>
        ///This Field mapped to the property 'item_cChildren'. 
		///</summary>
		public int item_cChildren;

        /// <summary>
        ///This Field mapped to the property 'item_lParam'. 
		///</summary>
		public int item_lParam;

        /// <summary>
        ///Struct member 'TV_INSERTSTRUCTHelper'
        ///</summary>
		[NonSerialized()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper _helper_struct = null;

        /// <summary>
        ///Struct member 'status'
        ///</summary>
		[NonSerialized()]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private int _status_field = 0;

        /// <summary>
        ///Struct member 'addr_of_struct'
        ///</summary>
		[NonSerialized()]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private IntPtr _addr_of_struct_fld = new IntPtr(0);

        /// <summary>
        ///Struct member 'gc_handle'
        ///</summary>
        [NonSerialized()]
        [EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		private GCHandle _gc_handle_fld;
#endregion

        /// <summary>
        ///Constructor
        ///</summary>
        public TV_INSERTSTRUCT()
        {
            // The helper is the buffer that getAddr pins and marshals. It must exist before any
            // copy method runs, because they all dereference it without a null check.
            this._helper_struct = new TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper();
            this._status_field = 0;
			// This reassigns the helper it was just given. It keeps construction on the same path
			// that subclasses overriding initStructHelper would see.
			this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        ///Hide from J#, Constructor provide for IL interop
        ///</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TV_INSERTSTRUCT(TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper _obj)
        {
            // This does not call initStructHelper, and it leaves the public fields at zero.
            // Callers such as toJavaStruct must follow with copyToJavaStruct to fill them.
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// The ObjectImpl.clone result is discarded, as in the helper. The returned copy is
        /// shallow, so it shares _helper_struct, the pinned address and the GC handle with the
        /// original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)((TV_INSERTSTRUCT)(this)));
            return base.MemberwiseClone();
        }

        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)((TV_INSERTSTRUCT)(this)));
        }

        /// <summary>
        /// Copies a helper into both this object's helper and its public fields. Only the exact
        /// helper type is accepted; anything else, including null, throws IllegalArgumentException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A null _new_data fails this type test and reaches the throw, not a
            // NullReferenceException.
            if (_new_data is TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)
			{
		        // Prevent potential loop
		        if (_status_field != 0) 
		        {
			        // A nonzero status means a copy is already in progress on this object. A
			        // nested call returns without copying, so neither side is half overwritten.
			        return;
		        }
		        // The status is reset only at the end of the success path. An exception thrown
		        // mid-copy would leave it at 1, and later copies would then be skipped.
		        _status_field = 1;

                //Copy from C# object to corresponding J# object
                TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper _tmp = (TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)_new_data;
				// When _new_data is this object's own helper, as toJavaStruct passes it, these
				// assignments copy values onto themselves. The second block below does the real
				// work. Field order has no dependency because every field is an independent int.
				this._helper_struct.hInsertAfter = _tmp.hInsertAfter;
				this._helper_struct.hParent = _tmp.hParent;
				this._helper_struct.item_cChildren = _tmp.item_cChildren;
				this._helper_struct.item_cchTextMax = _tmp.item_cchTextMax;
				this._helper_struct.item_hItem = _tmp.item_hItem;
				this._helper_struct.item_iImage = _tmp.item_iImage;
				this._helper_struct.item_iSelectedImage = _tmp.item_iSelectedImage;
				this._helper_struct.item_lParam = _tmp.item_lParam;
				this._helper_struct.item_mask = _tmp.item_mask;
				this._helper_struct.item_pszText = _tmp.item_pszText;
				this._helper_struct.item_state = _tmp.item_state;
				this._helper_struct.item_stateMask = _tmp.item_stateMask;
                // The public fields are refreshed from the helper, not from _tmp, so both end up
                // identical.
                this.hInsertAfter = this._helper_struct.hInsertAfter;
                this.hParent = this._helper_struct.hParent;
                this.item_cChildren = this._helper_struct.item_cChildren;
                this.item_cchTextMax = this._helper_struct.item_cchTextMax;
                this.item_hItem = this._helper_struct.item_hItem;
                this.item_iImage = this._helper_struct.item_iImage;
                this.item_iSelectedImage = this._helper_struct.item_iSelectedImage;
                this.item_lParam = this._helper_struct.item_lParam;
                this.item_mask = this._helper_struct.item_mask;
                this.item_pszText = this._helper_struct.item_pszText;
                this.item_state = this._helper_struct.item_state;
                this.item_stateMask = this._helper_struct.item_stateMask;
				this._status_field = 0;
			}
			else
			{
		        throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with " + "com.ms.win32.TV_INSERTSTRUCT+TV_INSERTSTRUCTHelper");
			}
		}
        
        /// <summary>
        /// Returns a native address holding the current helper values. The helper is pinned on the
        /// first call and reused after that. Every call rewrites the pinned memory, so edits made
        /// to the helper since the last call become visible.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // A zero address means "not yet pinned". The handle is never allocated twice for one
            // object.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
		        this._gc_handle_fld = GCHandle.Alloc(this._helper_struct, GCHandleType.Pinned);
		        this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
	        }
	        // This marshals _helper_struct, not the public fields. Edits to the public fields
	        // reach native memory only after getUrtStruct has copied them into the helper.
	        // fDeleteOld is false, so no previous contents are freed. With Pack=1 and twelve I4
	        // fields, the block is 12 × 4 = 48 bytes.
	        Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
	        return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Pushes the public fields into the helper and returns that same helper instance, not a
        /// copy. Later changes to the returned object therefore change this wrapper's helper too.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // While copyToJavaStruct is running (status 1), the helper is returned without being
            // refreshed from the public fields.
            if (_status_field == 0)
            {
		        _status_field = 1;
                //Copy from J# object to helper struct object
                this._helper_struct.hInsertAfter = this.hInsertAfter;
                this._helper_struct.hParent = this.hParent;
                this._helper_struct.item_cChildren = this.item_cChildren;
                this._helper_struct.item_cchTextMax = this.item_cchTextMax;
                this._helper_struct.item_hItem = this.item_hItem;
                this._helper_struct.item_iImage = this.item_iImage;
                this._helper_struct.item_iSelectedImage = this.item_iSelectedImage;
                this._helper_struct.item_lParam = this.item_lParam;
                this._helper_struct.item_mask = this.item_mask;
                this._helper_struct.item_pszText = this.item_pszText;
                this._helper_struct.item_state = this.item_state;
                this._helper_struct.item_stateMask = this.item_stateMask;
                // This is the same reference as _helper_struct. The local only holds it while the
                // status is reset.
                object _tmp_struct = this._helper_struct;

		        _status_field = 0;

		        return _tmp_struct;
		    }
		    return _helper_struct;
        }

        /// <summary>
        /// Replaces the helper reference. A pointer already obtained from getAddr still refers to
        /// the previously pinned helper.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
        	// Passing anything other than the helper type throws InvalidCastException. A null
        	// argument leaves the helper null.
        	this._helper_struct = (TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)_struct_helper;
        }

        /// <summary>
        /// Builds a wrapper from a helper object or from a native pointer. A null input returns
        /// null.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
			{
		        return null;
		    }
			else
			{
		        TV_INSERTSTRUCT _jObj;
				// Any input that is not an IntPtr is cast directly. A wrong type throws
				// InvalidCastException.
				if (!(_obj is System.IntPtr))
				{
					_jObj = new TV_INSERTSTRUCT((TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)_obj);
				}
				else
				{
					// An IntPtr is read as native memory laid out like the helper. The caller must
					// pass the address of a valid structure.
					_jObj = new TV_INSERTSTRUCT((TV_INSERTSTRUCT.TV_INSERTSTRUCTHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TV_INSERTSTRUCT)), (System.IntPtr)_obj));
				}
				// Fills the public fields from the helper, since the helper constructor leaves
				// them at zero.
				_jObj.copyToJavaStruct(_jObj._helper_struct);
				return _jObj;
			}
        }
    }
}
