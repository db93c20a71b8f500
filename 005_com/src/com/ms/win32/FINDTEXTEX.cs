/*
 * Holds two CHARRANGE ranges and a string whose character width follows the platform. Public
 * fields serve managed callers, and a nested helper class with sequential layout serves the
 * interop marshaler. getUrtStruct moves the public values into the helper, and getAddr copies the
 * helper into native memory allocated once. copyToJavaStruct, or the static toJavaStruct, moves
 * helper or native data back into the public fields. A status flag shared by both directions stops
 * a conversion from repeating on an object where one is already running.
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
    [JavaStruct("com.ms.win32.FINDTEXTEX+FINDTEXTEXHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class FINDTEXTEX : IJavaStruct
    {
        /// <summary>
        /// These public values are seen by native code only after getUrtStruct, and they are
        /// overwritten by copyToJavaStruct.
        /// </summary>
        public CHARRANGE chrg;
        
        public string lpstrText;
        
        public CHARRANGE chrgText;
        /// <summary>
        /// The single marshalable copy of this object's data; getAddr, getUrtStruct and
        /// copyToJavaStruct all read or write it.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private FINDTEXTEXHelper _helper_struct;
        /// <summary>
        /// Holds 1 during a conversion on this object and 0 otherwise; a conversion call that sees
        /// 1 returns early.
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
        /// Assigns the fresh helper and then passes it to the virtual initStructHelper, which a
        /// subclass can override.
        /// </summary>
        public FINDTEXTEX()
        {
            _helper_struct = new FINDTEXTEXHelper();
            this.initStructHelper((object) _helper_struct);
        }
        
        /// <summary>
        /// Uses the given helper as is; the public fields stay at their defaults until
        /// copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
        public FINDTEXTEX(FINDTEXTEXHelper _obj)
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
            // The type check runs ahead of the guard, so a wrong argument type always throws.
            if (_new_data is FINDTEXTEXHelper == false)
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FINDTEXTEX+FINDTEXTEXHelper");
            }
            if (_status_field != 0)
            {
                return ;
            }
            _status_field = 1;
            FINDTEXTEXHelper _struct = (FINDTEXTEXHelper) _new_data;
            // Only references are copied here, and they are self-assignments when toJavaStruct
            // passes this object's own helper.
            _helper_struct.chrg = _struct.chrg;
            _helper_struct.chrgText = _struct.chrgText;
            _helper_struct.lpstrText = _struct.lpstrText;
            // An existing range object is refreshed in place and kept; a missing one is built from
            // the helper's range.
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
            // The public string is always overwritten with the converted helper text.
            this.lpstrText = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrText);
            _status_field = 0;
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory is allocated once and the address is cached; it is not released here.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FINDTEXTEXHelper)));
            }
            // Copies the helper only, so getUrtStruct must run first for public-field changes to
            // appear in native memory.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // When called again during a running conversion, the current helper is returned
            // untouched.
            if (_status_field != 0)
            {
                return _helper_struct;
            }
            _status_field = 1;
            // A null public range is skipped, so the helper keeps whatever range it held before.
            if (this.chrg != null)
            {
                _helper_struct.chrg = (CHARRANGE.CHARRANGEHelper) this.chrg.getUrtStruct();
            }
            if (this.chrgText != null)
            {
                _helper_struct.chrgText = (CHARRANGE.CHARRANGEHelper) this.chrgText.getUrtStruct();
            }
            // The string is converted and stored on every call, whether or not it changed.
            _helper_struct.lpstrText = JavaStructMarshalHelper.marshalToSystemString(this.lpstrText);
            object result = _helper_struct;
            _status_field = 0;
            return result;
        }
        
        [JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (FINDTEXTEXHelper) _struct_helper;
        }
        [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr goes through ptrToStruct with the outer type; any other non-null argument
            // is cast to the helper and throws InvalidCastException if it is not one.
            FINDTEXTEXHelper _helper_struct = (FINDTEXTEXHelper) ((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FINDTEXTEX)), (IntPtr) _obj) : _obj);
            FINDTEXTEX current = new FINDTEXTEX(_helper_struct);
            // Given its own helper, copyToJavaStruct only fills the public fields and nested range
            // objects.
            current.copyToJavaStruct(current._helper_struct);
            return current;
        }
        /// <summary>
        /// CharSet.Auto together with LPTStr below marshals the string as Unicode on Windows
        /// NT-based systems and as ANSI on Windows 9x. The field order here, with Pack = 8, fixes
        /// the native layout.
        /// </summary>
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto), JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never)]
        public class FINDTEXTEXHelper
        {
            [MarshalAs(UnmanagedType.Struct), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public CHARRANGE.CHARRANGEHelper chrg;
            /// <summary>
            /// Passed as a pointer to a null-terminated string whose width follows the CharSet.Auto
            /// rule on the class.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public string lpstrText;
            [MarshalAs(UnmanagedType.Struct), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public CHARRANGE.CHARRANGEHelper chrgText;
            public FINDTEXTEXHelper()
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
