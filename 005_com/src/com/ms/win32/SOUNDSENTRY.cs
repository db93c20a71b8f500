/*
 * Holds a twelve-field structure of eleven ints and one string in two places: public fields that
 * callers edit, and a nested helper object whose sequential layout is what gets marshaled to
 * native code. The default constructor sets cbSize to 48. getUrtStruct copies the public fields
 * into the helper, converting the string with marshalToSystemString. copyToJavaStruct copies a
 * helper back into this instance's helper and the public fields, converting the string with
 * marshalToJavaString. toJavaStruct builds an instance from a helper or a native pointer through
 * copyToJavaStruct, and getAddr writes the helper into unmanaged memory that it allocates once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.win32;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
    [global::com.ms.vjsharp.cor.JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [global::com.ms.vjsharp.cor.JavaStructAttribute("com.ms.win32.SOUNDSENTRY+SOUNDSENTRYHelper")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class SOUNDSENTRY : IJavaStruct
    {
        /// <summary>
        /// cbSize is an ordinary field. It holds 48 after the default constructor, whatever the
        /// helper held after copyToJavaStruct, or anything a caller assigns; nothing in this class
        /// checks it.
        /// </summary>
        public int cbSize;
        public int dwFlags;
        public int iFSTextEffect;
        public int iFSTextEffectMSec;
        public int iFSTextEffectColorBits;
        public int iFSGrafEffect;
        public int iFSGrafEffectMSec;
        public int iFSGrafEffectColor;
        public int iWindowsEffect;
        public int iWindowsEffectMSec;
        /// <summary>
        /// The only reference-typed field. It crosses to native code as a string pointer, and
        /// copies in either direction go through JavaStructMarshalHelper instead of plain
        /// assignment.
        /// </summary>
        public string lpszWindowsEffectDLL;
        public int iWindowsEffectOrdinal;
        /// <summary>
        /// The marshaled copy of the public fields. MemberwiseClone shares it between a clone and
        /// its source.
        /// </summary>
        [JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SOUNDSENTRYHelper _helper_struct;
        /// <summary>
        /// 0 when idle and 1 during a copy. If any step between setting and resetting it throws, it
        /// stays 1; after that, copyToJavaStruct returns without copying and getUrtStruct returns
        /// the helper without refreshing it.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        /// <summary>
        /// Zero until the first getAddr call. After that it caches the allocated native address for
        /// reuse.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private global::System.IntPtr _addr_of_struct_fld;
        [JavaFlags(32898)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        public SOUNDSENTRY()
            : base()
        {
            // Only this constructor sets cbSize. The helper's cbSize stays 0 until getUrtStruct
            // copies the public value across.
            cbSize = 48;
            _helper_struct = new SOUNDSENTRYHelper();
            _status_field = 0;
            this.initStructHelper((object)_helper_struct);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public SOUNDSENTRY(SOUNDSENTRYHelper _obj)
            : base()
        {
            // Wraps a helper without reading it. The public fields, cbSize included, keep their
            // defaults until copyToJavaStruct runs, which toJavaStruct does right after
            // construction.
            this._helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            // The copy is shallow: the clone shares this instance's helper, cached native address
            // and string reference.
            ObjectImpl.clone((object)this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString((object)this);
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Null or any other type raises IllegalArgumentException instead of a cast error.
            if (_new_data is SOUNDSENTRYHelper)
            {
                if (_status_field != 0)
                    return;
                _status_field = 1;
                SOUNDSENTRYHelper _new_data_cast = (SOUNDSENTRYHelper)_new_data;
                // The helper is filled first and the public fields are then read from it. When
                // _new_data is this instance's own helper, as in toJavaStruct, the twelve helper
                // assignments change nothing and only the public fields are refreshed.
                this._helper_struct.cbSize = _new_data_cast.cbSize;
                this._helper_struct.dwFlags = _new_data_cast.dwFlags;
                this._helper_struct.iFSGrafEffect = _new_data_cast.iFSGrafEffect;
                this._helper_struct.iFSGrafEffectColor = _new_data_cast.iFSGrafEffectColor;
                this._helper_struct.iFSGrafEffectMSec = _new_data_cast.iFSGrafEffectMSec;
                this._helper_struct.iFSTextEffect = _new_data_cast.iFSTextEffect;
                this._helper_struct.iFSTextEffectColorBits = _new_data_cast.iFSTextEffectColorBits;
                this._helper_struct.iFSTextEffectMSec = _new_data_cast.iFSTextEffectMSec;
                this._helper_struct.iWindowsEffect = _new_data_cast.iWindowsEffect;
                this._helper_struct.iWindowsEffectMSec = _new_data_cast.iWindowsEffectMSec;
                this._helper_struct.iWindowsEffectOrdinal = _new_data_cast.iWindowsEffectOrdinal;
                this._helper_struct.lpszWindowsEffectDLL = _new_data_cast.lpszWindowsEffectDLL;
                this.cbSize = this._helper_struct.cbSize;
                this.dwFlags = this._helper_struct.dwFlags;
                this.iFSGrafEffect = this._helper_struct.iFSGrafEffect;
                this.iFSGrafEffectColor = this._helper_struct.iFSGrafEffectColor;
                this.iFSGrafEffectMSec = this._helper_struct.iFSGrafEffectMSec;
                this.iFSTextEffect = this._helper_struct.iFSTextEffect;
                this.iFSTextEffectColorBits = this._helper_struct.iFSTextEffectColorBits;
                this.iFSTextEffectMSec = this._helper_struct.iFSTextEffectMSec;
                this.iWindowsEffect = this._helper_struct.iWindowsEffect;
                this.iWindowsEffectMSec = this._helper_struct.iWindowsEffectMSec;
                this.iWindowsEffectOrdinal = this._helper_struct.iWindowsEffectOrdinal;
                // Only the string goes through a converter on this side; the int fields are
                // assigned directly.
                this.lpszWindowsEffectDLL = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.lpszWindowsEffectDLL);
                _status_field = 0;
            }
            else
                throw new global::java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.SOUNDSENTRY+SOUNDSENTRYHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::System.IntPtr getAddr()
        {
            // Native memory for the helper is allocated once, and the cached address is reused
            // afterwards.
            if (_addr_of_struct_fld.Equals((object)global::System.IntPtr.Zero))
            {
                // The block's size is the helper's marshaled size, which counts the string as a
                // pointer, not as its characters.
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SOUNDSENTRYHelper)));
            }
            // Writes the helper's current contents to that native memory, string pointer included.
            // Public-field edits reach native code only after a getUrtStruct call has copied them
            // into the helper.
            Marshal.StructureToPtr((object)_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            if (_status_field != 0)
                return (object)this._helper_struct;
            _status_field = 1;
            // Example: after new SOUNDSENTRY() and iWindowsEffectMSec = 500, this call leaves the
            // helper with cbSize 48 and iWindowsEffectMSec 500, and a following getAddr writes
            // both to native memory.
            this._helper_struct.cbSize = this.cbSize;
            this._helper_struct.dwFlags = this.dwFlags;
            this._helper_struct.iFSGrafEffect = this.iFSGrafEffect;
            this._helper_struct.iFSGrafEffectColor = this.iFSGrafEffectColor;
            this._helper_struct.iFSGrafEffectMSec = this.iFSGrafEffectMSec;
            this._helper_struct.iFSTextEffect = this.iFSTextEffect;
            this._helper_struct.iFSTextEffectColorBits = this.iFSTextEffectColorBits;
            this._helper_struct.iFSTextEffectMSec = this.iFSTextEffectMSec;
            this._helper_struct.iWindowsEffect = this.iWindowsEffect;
            this._helper_struct.iWindowsEffectMSec = this.iWindowsEffectMSec;
            this._helper_struct.iWindowsEffectOrdinal = this.iWindowsEffectOrdinal;
            // The string is converted before assignment, and StructureToPtr later turns the
            // helper's string into a native pointer.
            this._helper_struct.lpszWindowsEffectDLL = JavaStructMarshalHelper.marshalToSystemString(this.lpszWindowsEffectDLL);
            object local;
            local = this._helper_struct;
            _status_field = 0;
            return local;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // A cast, not a copy: any other type throws InvalidCastException, and null is stored
            // as given.
            _helper_struct = (SOUNDSENTRYHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            // Null maps to null. An IntPtr is read through ptrToStruct with this class as the
            // target type; any other object is cast straight to the helper.
            if (_obj == null)
                return null;
            var soundsEntry = new SOUNDSENTRY((SOUNDSENTRYHelper)(!(_obj is global::System.IntPtr)
                                                                      ? _obj
                                                                      : (object)
                                                                        global::com.ms.vjsharp.@struct.
                                                                            JavaStructMarshalHelper.ptrToStruct(
                                                                                global::java.lang.Class.
                                                                                    FromType(typeof (SOUNDSENTRY)),
                                                                                (global::System.IntPtr) _obj)));
            // Copying the helper onto itself fills the public fields, so cbSize takes whatever the
            // helper or native memory held rather than 48.
            soundsEntry.copyToJavaStruct(soundsEntry._helper_struct);
            return soundsEntry;
        }

        /// <summary>
        /// Sequential layout makes native field order follow declaration order, so moving a field
        /// changes the native layout. The copy methods match fields by name, not position. With
        /// CharSet.Auto and LPTStr, lpszWindowsEffectDLL is marshaled as a pointer to text in the
        /// platform's default character width.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 8)]
        [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [global::System.Security.Permissions.PermissionSet(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class SOUNDSENTRYHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int cbSize;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int dwFlags;
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int iFSTextEffect;
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            public int iFSTextEffectMSec;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iFSTextEffectColorBits;
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int iFSGrafEffect;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int iFSGrafEffectMSec;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int iFSGrafEffectColor;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int iWindowsEffect;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int iWindowsEffectMSec;
            /// <summary>
            /// Because this pointer sits between iWindowsEffectMSec and iWindowsEffectOrdinal in
            /// native order, its width sets the offset of iWindowsEffectOrdinal.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.LPTStr)]
            [JavaFlags(32769)]
            public string lpszWindowsEffectDLL;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int iWindowsEffectOrdinal;

            public SOUNDSENTRYHelper()
                : base()
            {
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone((object)this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString((object)this);
            }
        }
    }

}
