/*
 * Moves a notification record (a header plus five 32-bit integers) between public fields that
 * callers use and a sequentially laid out helper object that the marshaller copies to native
 * memory. toJavaStruct wraps a helper or a native pointer and fills the public fields through
 * copyToJavaStruct. getUrtStruct copies the public fields back into the helper, and getAddr writes
 * that helper into a cached native block. Only the header is a nested wrapper, converted by
 * calling the same methods on it; the integers are copied by value. A status flag guards both
 * directions against re-entry.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {
[JavaStruct("com.ms.win32.NMREBAR+NMREBARHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMREBAR
        : IJavaStruct
    {
        /// <summary>
        /// Each integer is copied one to one with the helper, with no masking or range check, so
        /// the value of dwMask does not limit which fields are copied in either direction.
        /// </summary>
        public NMHDR hdr;
        public int dwMask;
        public int uBand;
        public int fStyle;
        public int wID;
        public int lParam;
        /// <summary>
        /// This single helper is read and written by copyToJavaStruct, getUrtStruct and getAddr, so
        /// each of them sees what the others stored.
        /// </summary>
        [field: NonSerializedAttribute()]
        [field: EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags( 0x8082 )] NMREBARHelper _helper_struct;
        /// <summary>
        /// Holds 1 while a conversion is in progress and 0 otherwise; both conversion methods
        /// return early while it is nonzero.
        /// </summary>
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags( 0x8082 )] int _status_field;
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags( 0x8082 )] IntPtr _addr_of_struct_fld;
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags( 0x8082 )] GCHandle _gc_handle_fld;

        /// <summary>
        /// hdr stays null here, so until a header is assigned, getUrtStruct leaves the helper's hdr
        /// as the helper's constructor left it.
        /// </summary>
        public NMREBAR()
        {
            _helper_struct = new NMREBAR.NMREBARHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Takes the helper by reference and leaves the public fields at their defaults;
        /// toJavaStruct then fills them with copyToJavaStruct.
        /// </summary>
        [JavaFlags(0x8004)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public NMREBAR(NMREBAR.NMREBARHelper _obj)
        {
            _helper_struct = _obj;
        }
        [JavaFlags(0x408005)]
        [JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" )]
        public virtual object MemberwiseClone()
        {
            // The clone returned is the runtime's shallow copy, so it shares this wrapper's
            // helper, header and cached native address.
            global::com.ms.vjsharp.lang.ObjectImpl.clone( this );
            return base.MemberwiseClone();
        }
        [JavaFlags(0x408001)]
        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString( this );
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // A null argument fails this test as well and reaches the IllegalArgumentException
            // below.
            if (_new_data is NMREBAR.NMREBARHelper)
            {
                if (_status_field != 0) {
                return ;}
                _status_field = 1;
                NMREBAR.NMREBARHelper source = (NMREBAR.NMREBARHelper)(_new_data);

                _helper_struct.dwMask = source.dwMask;
                _helper_struct.fStyle = source.fStyle;
                // The nested helper is assigned by reference, so the wrapper's helper and the
                // source share one header helper. Called from toJavaStruct, source and target are
                // the same object and these lines change nothing.
                _helper_struct.hdr = source.hdr;
                _helper_struct.lParam = source.lParam;
                _helper_struct.uBand = source.uBand;
                _helper_struct.wID = source.wID;

                dwMask = _helper_struct.dwMask;
                fStyle = _helper_struct.fStyle;
                // A present header wrapper is updated in place; a null one is replaced by a new
                // wrapper built from the helper's hdr.
                NMHDR header = hdr;
                if (header != null)
                    header.copyToJavaStruct(_helper_struct.hdr) ; else
                hdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.hdr);
                lParam = _helper_struct.lParam;
                uBand = _helper_struct.uBand;
                wID = _helper_struct.wID;
                _status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMREBAR+NMREBARHelper");
            }
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual IntPtr getAddr()
        {
            // Allocates native memory for the helper on first use and reuses that address; it is
            // never freed in this class.
            if (_addr_of_struct_fld == IntPtr.Zero)
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMREBARHelper)));
            }
            // The helper is written as it stands, so changes made to the public fields reach
            // native memory only after getUrtStruct has copied them into the helper.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual object getUrtStruct()
        {
            // A call made during a conversion already in progress gets the helper back untouched
            // instead of converting again.
            if (_status_field != 0) {
            return _helper_struct; }
                _status_field = 1;
                _helper_struct.dwMask = dwMask;
                _helper_struct.fStyle = fStyle;
                NMREBAR.NMREBARHelper headerTarget = _helper_struct;
                NMHDR header = hdr;
                // With no header wrapper, the helper's hdr keeps its previous value; the five
                // integers are always overwritten from the public fields.
                if (header != null)
                    headerTarget.hdr = (NMHDR.NMHDRHelper) header.getUrtStruct();
                _helper_struct.lParam = lParam;
                _helper_struct.uBand = uBand;
                _helper_struct.wID = wID;
                NMREBAR.NMREBARHelper result = _helper_struct;
                _status_field = 0;
            return  result;
        }
        [JavaFlags(0x8004)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual void initStructHelper(object _struct_helper)
        {
            // Any other type throws InvalidCastException; null is accepted and leaves the wrapper
            // with no helper.
            _helper_struct = (NMREBAR.NMREBARHelper)_struct_helper;
        }
        [JavaFlags(0x8009)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public static object toJavaStruct(object _obj)
        {
            // Null yields null. An IntPtr is turned into a helper by reading native memory through
            // JavaStructMarshalHelper.ptrToStruct; any other object must already be the helper
            // type or the cast throws.
            if (_obj != null)
            {

                NMREBAR javaStruct = new NMREBAR(
                _obj is IntPtr ? (NMREBAR.NMREBARHelper)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof( NMREBAR )), (IntPtr)_obj)) : (NMREBAR.NMREBARHelper)_obj);
                // Copying from the wrapper's own helper fills the integers and, since hdr starts
                // null, builds a new header wrapper from the nested helper.
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
            else return null;

        }
        /// <summary>
        /// Sequential layout with Pack=8 fixes the native order to the declaration order below, so
        /// moving or retyping a field changes the layout native code sees.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
            [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [JavaFlags(0x8029)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class NMREBARHelper {
            [MarshalAs(UnmanagedType.Struct)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.NMHDR.NMHDRHelper hdr;
            /// <summary>
            /// UnmanagedType.I4 marshals each of these fields as a signed 4-byte integer.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags( 0x8001 )] public int dwMask;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags( 0x8001 )] public int uBand;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags( 0x8001 )] public int fStyle;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags( 0x8001 )] public int wID;
            [MarshalAs(UnmanagedType.I4)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags( 0x8001 )] public int lParam;

            public NMREBARHelper()
            {
            }
            [JavaFlags(0x408005)]
            [JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" )]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone( this );
                return base.MemberwiseClone();
            }
            [JavaFlags(0x408001)]
            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString( this );
            }
        }//end of class NMREBARHelper


    };//end of class NMREBAR
}
