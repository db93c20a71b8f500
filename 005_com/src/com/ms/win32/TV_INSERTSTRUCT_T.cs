namespace com.ms.win32
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Wrapper class for Java Value type com.ms.win32.TV_INSERTSTRUCT_T
    ///</summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.TV_INSERTSTRUCT_T+TV_INSERTSTRUCT_THelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class TV_INSERTSTRUCT_T : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Struct layout structure class which can pass to C/C++ method by reference
        ///</summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		[global::com.ms.vjsharp.cor.JavaFlags(32809)]
		[EditorBrowsable(EditorBrowsableState.Never)]
        public class TV_INSERTSTRUCT_THelper
        {
            #region Fields
            
            /// <summary>
            ///This Field mapped to the property 'hParent'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int hParent;
            
            /// <summary>
            ///This Field mapped to the property 'hInsertAfter'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int hInsertAfter;
            
            /// <summary>
            ///This Field mapped to the property 'item_mask'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int item_mask;
            
            /// <summary>
            ///This Field mapped to the property 'item_hItem'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_hItem;
            
            /// <summary>
            ///This Field mapped to the property 'item_state'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_state;
            
            /// <summary>
            ///This Field mapped to the property 'item_stateMask'. 
			///</summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_stateMask;
            
            /// <summary>
            ///This Field mapped to the property 'item_pszText'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPTStr)]
			public string item_pszText;
            
            /// <summary>
            ///This Field mapped to the property 'item_cchTextMax'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public int item_cchTextMax;
            
            /// <summary>
            ///This Field mapped to the property 'item_iImage'. 
			///</summary>
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_iImage;
            
            /// <summary>
            ///This Field mapped to the property 'item_iSelectedImage'. 
			///</summary>
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			public int item_iSelectedImage;
            
            /// <summary>
            ///This Field mapped to the property 'item_cChildren'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_cChildren;
            
            /// <summary>
            ///This Field mapped to the property 'item_lParam'. 
			///</summary>
			[MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			[global::com.ms.vjsharp.cor.JavaFlags(32769)]
			public int item_lParam;
            #endregion
            
            /// <summary>
            ///Constructor
            ///</summary>
            public TV_INSERTSTRUCT_THelper()
            {
            }
            
            /// <summary>
            /// The ObjectImpl.clone result is discarded. It runs only for its side effects, such as
            /// the declared CloneNotSupportedException. A shallow copy is returned, so the
            /// item_pszText string reference is shared.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone((object)((TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)(this)));
                return base.MemberwiseClone();
            }
            
            /// <summary>
            /// Text comes from the J# runtime's java.lang.Object formatting, not from the field
            /// values.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)((TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)(this)));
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
		public string item_pszText;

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
        ///Struct member 'TV_INSERTSTRUCT_THelper'
        ///</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[NonSerialized()]
		private TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper _helper_struct = null;

        /// <summary>
        ///Struct member 'status'
        ///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized()]
		private int _status_field = 0;

        /// <summary>
        ///Struct member 'addr_of_struct'
        ///</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized()]
		private IntPtr _addr_of_struct_fld = new IntPtr(0);

        /// <summary>
        ///Struct member 'gc_handle'
        ///</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		[global::com.ms.vjsharp.cor.JavaFlags(32898)]
		[NonSerialized()]
		private GCHandle _gc_handle_fld;
#endregion

        /// <summary>
        ///Constructor
        ///</summary>
        public TV_INSERTSTRUCT_T()
        {
            // The helper must exist before any copy or getAddr call, because none of them checks
            // for null.
            this._helper_struct = new TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper();
            this._status_field = 0;
			// This reassigns the helper it was just given, through the overridable
			// initStructHelper.
			this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        ///Hide from J#, Constructor provide for IL interop
        ///</summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32772)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public TV_INSERTSTRUCT_T(TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper _obj)
        {
            // The public fields, including item_pszText, stay at their defaults until
            // copyToJavaStruct runs.
            this._helper_struct = _obj;
        }
        
        /// <summary>
        /// The returned copy is shallow. It shares _helper_struct, the pinned address and the GC
        /// handle with the original.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)((TV_INSERTSTRUCT_T)(this)));
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Text comes from the J# runtime's java.lang.Object formatting, not from the field values.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)((TV_INSERTSTRUCT_T)(this)));
        }

        /// <summary>
        /// This is the same contract as the numeric-text variant, except that the item text is
        /// converted to the J# string form. Only the exact helper type is accepted; anything else,
        /// including null, throws IllegalArgumentException.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A null _new_data fails this type test and reaches the throw.
            if (_new_data is TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)
			{
		        // Prevent potential loop
		        if (_status_field != 0) 
		        {
			        // A nonzero status means a copy is already in progress, so a nested call
			        // returns and does nothing.
			        return;
		        }
		        // The status returns to 0 only on the success path. An exception during string
		        // conversion would leave it at 1.
		        _status_field = 1;

                //Copy from C# object to corresponding J# object
                TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper _tmp = (TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)_new_data;
				// When _new_data is this object's own helper, as in toJavaStruct, these lines copy
				// values onto themselves.
				this._helper_struct.hInsertAfter = _tmp.hInsertAfter;
				this._helper_struct.hParent = _tmp.hParent;
				this._helper_struct.item_cChildren = _tmp.item_cChildren;
				this._helper_struct.item_cchTextMax = _tmp.item_cchTextMax;
				this._helper_struct.item_hItem = _tmp.item_hItem;
				this._helper_struct.item_iImage = _tmp.item_iImage;
				this._helper_struct.item_iSelectedImage = _tmp.item_iSelectedImage;
				this._helper_struct.item_lParam = _tmp.item_lParam;
				this._helper_struct.item_mask = _tmp.item_mask;
				// The helper keeps the system string form. The conversion happens only on the way
				// into the public field.
				this._helper_struct.item_pszText = _tmp.item_pszText;
				this._helper_struct.item_state = _tmp.item_state;
				this._helper_struct.item_stateMask = _tmp.item_stateMask;
                this.hInsertAfter = this._helper_struct.hInsertAfter;
                this.hParent = this._helper_struct.hParent;
                this.item_cChildren = this._helper_struct.item_cChildren;
                this.item_cchTextMax = this._helper_struct.item_cchTextMax;
                this.item_hItem = this._helper_struct.item_hItem;
                this.item_iImage = this._helper_struct.item_iImage;
                this.item_iSelectedImage = this._helper_struct.item_iSelectedImage;
                this.item_lParam = this._helper_struct.item_lParam;
                this.item_mask = this._helper_struct.item_mask;
                // This is the only field that is converted rather than assigned. The public field
                // holds the J# runtime's string form, and the helper holds the system form.
                this.item_pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.item_pszText);
                this.item_state = this._helper_struct.item_state;
                this.item_stateMask = this._helper_struct.item_stateMask;
				this._status_field = 0;
			}
			else
			{
		        throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with " + "com.ms.win32.TV_INSERTSTRUCT_T+TV_INSERTSTRUCT_THelper");
			}
		}
        
        /// <summary>
        /// Pins a buffer sized for the helper on the first call, then rewrites the pinned memory from the helper on
        /// every call. Edits to the public fields reach native memory only after getUrtStruct has
        /// copied them in.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // A zero address means "not yet pinned". After the first call the same handle and
            // address are reused.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
		        this._gc_handle_fld = GCHandle.Alloc(new byte[Marshal.SizeOf(this._helper_struct)], GCHandleType.Pinned);
		        this._addr_of_struct_fld = this._gc_handle_fld.AddrOfPinnedObject();
	        }
	        // fDeleteOld is false, so memory written by an earlier call, such as the item text for
	        // the LPTStr field, is not freed before being overwritten.
	        Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
	        return this._addr_of_struct_fld;
        }
        
        /// <summary>
        /// Pushes the public fields into the helper and returns that same instance, with the text
        /// converted to a system string.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // While copyToJavaStruct is running, the helper is returned as it stands, without the
            // public fields or the text.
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
                // The public field is converted here rather than assigned, mirroring the reverse
                // conversion in copyToJavaStruct.
                this._helper_struct.item_pszText = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(this.item_pszText);
                this._helper_struct.item_state = this.item_state;
                this._helper_struct.item_stateMask = this.item_stateMask;
                // This is the same reference as _helper_struct, not a copy.
                object _tmp_struct = this._helper_struct;

		        _status_field = 0;

		        return _tmp_struct;
		    }
		    return _helper_struct;
        }

        /// <summary>
        /// Replaces the helper reference. An address already returned by getAddr keeps pointing at
        /// the same pinned buffer, which still holds the previous helper's data until getAddr runs again.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
        	// Any type other than the helper throws InvalidCastException. A null argument leaves
        	// the helper null.
        	this._helper_struct = (TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)_struct_helper;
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
		        TV_INSERTSTRUCT_T _jObj;
				// A non-IntPtr input is cast to the helper type. A wrong type throws
				// InvalidCastException.
				if (!(_obj is System.IntPtr))
				{
					_jObj = new TV_INSERTSTRUCT_T((TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)_obj);
				}
				else
				{
					// The IntPtr must address native memory laid out like this helper, including a
					// valid text pointer or zero.
					_jObj = new TV_INSERTSTRUCT_T((TV_INSERTSTRUCT_T.TV_INSERTSTRUCT_THelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TV_INSERTSTRUCT_T)), (System.IntPtr)_obj));
				}
				// Fills the public fields, converting the item text to the J# string form.
				_jObj.copyToJavaStruct(_jObj._helper_struct);
				return _jObj;
			}
        }
    }
}
