/*
 * Holds two CHARRANGE ranges and an ANSI string in two forms: public fields for managed callers,
 * and a nested helper class with sequential layout that the interop marshaler can copy.
 * getUrtStruct pushes the public fields into the helper, and getAddr writes that helper into
 * cached native memory. copyToJavaStruct, or the static toJavaStruct, pulls helper or native data
 * back into the public fields. Nested ranges are converted by the matching CHARRANGE methods. A
 * shared status flag stops a conversion already running on this object from running again.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.win32;
namespace com.ms.win32
{
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [JavaStruct("com.ms.win32.FINDTEXTA_EX+FINDTEXTA_EXHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class FINDTEXTA_EX : IJavaStruct
    {
        /// <summary>
        /// The public fields reach native code only after getUrtStruct copies them into the helper,
        /// and copyToJavaStruct refreshes them from it.
        /// </summary>
        public CHARRANGE chrg;
        
        public string lpstrText;
        
        public CHARRANGE chrgText;
        /// <summary>
        /// Every conversion in either direction goes through this helper instance, so replacing it
        /// through initStructHelper changes what getAddr writes.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private FINDTEXTA_EXHelper _helper_struct;
        /// <summary>
        /// Set to 1 while copyToJavaStruct or getUrtStruct runs on this object and back to 0 when
        /// it finishes; a call that finds it nonzero skips its work.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private int _status_field = 0;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private GCHandle _gc_handle_fld;
        /// <summary>
        /// Passes the new helper through the virtual initStructHelper, so a subclass override sees
        /// it; the other constructor assigns the field directly.
        /// </summary>
        public FINDTEXTA_EX()
        {
            _helper_struct = new FINDTEXTA_EXHelper();
            this.initStructHelper((object) _helper_struct);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
        public FINDTEXTA_EX(FINDTEXTA_EXHelper _obj)
        {
            _helper_struct = _obj;
        }
        /// <exception cref="CloneNotSupportedException"/>
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public new virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            object result = base.MemberwiseClone();
            return result;
        }
        
        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // The type check comes before the status guard, so an argument of the wrong type
            // throws even while a conversion is running.
            if (_new_data is FINDTEXTA_EXHelper == false)
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FINDTEXTA_EX+FINDTEXTA_EXHelper");
            }
            if (_status_field != 0)
            {
                return ;
            }
            _status_field = 1;
            FINDTEXTA_EXHelper _struct = (FINDTEXTA_EXHelper) _new_data;
            // These are reference copies; when the argument is this object's own helper, as it is
            // from toJavaStruct, they change nothing.
            _helper_struct.chrg = _struct.chrg;
            _helper_struct.chrgText = _struct.chrgText;
            _helper_struct.lpstrText = _struct.lpstrText;
            // Existing CHARRANGE objects are updated in place, so other references to them see the
            // new values; a range object is created from the helper's data only when the field is
            // null.
            if (this.chrg != null)
            {
                this.chrg.copyToJavaStruct(_helper_struct.chrg);
            }
            else
            {
                this.chrg = (CHARRANGE) CHARRANGE.toJavaStruct(_helper_struct.chrg);
            }
            if (this.chrgText != null)
            {
                this.chrgText.copyToJavaStruct(_helper_struct.chrgText);
            }
            else
            {
                this.chrgText = (CHARRANGE) CHARRANGE.toJavaStruct(_helper_struct.chrgText);
            }
            // The public string is replaced on every call with the converted helper text.
            this.lpstrText = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrText);
            _status_field = 0;
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once, on first use, and the same address is
            // reused afterwards; it is never freed here, so it stays allocated for the life of this
            // object.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FINDTEXTA_EXHelper)));
            }
            // Writes the helper as it stands, so changes to the public fields reach native memory
            // only if getUrtStruct ran first.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // A call made back into this object during a conversion gets the helper unchanged and
            // does no further work.
            if (_status_field != 0)
            {
                return _helper_struct;
            }
            _status_field = 1;
            // A null public range leaves the helper's earlier range in place instead of clearing
            // it.
            if (this.chrg != null)
            {
                _helper_struct.chrg = (CHARRANGE.CHARRANGEHelper) this.chrg.getUrtStruct();
            }
            if (this.chrgText != null)
            {
                _helper_struct.chrgText = (CHARRANGE.CHARRANGEHelper) this.chrgText.getUrtStruct();
            }
            // Unlike the ranges, the string is converted and stored on every call.
            _helper_struct.lpstrText = JavaStructMarshalHelper.marshalToSystemString(this.lpstrText);
            object result = _helper_struct;
            _status_field = 0;
            return result;
        }
        
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (FINDTEXTA_EXHelper) _struct_helper;
        }
        [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read back through ptrToStruct, keyed on the outer type. Any other
            // non-null argument must already be a helper, or the cast throws InvalidCastException.
            FINDTEXTA_EXHelper _helper_struct = (FINDTEXTA_EXHelper) ((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FINDTEXTA_EX)), (IntPtr) _obj) : _obj);
            FINDTEXTA_EX current = new FINDTEXTA_EX(_helper_struct);
            // Because the object's own helper is passed, the helper copy does nothing, and the
            // call only fills the public fields and nested range objects.
            current.copyToJavaStruct(current._helper_struct);
            return current;
        }
        /// <summary>
        /// Sequential layout with Pack = 8 fixes the native field order as chrg, lpstrText,
        /// chrgText; reordering these fields changes the native layout.
        /// </summary>
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), StructLayout(LayoutKind.Sequential, Pack = 8), JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never)]
        public class FINDTEXTA_EXHelper
        {
            [MarshalAs(UnmanagedType.Struct), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public CHARRANGE.CHARRANGEHelper chrg;
            /// <summary>
            /// LPStr marshals the string as a pointer to a null-terminated ANSI string.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public string lpstrText;
            [MarshalAs(UnmanagedType.Struct), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public CHARRANGE.CHARRANGEHelper chrgText;
            public FINDTEXTA_EXHelper()
            {
            }
            /// <exception cref="CloneNotSupportedException"/>
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public new virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                object result = base.MemberwiseClone();
                return result;
            }
            
            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
