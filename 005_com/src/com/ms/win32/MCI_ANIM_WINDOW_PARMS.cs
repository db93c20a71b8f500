/*
 * Keeps three integers and a text value in sync between public fields and a marshaling helper in
 * which the text is a native string pointer. getUrtStruct copies the public fields into the
 * helper, passing the text through marshalToSystemString. copyToJavaStruct goes the other way,
 * using marshalToJavaString. getAddr serializes the helper into a native block reused by later
 * calls. toJavaStruct builds a wrapper from a helper object or a native pointer, and _status_field
 * makes a nested copy call return without copying.
 */
namespace com.ms.win32
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.@struct;

    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), JavaStruct("com.ms.win32.MCI_ANIM_WINDOW_PARMS+MCI_ANIM_WINDOW_PARMSHelper"), JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class MCI_ANIM_WINDOW_PARMS : IJavaStruct
    {
        public int dwCallback;
        public int hWnd;
        public int nCmdShow;
        /// <summary>
        /// Stored here as a string; in the native block it becomes a pointer to characters.
        /// </summary>
        public string lpstrText;
        [JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
        private MCI_ANIM_WINDOW_PARMSHelper _helper_struct;
        /// <summary>
        /// Set to 1 while either copy direction runs, and back to 0 when it finishes.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        private int _status_field;
        [JavaFlags(0x8082), EditorBrowsable(EditorBrowsableState.Never), NonSerialized]
        private IntPtr _addr_of_struct_fld;
        [JavaFlags(0x8082), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;
        public MCI_ANIM_WINDOW_PARMS()
        {
            this._helper_struct = new MCI_ANIM_WINDOW_PARMSHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Shares the given helper; the public fields keep their defaults, with lpstrText null,
        /// until copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8004)]
        public MCI_ANIM_WINDOW_PARMS(MCI_ANIM_WINDOW_PARMSHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The result of ObjectImpl.clone is discarded; the shallow copy returned shares
        /// _helper_struct and the native block address with this instance.
        /// </summary>
        [JavaThrownExceptions(new string[] { "1;java/lang/CloneNotSupportedException;" }), JavaFlags(0x408005)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Any argument that is not this helper type, null included, throws
        /// IllegalArgumentException. Integers are copied unchanged, while the text goes through
        /// marshalToJavaString on its way to the public field.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is MCI_ANIM_WINDOW_PARMSHelper)
            {
                // Another copy on this instance is in progress, so nothing is changed.
                if (this._status_field != 0)
                {
                    return;
                }

                this._status_field = 1;
                MCI_ANIM_WINDOW_PARMSHelper helper = (MCI_ANIM_WINDOW_PARMSHelper)_new_data;
                this._helper_struct.dwCallback = helper.dwCallback;
                this._helper_struct.hWnd = helper.hWnd;
                this._helper_struct.lpstrText = helper.lpstrText;
                this._helper_struct.nCmdShow = helper.nCmdShow;
                this.dwCallback = this._helper_struct.dwCallback;
                this.hWnd = this._helper_struct.hWnd;
                this.lpstrText = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpstrText);
                this.nCmdShow = this._helper_struct.nCmdShow;
                this._status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.MCI_ANIM_WINDOW_PARMS+MCI_ANIM_WINDOW_PARMSHelper");
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory is allocated once per instance; the address stays fixed for later calls
            // and is kept in a field.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MCI_ANIM_WINDOW_PARMSHelper)));
            }
            // Since lpstrText is marshaled as LPTStr, the block receives a pointer to native text
            // in the character set picked by CharSet.Auto, not the characters themselves.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Returns the owned helper itself. Calling this before getAddr is what carries a new
        /// lpstrText, hWnd or nCmdShow into native memory.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            MCI_ANIM_WINDOW_PARMSHelper helper;
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.dwCallback = this.dwCallback;
            this._helper_struct.hWnd = this.hWnd;
            this._helper_struct.lpstrText = JavaStructMarshalHelper.marshalToSystemString(this.lpstrText);
            this._helper_struct.nCmdShow = this.nCmdShow;
            helper = this._helper_struct;
            this._status_field = 0;
            return helper;
        }

        [JavaFlags(0x8004), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (MCI_ANIM_WINDOW_PARMSHelper)_struct_helper;
        }

        /// <summary>
        /// Null gives null; an IntPtr is read into a new helper through ptrToStruct, and any other
        /// object is cast to the helper type. The new wrapper then fills its public fields, text
        /// included, from that helper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8009)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }

            MCI_ANIM_WINDOW_PARMS tyvalue = new MCI_ANIM_WINDOW_PARMS((MCI_ANIM_WINDOW_PARMSHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(MCI_ANIM_WINDOW_PARMS)), (IntPtr)_obj)));
            tyvalue.copyToJavaStruct(tyvalue._helper_struct);
            return tyvalue;
        }

        /// <summary>
        /// Pack = 1 sequential layout puts dwCallback at 0, hWnd at 4, nCmdShow at 8 and the text
        /// pointer at 12. That makes 16 bytes in a 32-bit process and 20 in a 64-bit one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto), JavaFlags(0x8029), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class MCI_ANIM_WINDOW_PARMSHelper
        {
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8001)]
            public int dwCallback;
            [EditorBrowsable(EditorBrowsableState.Never), MarshalAs(UnmanagedType.I4), JavaFlags(0x8001)]
            public int hWnd;
            [MarshalAs(UnmanagedType.I4), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public int nCmdShow;
            [MarshalAs(UnmanagedType.LPTStr), JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
            public string lpstrText;

            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }

            [JavaThrownExceptions(new string[] { "1;java/lang/CloneNotSupportedException;" }), JavaFlags(0x408005)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }
        }
    }
}
