/*
 * Holds number-formatting settings as public fields and keeps them in step with a nested helper
 * whose sequential, 8-byte-packed layout with two string pointers is what gets marshalled to
 * native memory. getUrtStruct copies the public fields into the helper. copyToJavaStruct copies a
 * helper's values into the owned helper and then into the public fields. getAddr writes the helper
 * into a native block allocated on first use, and toJavaStruct creates an instance from a helper
 * or from a native pointer read back into one. A status flag guards each copy so neither direction
 * runs while the other is partway through.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.@struct;
using java.lang;
using Class = java.lang.Class;
using NUMBERFMT_Helper = com.ms.win32.NUMBERFMT.NUMBERFMTHelper;

namespace com.ms.win32
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NUMBERFMT+NUMBERFMTHelper"), global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class NUMBERFMT : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        public int NumDigits = 0;
        public int LeadingZero = 0;
        public int Grouping = 0;
        /// <summary>
        /// The two separators have no initializer and start as null, while the numeric fields start
        /// at zero; getUrtStruct passes the separators through marshalToSystemString before they
        /// reach the helper.
        /// </summary>
        public string lpDecimalSep;
        public string lpThousandSep;
        public int NegativeOrder = 0;

        [global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        private NUMBERFMT.NUMBERFMTHelper _helper_struct;

        /// <summary>
        /// Nonzero only during a copy; a call to either copy method that arrives while it is 1
        /// skips its copying.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field = 0;

        /// <summary>
        /// Zero until the first getAddr call, after which it holds the native block that later
        /// calls reuse.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        [global::com.ms.vjsharp.cor.JavaFlags(32898), NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        public NUMBERFMT()
        {
            _helper_struct = new NUMBERFMTHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }
        
        /// <summary>
        /// Used by toJavaStruct to wrap a helper; the public fields keep their defaults until
        /// copyToJavaStruct runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public NUMBERFMT(NUMBERFMTHelper _obj)
        {
            _helper_struct = _obj;
        }
        
        /// <summary>
        /// The shallow copy shares the helper and the native block address with the original, so a
        /// change made through one is seen by the other's getAddr.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override string ToString()
        {
            return (global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A null argument fails this test as well and reaches the IllegalArgumentException
            // below.
            if (_new_data is NUMBERFMT.NUMBERFMTHelper)
            {
                if (_status_field != 0)
                {
                    return;
                }
                _status_field = 1;
                NUMBERFMT.NUMBERFMTHelper source = (NUMBERFMT.NUMBERFMTHelper)_new_data;
                // Values go into the owned helper before the public fields, so after the call the
                // helper and the public fields agree even when the source is a different helper
                // object.
                _helper_struct.Grouping = source.Grouping;
                _helper_struct.LeadingZero = source.LeadingZero;
                _helper_struct.NegativeOrder = source.NegativeOrder;
                _helper_struct.NumDigits = source.NumDigits;
                _helper_struct.lpDecimalSep = source.lpDecimalSep;
                _helper_struct.lpThousandSep = source.lpThousandSep;
                Grouping = _helper_struct.Grouping;
                LeadingZero = _helper_struct.LeadingZero;
                NegativeOrder = _helper_struct.NegativeOrder;
                NumDigits = _helper_struct.NumDigits;
                // Both separators are converted with marshalToJavaString on the way to the public
                // fields; the four ints are copied as they are.
                lpDecimalSep = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpDecimalSep);
                lpThousandSep = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.lpThousandSep);
                _status_field = 0;
                return;
            }
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.NUMBERFMT+NUMBERFMTHelper");
        }

        /// <summary>
        /// Writes the helper as it stands, not the public fields, so getUrtStruct must run first
        /// for separators or digit counts set on the public fields to be included.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // A native block sized for the helper is allocated once and its address kept; later
            // calls reuse it, and the block is never freed here.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // The later StructureToPtr call passes false for fDeleteOld, so the marshaler does
                // not free any string pointers the block held before writing; on the first call
                // the block from AllocHGlobal holds uninitialized bytes.
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NUMBERFMTHelper)));
            }
            // The current helper values are rewritten to the native address each time so native
            // code sees the latest settings.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            object result;
            // While another copy is in progress, the helper is returned with whatever values it
            // holds at that moment.
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.Grouping = Grouping;
                _helper_struct.LeadingZero = LeadingZero;
                _helper_struct.NegativeOrder = NegativeOrder;
                _helper_struct.NumDigits = NumDigits;
                // Each separator is converted by marshalToSystemString; in the native record the
                // LPTStr fields become pointers to strings stored outside the record, created when
                // getAddr writes the helper.
                _helper_struct.lpDecimalSep = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpDecimalSep);
                _helper_struct.lpThousandSep = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(lpThousandSep);
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }
        
        /// <summary>
        /// A non-helper argument makes the cast throw InvalidCastException, while null passes the
        /// cast and is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (NUMBERFMT_Helper)_struct_helper;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr is read back into a fresh helper through ptrToStruct with this class's
            // type; any other object must already be a helper or the cast fails.
            NUMBERFMT result = new NUMBERFMT((NUMBERFMT_Helper)(!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NUMBERFMT)), (IntPtr)_obj)));
            // Copying the helper onto itself is what fills the public fields, because the wrapping
            // constructor only stores the helper.
            result.copyToJavaStruct(result._helper_struct);
            return result;
        }

        /// <summary>
        /// Pack = 8 lets the two string pointers keep alignment up to 8 bytes, unlike the
        /// byte-packed helpers of the other two records; the fields are laid out in declaration
        /// order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(32809), EditorBrowsable(EditorBrowsableState.Never), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public class NUMBERFMTHelper
        {
            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int NumDigits;

            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int LeadingZero;

            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int Grouping;

            /// <summary>
            /// LPTStr places only a pointer in the record; the characters live in a separately
            /// allocated native string.
            /// </summary>
            [MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public string lpDecimalSep;

            [MarshalAs(UnmanagedType.LPTStr), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public string lpThousandSep;

            [MarshalAs(UnmanagedType.I4), global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
            public int NegativeOrder;

            public NUMBERFMTHelper()
            {
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
            public override string ToString()
            {
                return (global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this));
            }
        }
    }
}
