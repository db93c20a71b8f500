/*
 * Mirrors a native record of ten integers and five embedded font records, using a wrapper with
 * public fields and a sequentially laid out helper that the interop marshaler can copy to and from
 * native memory. getUrtStruct copies every integer into the single shared helper and asks each
 * non-null font wrapper for its own helper to embed. copyToJavaStruct runs the other way, updating
 * existing font wrappers in place or building new ones through LOGFONT.toJavaStruct. toJavaStruct
 * builds a wrapper from a helper or a native pointer, and getAddr writes the helper's current
 * contents into one lazily allocated unmanaged block. _status_field blocks re-entry while a copy
 * in either direction is running.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.io;
using java.lang;
using com.ms.dll;
using com.ms.win32;
using com.ms.com;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;
namespace com.ms.win32 {

    [JavaStruct("com.ms.win32.NONCLIENTMETRICS+NONCLIENTMETRICSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NONCLIENTMETRICS : IJavaStruct {

        public int cbSize;

        public int iBorderWidth;

        public int iScrollWidth;

        public int iScrollHeight;

        public int iCaptionWidth;

        public int iCaptionHeight;

        public LOGFONT lfCaptionFont;

        public int iSmCaptionWidth;

        public int iSmCaptionHeight;

        public LOGFONT lfSmCaptionFont;

        public int iMenuWidth;

        public int iMenuHeight;

        public LOGFONT lfMenuFont;

        public LOGFONT lfStatusFont;

        public LOGFONT lfMessageFont;
        /// <summary>
        /// The single helper behind this wrapper; getUrtStruct and getAddr both work on this
        /// instance, so changes made through one are seen by the other.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private NONCLIENTMETRICSHelper _helper_struct;

        /// <summary>
        /// Set to 1 for the length of a copy and back to 0 at its end; while it is 1 both copy
        /// methods return early.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call, after which the same unmanaged block is written on
        /// every call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private System.IntPtr _addr_of_struct_fld;

        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public NONCLIENTMETRICS() {
            // The size-prefix field is filled from DllLib.sizeOf when the wrapper is built from
            // scratch, before any helper exists.
            cbSize = DllLib.sizeOf(this);
            _helper_struct = new NONCLIENTMETRICSHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// This path does not compute cbSize; it is taken from the helper when toJavaStruct copies
        /// that helper into the fields, so a wrapper read from a native pointer carries the native
        /// block's own leading integer.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public NONCLIENTMETRICS(NONCLIENTMETRICSHelper _obj)
                : base() {
            _helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual System.Object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString() {
            return ObjectImpl.jloToString(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            // A null or foreign argument fails the type test and raises IllegalArgumentException
            // instead of a cast error.
            if (_new_data is NONCLIENTMETRICSHelper) {
                if (_status_field != 0)
                    return;
                _status_field = 1;
                NONCLIENTMETRICSHelper source = (NONCLIENTMETRICSHelper)_new_data;
                // The helper is updated from the source first so that it and the public fields
                // agree when the method ends; called from toJavaStruct, source and helper are one
                // object and these assignments are no-ops.
                _helper_struct.cbSize = source.cbSize;
                _helper_struct.iBorderWidth = source.iBorderWidth;
                _helper_struct.iCaptionHeight = source.iCaptionHeight;
                _helper_struct.iCaptionWidth = source.iCaptionWidth;
                _helper_struct.iMenuHeight = source.iMenuHeight;
                _helper_struct.iMenuWidth = source.iMenuWidth;
                _helper_struct.iScrollHeight = source.iScrollHeight;
                _helper_struct.iScrollWidth = source.iScrollWidth;
                _helper_struct.iSmCaptionHeight = source.iSmCaptionHeight;
                _helper_struct.iSmCaptionWidth = source.iSmCaptionWidth;
                _helper_struct.lfCaptionFont = source.lfCaptionFont;
                _helper_struct.lfMenuFont = source.lfMenuFont;
                _helper_struct.lfMessageFont = source.lfMessageFont;
                _helper_struct.lfSmCaptionFont = source.lfSmCaptionFont;
                _helper_struct.lfStatusFont = source.lfStatusFont;
                // The integers are copied in alphabetical rather than layout order; each field is
                // independent, so the order has no effect.
                cbSize = _helper_struct.cbSize;
                iBorderWidth = _helper_struct.iBorderWidth;
                iCaptionHeight = _helper_struct.iCaptionHeight;
                iCaptionWidth = _helper_struct.iCaptionWidth;
                iMenuHeight = _helper_struct.iMenuHeight;
                iMenuWidth = _helper_struct.iMenuWidth;
                iScrollHeight = _helper_struct.iScrollHeight;
                iScrollWidth = _helper_struct.iScrollWidth;
                iSmCaptionHeight = _helper_struct.iSmCaptionHeight;
                iSmCaptionWidth = _helper_struct.iSmCaptionWidth;
                // Each font follows the same rule: a wrapper already present is refreshed in
                // place, keeping outside references to it current, and only a null one is replaced
                // by a new wrapper built from the helper's font.
                LOGFONT _tmp = lfCaptionFont;
                if (null != _tmp)
                    _tmp.copyToJavaStruct(_helper_struct.lfCaptionFont);
                else {
                    {
                        lfCaptionFont = (LOGFONT)LOGFONT.toJavaStruct(_helper_struct.lfCaptionFont);
                    }
                }
                // Menu font, handled as the caption font above.
                LOGFONT _tmp_17 = lfMenuFont;
                if (null != _tmp_17)
                    _tmp_17.copyToJavaStruct(_helper_struct.lfMenuFont);
                else {
                    {
                        lfMenuFont = (LOGFONT)LOGFONT.toJavaStruct(_helper_struct.lfMenuFont);
                    }
                }
                LOGFONT _tmp_20 = lfMessageFont;
                if (null != _tmp_20)
                    _tmp_20.copyToJavaStruct(_helper_struct.lfMessageFont);
                else {
                    {
                        lfMessageFont = (LOGFONT)LOGFONT.toJavaStruct(_helper_struct.lfMessageFont);
                    }
                }
                // Small caption font, handled as the caption font above.
                LOGFONT _tmp_23 = lfSmCaptionFont;
                if (null != _tmp_23)
                    _tmp_23.copyToJavaStruct(_helper_struct.lfSmCaptionFont);
                else {
                    {
                        lfSmCaptionFont = (LOGFONT)LOGFONT.toJavaStruct(_helper_struct.lfSmCaptionFont);
                    }
                }
                LOGFONT _tmp_26 = lfStatusFont;
                if (null != _tmp_26)
                    _tmp_26.copyToJavaStruct(_helper_struct.lfStatusFont);
                else {
                    {
                        lfStatusFont = (LOGFONT)LOGFONT.toJavaStruct(_helper_struct.lfStatusFont);
                    }
                }
                // Cleared only after all five fonts are handled, so a nested call reaching back
                // into this object during the loop sees the flag still set and returns.
                _status_field = 0;
            } else {
                throw (new IllegalArgumentException("_new_data doesn't match with com.ms.win32.NONCLIENTMETRICS+NONCLIENTMETRICSHelper"));
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.IntPtr getAddr() {
            // Allocation happens once, sized by Marshal.SizeOf of the helper, which counts all
            // five fonts inline together with the ten integers.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero)) {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NONCLIENTMETRICSHelper)));
            }
            // Marshals the helper as it is, without calling getUrtStruct; edits to the public
            // fields reach this block only after getUrtStruct has copied them into the helper.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual System.Object getUrtStruct() {
            // A call arriving during a copy gets the helper unchanged, which stops the nested font
            // calls from looping back into this object.
            if (_status_field != 0)
                return _helper_struct;
            _status_field = 1;
            _helper_struct.cbSize = cbSize;
            _helper_struct.iBorderWidth = iBorderWidth;
            _helper_struct.iCaptionHeight = iCaptionHeight;
            _helper_struct.iCaptionWidth = iCaptionWidth;
            _helper_struct.iMenuHeight = iMenuHeight;
            _helper_struct.iMenuWidth = iMenuWidth;
            _helper_struct.iScrollHeight = iScrollHeight;
            _helper_struct.iScrollWidth = iScrollWidth;
            _helper_struct.iSmCaptionHeight = iSmCaptionHeight;
            _helper_struct.iSmCaptionWidth = iSmCaptionWidth;
            {
                // A null font wrapper leaves the helper's existing value for that slot in place,
                // so a font dropped from the wrapper still goes to native code with its old
                // contents.
                LOGFONT _tmp_lfCaptionFont = lfCaptionFont;
                if (null != _tmp_lfCaptionFont)
                    _helper_struct.lfCaptionFont = (LOGFONT.LOGFONTHelper)_tmp_lfCaptionFont.getUrtStruct();
            }
            {
                LOGFONT _tmp_lfMenuFont = lfMenuFont;
                if (null != _tmp_lfMenuFont)
                    _helper_struct.lfMenuFont = (LOGFONT.LOGFONTHelper)_tmp_lfMenuFont.getUrtStruct();
            }
            {
                LOGFONT _tmp_lfMessageFont = lfMessageFont;
                if (null != _tmp_lfMessageFont)
                    _helper_struct.lfMessageFont = (LOGFONT.LOGFONTHelper)_tmp_lfMessageFont.getUrtStruct();
            }
            {
                LOGFONT _tmp_lfSmCaptionFont = lfSmCaptionFont;
                if (null != _tmp_lfSmCaptionFont)
                    _helper_struct.lfSmCaptionFont = (LOGFONT.LOGFONTHelper)_tmp_lfSmCaptionFont.getUrtStruct();
            }
            {
                LOGFONT _tmp_lfStatusFont = lfStatusFont;
                if (null != _tmp_lfStatusFont)
                    _helper_struct.lfStatusFont = (LOGFONT.LOGFONTHelper)_tmp_lfStatusFont.getUrtStruct();
            }
            // The helper is saved to a local before the flag is cleared, and that same shared
            // instance is what the caller receives.
            NONCLIENTMETRICSHelper _tmp_helper_struct = _helper_struct;
            _status_field = 0;
            return _tmp_helper_struct;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(System.Object _struct_helper) {
            _helper_struct = (NONCLIENTMETRICSHelper)_struct_helper;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static System.Object toJavaStruct(System.Object _obj) {
            // Null input gives null output with no wrapper created.
            if (null == _obj)
                return null;
            // An IntPtr is read into a helper by JavaStructMarshalHelper.ptrToStruct for this
            // wrapper type; any other object must already be the helper, or the cast throws
            // InvalidCastException.
            NONCLIENTMETRICS _tmp = new NONCLIENTMETRICS((NONCLIENTMETRICSHelper)((_obj is System.IntPtr) ? (JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(NONCLIENTMETRICS)), (System.IntPtr)_obj)) : _obj));
            // Copying the wrapper's own helper into itself fills the integers and builds all five
            // font wrappers, since none exist yet on a fresh wrapper.
            _tmp.copyToJavaStruct(_tmp._helper_struct);
            return _tmp;
        }

        /// <summary>
        /// Declaration order here is the native layout; the wrapper's own field order plays no
        /// part. CharSet.Auto lets the marshaler pick the character width for the platform, which
        /// bears on any character data inside the embedded fonts.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32809)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class NONCLIENTMETRICSHelper {

            /// <summary>
            /// First in the layout, so it is the leading integer of the native block.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int cbSize;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iBorderWidth;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iScrollWidth;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iScrollHeight;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iCaptionWidth;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iCaptionHeight;

            /// <summary>
            /// Embedded inline as a structure, so the caption font's bytes sit between
            /// iCaptionHeight and iSmCaptionWidth in the native record.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public LOGFONT.LOGFONTHelper lfCaptionFont;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iSmCaptionWidth;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iSmCaptionHeight;

            /// <summary>
            /// Also inline; it precedes the two menu metrics in the layout.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public LOGFONT.LOGFONTHelper lfSmCaptionFont;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iMenuWidth;

            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public int iMenuHeight;

            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public LOGFONT.LOGFONTHelper lfMenuFont;

            /// <summary>
            /// The status font and the message font below come last in the layout, after the menu
            /// font, in that order.
            /// </summary>
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public LOGFONT.LOGFONTHelper lfStatusFont;

            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            public LOGFONT.LOGFONTHelper lfMessageFont;

            /// <summary>
            /// Leaves every font slot null; getUrtStruct fills a slot only from a non-null font
            /// wrapper.
            /// </summary>
            public NONCLIENTMETRICSHelper() {
            }

            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual System.Object MemberwiseClone() {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override System.String ToString() {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
