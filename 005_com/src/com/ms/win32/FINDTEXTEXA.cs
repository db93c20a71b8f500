/*
 * Keeps two CHARRANGE ranges and an ANSI string both as public fields and inside a nested helper
 * class whose sequential layout the interop marshaler can copy. getUrtStruct fills the helper from
 * the public fields, and getAddr copies that helper into native memory allocated on first use and
 * reused afterwards. copyToJavaStruct, or the static toJavaStruct, fills the public fields back
 * from a helper or a native pointer. Nested ranges are delegated to the CHARRANGE conversion
 * methods. A shared status flag keeps a conversion already running on this object from running
 * twice.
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
    [JavaStruct("com.ms.win32.FINDTEXTEXA+FINDTEXTEXAHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class FINDTEXTEXA : IJavaStruct
    {
        /// <summary>
        /// Changes to these public fields reach the helper only through getUrtStruct, and
        /// copyToJavaStruct replaces them from it.
        /// </summary>
        public CHARRANGE chrg;
        
        public string lpstrText;
        
        public CHARRANGE chrgText;
        /// <summary>
        /// The helper that all conversions and getAddr work through; initStructHelper can swap it
        /// for another instance.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32898)]
        private FINDTEXTEXAHelper _helper_struct;
        /// <summary>
        /// Set to 1 for the length of a conversion on this object; any conversion call that sees it
        /// nonzero skips its work.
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
        /// Creates an empty helper and passes it through the virtual initStructHelper, so a
        /// subclass override runs from here.
        /// </summary>
        public FINDTEXTEXA()
        {
            _helper_struct = new FINDTEXTEXAHelper();
            this.initStructHelper((object) _helper_struct);
        }
        
        /// <summary>
        /// Keeps the given helper; toJavaStruct then calls copyToJavaStruct to fill the public
        /// fields from it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32772)]
        public FINDTEXTEXA(FINDTEXTEXAHelper _obj)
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
            // Checked before the guard, so a wrong argument type throws even while a conversion is
            // running.
            if (_new_data is FINDTEXTEXAHelper == false)
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.FINDTEXTEXA+FINDTEXTEXAHelper");
            }
            if (_status_field != 0)
            {
                return ;
            }
            _status_field = 1;
            FINDTEXTEXAHelper _struct = (FINDTEXTEXAHelper) _new_data;
            // Reference copies, which have no effect when toJavaStruct passes this object's own
            // helper.
            _helper_struct.chrg = _struct.chrg;
            _helper_struct.chrgText = _struct.chrgText;
            _helper_struct.lpstrText = _struct.lpstrText;
            // An existing range object is refreshed in place so that references to it stay
            // current; a null field gets a new object built from the helper's range.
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
            // The public string is replaced every time from the helper text.
            this.lpstrText = JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpstrText);
            _status_field = 0;
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // First use allocates native memory for the helper and caches its address; nothing here
            // frees it.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FINDTEXTEXAHelper)));
            }
            // Copies the helper as it stands, so public-field changes reach native memory only
            // after getUrtStruct.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            // A nested call during a running conversion gets the helper back with no further
            // copying.
            if (_status_field != 0)
            {
                return _helper_struct;
            }
            _status_field = 1;
            // A null public range leaves the helper's earlier range unchanged.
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
            _helper_struct = (FINDTEXTEXAHelper) _struct_helper;
        }
        [JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read through ptrToStruct using the outer type. Any other non-null value
            // must already be a helper, or the cast throws InvalidCastException.
            FINDTEXTEXAHelper _helper_struct = (FINDTEXTEXAHelper) ((_obj is IntPtr) ? JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(FINDTEXTEXA)), (IntPtr) _obj) : _obj);
            FINDTEXTEXA current = new FINDTEXTEXA(_helper_struct);
            // With its own helper as the argument, this call only fills the public fields and
            // nested range objects.
            current.copyToJavaStruct(current._helper_struct);
            return current;
        }
        /// <summary>
        /// Sequential layout with Pack = 8 fixes the native order chrg, lpstrText, chrgText; moving
        /// a field changes the native layout.
        /// </summary>
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"), PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust"), StructLayout(LayoutKind.Sequential, Pack = 8), JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never)]
        public class FINDTEXTEXAHelper
        {
            [MarshalAs(UnmanagedType.Struct), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public CHARRANGE.CHARRANGEHelper chrg;
            /// <summary>
            /// LPStr sends the string as a pointer to a null-terminated ANSI string.
            /// </summary>
            [MarshalAs(UnmanagedType.LPStr), EditorBrowsable(EditorBrowsableState.Never), JavaFlags(32769)]
            public string lpstrText;
            [MarshalAs(UnmanagedType.Struct), JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public CHARRANGE.CHARRANGEHelper chrgText;
            public FINDTEXTEXAHelper()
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
