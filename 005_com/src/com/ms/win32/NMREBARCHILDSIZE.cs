/*
 * Moves a notification record (a header, two 32-bit integers and two rectangles) between public
 * fields that callers read and set, and a sequentially laid out helper object that the marshaller
 * maps onto native memory. toJavaStruct turns a helper or a native pointer into a wrapper and
 * fills its fields through copyToJavaStruct. getUrtStruct copies the public fields back into the
 * helper, and getAddr writes that helper into a native block allocated once and reused. The header
 * and both rectangles are nested wrappers converted by calling these same methods on them. A
 * status flag shared by both conversions makes a re-entrant call return at once.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {
[JavaStruct("com.ms.win32.NMREBARCHILDSIZE+NMREBARCHILDSIZEHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMREBARCHILDSIZE : IJavaStruct
    {
        /// <summary>
        /// The default constructor leaves hdr, rcChild and rcBand null; getUrtStruct skips null
        /// nested wrappers, and copyToJavaStruct replaces them with new ones built from the helper.
        /// </summary>
        public NMHDR hdr;
        public int uBand;
        public int wID;
        public RECT rcChild;
        public RECT rcBand;
        /// <summary>
        /// The one helper that copyToJavaStruct, getUrtStruct and getAddr all work on, so a change
        /// stored by one is what the others read.
        /// </summary>
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags(0x8082)] NMREBARCHILDSIZEHelper _helper_struct;
        /// <summary>
        /// Raised to 1 at the start of each conversion and lowered to 0 at its end; while it is 1,
        /// both conversion methods return without doing anything more.
        /// </summary>
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags(0x8082)] int _status_field;
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags(0x8082)] IntPtr _addr_of_struct_fld;
        [field: NonSerializedAttribute()]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        [JavaFlags(0x8082)] GCHandle _gc_handle_fld;

        /// <summary>
        /// Creates an empty helper and installs it through initStructHelper; the nested public
        /// fields stay null and the integers stay 0.
        /// </summary>
        public NMREBARCHILDSIZE()
        {
            _helper_struct = new NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Holds on to the given helper without copying it and leaves the public fields at their
        /// defaults; toJavaStruct fills them next with copyToJavaStruct.
        /// </summary>
        [JavaFlags(0x8004)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public NMREBARCHILDSIZE(NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper _obj)
        {
            _helper_struct = _obj;
        }
        [JavaFlags(0x408005)]
        [JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" )]
        public virtual object MemberwiseClone()
        {
            // Only its side effect is used; the returned clone is the runtime's shallow copy,
            // sharing the helper, the nested wrappers and the cached native address.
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
            // A null argument also fails this test and leads to the IllegalArgumentException
            // below.
            if (_new_data is NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper)
            {
                if (_status_field != 0) {
                return ;}
                _status_field = 1;
                NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper source = (NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper)(_new_data);

                // Nested helpers are copied by reference, so the helper ends up sharing the
                // source's header and rectangle helpers. Called from toJavaStruct, the source is
                // this same helper and these assignments have no effect.
                _helper_struct.hdr = source.hdr;
                _helper_struct.rcBand = source.rcBand;
                _helper_struct.rcChild = source.rcChild;
                _helper_struct.uBand = source.uBand;
                _helper_struct.wID = source.wID;

                // Each nested wrapper that exists is updated in place, so references to it
                // elsewhere see the new values; each null one is replaced by a wrapper built with
                // the nested toJavaStruct.
                NMHDR header = hdr;
                if (header != null)
                    header.copyToJavaStruct(_helper_struct.hdr) ; else
                hdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.hdr);
                RECT bandRect = rcBand;
                if (bandRect != null)
                    bandRect.copyToJavaStruct(_helper_struct.rcBand) ; else
                rcBand = (RECT) RECT.toJavaStruct(_helper_struct.rcBand);
                RECT childRect = rcChild;
                if (childRect != null)
                    childRect.copyToJavaStruct(_helper_struct.rcChild) ; else
                rcChild = (RECT) RECT.toJavaStruct(_helper_struct.rcChild);
                uBand = _helper_struct.uBand;
                wID = _helper_struct.wID;
                _status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMREBARCHILDSIZE+NMREBARCHILDSIZEHelper");
            }
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated on the first call and never freed here, so
            // repeated calls return the same address.
            if (_addr_of_struct_fld == IntPtr.Zero)
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMREBARCHILDSIZEHelper)));
            }
            // fDeleteOld is false because the block holds no previously allocated native data
            // needing release.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            // The block now holds a snapshot of the helper taken at this call; later changes to
            // the wrapper or helper are not reflected in it until getAddr runs again.
            return _addr_of_struct_fld;
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual object getUrtStruct()
        {
            // When a conversion is already under way, the helper is returned unchanged, so a
            // re-entrant call does not repeat the nested conversions.
            if (_status_field != 0) {
            return _helper_struct; }
                _status_field = 1;
                NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper headerTarget = _helper_struct;
                NMHDR header = hdr;
                // A null nested wrapper leaves the helper's existing nested helper in place;
                // otherwise it is replaced by the object the nested getUrtStruct returns.
                if (header != null)
                    headerTarget.hdr = (NMHDR.NMHDRHelper) header.getUrtStruct();
                NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper bandRectTarget = _helper_struct;
                RECT bandRect = rcBand;
                if (bandRect != null)
                    bandRectTarget.rcBand = (RECT.RECTHelper) bandRect.getUrtStruct();
                NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper childRectTarget = _helper_struct;
                RECT childRect = rcChild;
                if (childRect != null)
                    childRectTarget.rcChild = (RECT.RECTHelper) childRect.getUrtStruct();
                // The two integers are always overwritten from the public fields, whatever the
                // state of the nested wrappers.
                _helper_struct.uBand = uBand;
                _helper_struct.wID = wID;
                NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper result = _helper_struct;
                _status_field = 0;
            return  result;
        }
        [JavaFlags(0x8004)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for any other type; null passes and leaves the
            // wrapper without a helper.
            _helper_struct = (NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper)_struct_helper;
        }
        [JavaFlags(0x8009)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public static object toJavaStruct(object _obj)
        {
            // Null gives null. An IntPtr is read from native memory via
            // JavaStructMarshalHelper.ptrToStruct; anything else is cast to the helper type, and a
            // mismatch throws InvalidCastException.
            if (_obj != null)
            {

                NMREBARCHILDSIZE javaStruct = new NMREBARCHILDSIZE(
                _obj is IntPtr ? (NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof( NMREBARCHILDSIZE )), (IntPtr)_obj)) : (NMREBARCHILDSIZE.NMREBARCHILDSIZEHelper)_obj);
                // Copying from its own helper fills the integers and, because the new wrapper's
                // nested fields are null, builds fresh header and rectangle wrappers from the
                // nested helpers.
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
            else return null;

        }
        /// <summary>
        /// Sequential layout with Pack=8 maps the declaration order below directly to native field
        /// order, so reordering or retyping a field shifts the offsets native code uses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
            [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [JavaFlags(0x8029)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public class NMREBARCHILDSIZEHelper {
            [MarshalAs(UnmanagedType.Struct)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.NMHDR.NMHDRHelper hdr;
            /// <summary>
            /// UnmanagedType.I4 marshals uBand and wID as signed 4-byte integers.
            /// </summary>
            [MarshalAs(UnmanagedType.I4)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public int uBand;
            [MarshalAs(UnmanagedType.I4)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public int wID;
            [MarshalAs(UnmanagedType.Struct)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.RECT.RECTHelper rcChild;
            [MarshalAs(UnmanagedType.Struct)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.RECT.RECTHelper rcBand;

            public NMREBARCHILDSIZEHelper()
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
        }//end of class NMREBARCHILDSIZEHelper


    };//end of class NMREBARCHILDSIZE
}
