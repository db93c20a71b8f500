/*
 * Keeps six glyph measurements, four 32-bit and two 16-bit integers, both as public fields and as
 * a nested helper with a fixed layout for native marshalling. toJavaStruct wraps an existing
 * helper, or one read from an IntPtr, then calls copyToJavaStruct so the public fields match it.
 * getUrtStruct copies the public fields into the helper before returning it. getAddr pins that
 * helper once and writes its fields to the pinned address on every call. An integer status flag, 0
 * for idle and 1 for busy, stops one copy from starting while another is in progress.
 */
using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32
{
    /// <summary>
    /// Public field edits reach the helper only through getUrtStruct; getAddr and native readers
    /// see the helper as it was last filled.
    /// </summary>
    [JavaStruct("com.ms.win32.GLYPHMETRICS+GLYPHMETRICSHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class GLYPHMETRICS : IJavaStruct
    {

        /// <summary>
        /// Helper object shared by reference with whoever calls getUrtStruct; its field values are
        /// what getAddr writes out.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        GLYPHMETRICSHelper _helper_struct;

        /// <summary>
        /// Guard read by both copy methods: 1 makes copyToJavaStruct return at once and
        /// getUrtStruct skip its copy.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        int _status_field;

        /// <summary>
        /// Zero until getAddr first pins the helper; after that it holds the cached address for
        /// every later call.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        System.IntPtr _addr_of_struct_fld;

        /// <summary>
        /// Handle that keeps the helper pinned so the address in _addr_of_struct_fld stays usable.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(0x8082)]
        System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        public int gmBlackBoxX;
        public int gmBlackBoxY;
        public int gmptGlyphOrigin_x;
        public int gmptGlyphOrigin_y;
        /// <summary>
        /// The two cell increments are 16-bit, matching the I2 marshalling of their helper fields.
        /// </summary>
        public short gmCellIncX;
        public short gmCellIncY;
        /// <summary>
        /// Starts with a zeroed helper installed through initStructHelper, so public fields and
        /// helper agree at zero.
        /// </summary>
        public GLYPHMETRICS()
        {
            _helper_struct = new GLYPHMETRICSHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }

        /// <summary>
        /// Adopts the given helper without copying from it; the public fields read zero until
        /// copyToJavaStruct fills them.
        /// </summary>
        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public GLYPHMETRICS(GLYPHMETRICSHelper _obj) { _helper_struct = _obj; }

        // JSL extension methods
        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() { 
        // ObjectImpl.clone runs first; the shallow copy then shares this object's helper reference
        // and cached address with the clone.
        global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
        return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override System.String ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }

        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(System.Object _new_data) {
            // Anything other than the nested helper type, null included, ends in the
            // IllegalArgumentException below.
            if (_new_data is GLYPHMETRICSHelper) {
            // A copy already in progress makes this a silent no-op.
            if (_status_field != 0) return;
            _status_field = 1; // go to busy state
            GLYPHMETRICSHelper typed_helper = (GLYPHMETRICSHelper)_new_data;

            // The argument's values go into this object's own helper; toJavaStruct passes that
            // same helper, so there these assignments change nothing.
            _helper_struct.gmBlackBoxX = typed_helper.gmBlackBoxX;
            _helper_struct.gmBlackBoxY = typed_helper.gmBlackBoxY;
            _helper_struct.gmCellIncX = typed_helper.gmCellIncX;
            _helper_struct.gmCellIncY = typed_helper.gmCellIncY;
            _helper_struct.gmptGlyphOrigin_x = typed_helper.gmptGlyphOrigin_x;
            _helper_struct.gmptGlyphOrigin_y = typed_helper.gmptGlyphOrigin_y;

            // The public fields are then read back from the helper; the short casts are short to
            // short, so a gmCellIncX of -3 stays -3.
            this.gmBlackBoxX = (int)_helper_struct.gmBlackBoxX;
            this.gmBlackBoxY = (int)_helper_struct.gmBlackBoxY;
            this.gmCellIncX = (short)_helper_struct.gmCellIncX;
            this.gmCellIncY = (short)_helper_struct.gmCellIncY;
            this.gmptGlyphOrigin_x = (int)_helper_struct.gmptGlyphOrigin_x;
            this.gmptGlyphOrigin_y = (int)_helper_struct.gmptGlyphOrigin_y;
            
            _status_field = 0; // back normal
            } else {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.GLYPHMETRICS+GLYPHMETRICSHelper");
            }
        }

        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr() {
            // The first call pins the helper and caches its address; later calls skip this block
            // and reuse the address.
            if (_addr_of_struct_fld == System.IntPtr.Zero) {
                _gc_handle_fld = System.Runtime.InteropServices.GCHandle.Alloc(_helper_struct, System.Runtime.InteropServices.GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            // Every call copies the helper's current fields to the pinned address, so it reflects
            // writes made to the helper since the last call.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct() {
            GLYPHMETRICSHelper _local_retval;
            // During a copy, the helper is returned unchanged instead of being refreshed from the
            // public fields.
            if (_status_field != 0) { _local_retval = _helper_struct; }
            else {
            _status_field = 1; // busy state

            // Copies all six public fields into the helper so the returned object matches the
            // latest edits.
            _helper_struct.gmBlackBoxX = (int)this.gmBlackBoxX;
            _helper_struct.gmBlackBoxY = (int)this.gmBlackBoxY;
            _helper_struct.gmCellIncX = (short)this.gmCellIncX;
            _helper_struct.gmCellIncY = (short)this.gmCellIncY;
            _helper_struct.gmptGlyphOrigin_x = (int)this.gmptGlyphOrigin_x;
            _helper_struct.gmptGlyphOrigin_y = (int)this.gmptGlyphOrigin_y;

            _local_retval = _helper_struct;
            _status_field = 0; // back to normal state
            }
            return _local_retval;
        }

        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper) { _helper_struct = (GLYPHMETRICSHelper)_struct_helper; }

        [JavaFlags(0x8009)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Object toJavaStruct(System.Object _obj) {
            if (_obj == null) return null;
            // An IntPtr is read into an object by JavaStructMarshalHelper.ptrToStruct for this
            // class's type; other arguments are cast straight to the helper type and throw
            // InvalidCastException if they are not one.
            GLYPHMETRICS _new_obj = new GLYPHMETRICS((GLYPHMETRICSHelper)((_obj is System.IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(global::com.ms.win32.GLYPHMETRICS)), (System.IntPtr)_obj) : _obj));
            // Fills the public fields from the wrapped helper; skipping it would leave all six at
            // zero.
            _new_obj.copyToJavaStruct(_new_obj._helper_struct);
            return _new_obj;
        }

        /// <summary>
        /// Sequential layout keeps the declared order: four 4-byte integers, then two 2-byte ones,
        /// 20 bytes in all, with 4-byte alignment and no padding.
        /// </summary>
        [JavaFlags(0x8029)]
        [StructLayout(LayoutKind.Sequential, Pack = 8)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        public class GLYPHMETRICSHelper
        {

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int gmBlackBoxX;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int gmBlackBoxY;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int gmptGlyphOrigin_x;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never)]
            public int gmptGlyphOrigin_y;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never)]
            public short gmCellIncX;

            [JavaFlags(0x8001), MarshalAs(UnmanagedType.I2), EditorBrowsable(EditorBrowsableState.Never)]
            public short gmCellIncY;
            public GLYPHMETRICSHelper()
            {
            }

            // JSL extension methods
            [JavaFlags(0x408005)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone() { 
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
            }
            [JavaFlags(0x408001)]
            public override string ToString() { return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this); }
        }
    }
}
