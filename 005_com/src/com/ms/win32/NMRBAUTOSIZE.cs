/*
 * Moves a notification record (a header, a changed flag and two rectangles) between public fields
 * that callers read and set, and a sequentially laid out helper object that the interop marshaller
 * copies to and from native memory. toJavaStruct builds a wrapper from a helper or a native
 * pointer, then fills the public fields through copyToJavaStruct. getUrtStruct goes the other way,
 * pushing the public fields into the helper, and getAddr writes that helper into a cached native
 * block. Nested header and rectangle wrappers are converted by calling the same methods on them,
 * and a status flag stops either direction from re-entering itself.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
namespace com.ms.win32 {
[JavaStruct("com.ms.win32.NMRBAUTOSIZE+NMRBAUTOSIZEHelper")]
[JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMRBAUTOSIZE: IJavaStruct
    {
        /// <summary>
        /// Under the default constructor these start null and fChanged starts false; getUrtStruct
        /// skips a null nested wrapper, so the helper keeps whatever nested helper it already held.
        /// </summary>
        public NMHDR hdr;
        public bool fChanged;
        public RECT rcTarget;
        public RECT rcActual;
        /// <summary>
        /// This is the only helper behind the wrapper. copyToJavaStruct, getUrtStruct and getAddr
        /// all read or write this one object, so what one of them stores is seen by the others.
        /// </summary>
        [field: NonSerializedAttribute()]
        [field: EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)] NMRBAUTOSIZEHelper _helper_struct;
        /// <summary>
        /// Set to 1 while a conversion in either direction runs and back to 0 at its end; a call
        /// arriving while it is nonzero returns at once.
        /// </summary>
        [field: NonSerializedAttribute()]
        [field: EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)] int _status_field;
        [field: NonSerializedAttribute()]
        [field: EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)] IntPtr _addr_of_struct_fld;
        [field: NonSerializedAttribute()]
        [field: EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)] GCHandle _gc_handle_fld;

        /// <summary>
        /// Builds an empty helper and installs it through initStructHelper. No nested wrappers are
        /// created, so hdr, rcTarget and rcActual stay null.
        /// </summary>
        public NMRBAUTOSIZE()
        {
            _helper_struct = new NMRBAUTOSIZE.NMRBAUTOSIZEHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }
        /// <summary>
        /// Adopts the given helper without copying it and without touching the public fields;
        /// toJavaStruct follows this with copyToJavaStruct to fill them. _status_field keeps its
        /// default of 0.
        /// </summary>
        [JavaFlags(0x8004)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public NMRBAUTOSIZE(NMRBAUTOSIZE.NMRBAUTOSIZEHelper _obj)
        {
            _helper_struct = _obj;
        }
        [JavaFlags(0x408005)]
        [JavaThrownExceptions( "1;java/lang/CloneNotSupportedException;" )]
        public virtual object MemberwiseClone()
        {
            // Called only for its side effect; the clone returned is the shallow runtime copy, so
            // the copy shares the helper, native address and nested objects.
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
            // A null argument also fails this type test and ends in the IllegalArgumentException
            // below.
            if (_new_data is NMRBAUTOSIZE.NMRBAUTOSIZEHelper)
            {
                if (_status_field != 0) {
                return ;}
                _status_field = 1;
                NMRBAUTOSIZE.NMRBAUTOSIZEHelper source = (NMRBAUTOSIZE.NMRBAUTOSIZEHelper)(_new_data);

                // Helpers are classes, so the nested assignments share the source's header and
                // rectangle helpers instead of copying them. When toJavaStruct calls this, the
                // source is the wrapper's own helper, so these lines change nothing and only the
                // public-field updates below do work.
                _helper_struct.fChanged = source.fChanged;
                _helper_struct.hdr = source.hdr;
                _helper_struct.rcActual = source.rcActual;
                _helper_struct.rcTarget = source.rcTarget;

                fChanged = _helper_struct.fChanged;
                // An existing nested wrapper is refreshed in place, so other references to it see
                // the new values; a null one is replaced by a fresh wrapper from the static
                // toJavaStruct.
                NMHDR header = hdr;
                if (header != null)
                    header.copyToJavaStruct(_helper_struct.hdr) ; else
                hdr = (NMHDR) NMHDR.toJavaStruct(_helper_struct.hdr);
                RECT actualRect = rcActual;
                if (actualRect != null)
                    actualRect.copyToJavaStruct(_helper_struct.rcActual) ; else
                rcActual = (RECT) RECT.toJavaStruct(_helper_struct.rcActual);
                RECT targetRect = rcTarget;
                if (targetRect != null)
                    targetRect.copyToJavaStruct(_helper_struct.rcTarget) ; else
                rcTarget = (RECT) RECT.toJavaStruct(_helper_struct.rcTarget);
                _status_field = 0;
            }
            else
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn\'t match with com.ms.win32.NMRBAUTOSIZE+NMRBAUTOSIZEHelper");
            }
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated once and the address cached; it is never
            // freed here, so it stays allocated for the object's lifetime.
            if (_addr_of_struct_fld == IntPtr.Zero)
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMRBAUTOSIZEHelper)));
            }
            // Writes the helper exactly as it stands, so edits to the public fields reach this
            // native block only after getUrtStruct has pushed them into the helper.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        [JavaFlags(0x8001)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual object getUrtStruct()
        {
            // While a conversion is already running, the helper goes back unchanged, which ends a
            // re-entrant call without descending into the nested wrappers again.
            if (_status_field != 0) {
            return _helper_struct; }
                _status_field = 1;
                _helper_struct.fChanged = fChanged;
                NMRBAUTOSIZE.NMRBAUTOSIZEHelper headerTarget = _helper_struct;
                NMHDR header = hdr;
                // Each nested helper is replaced by whatever the nested wrapper's getUrtStruct
                // returns; only fChanged is copied by value.
                if (header != null)
                    headerTarget.hdr = (NMHDR.NMHDRHelper) header.getUrtStruct();
                NMRBAUTOSIZE.NMRBAUTOSIZEHelper actualRectTarget = _helper_struct;
                RECT actualRect = rcActual;
                if (actualRect != null)
                    actualRectTarget.rcActual = (RECT.RECTHelper) actualRect.getUrtStruct();
                NMRBAUTOSIZE.NMRBAUTOSIZEHelper targetRectTarget = _helper_struct;
                RECT targetRect = rcTarget;
                if (targetRect != null)
                    targetRectTarget.rcTarget = (RECT.RECTHelper) targetRect.getUrtStruct();
                NMRBAUTOSIZE.NMRBAUTOSIZEHelper result = _helper_struct;
                _status_field = 0;
            return  result;
        }
        [JavaFlags(0x8004)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public virtual void initStructHelper(object _struct_helper)
        {
            // The cast throws InvalidCastException for any other type, while null passes it and
            // leaves the wrapper with no helper.
            _helper_struct = (NMRBAUTOSIZE.NMRBAUTOSIZEHelper)_struct_helper;
        }
        [JavaFlags(0x8009)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public static object toJavaStruct(object _obj)
        {
            // Null maps to null. An IntPtr is read from native memory through
            // JavaStructMarshalHelper.ptrToStruct; any other object is cast to the helper type, so
            // a wrong type throws InvalidCastException.
            if (_obj != null)
            {

                NMRBAUTOSIZE javaStruct = new NMRBAUTOSIZE(
                _obj is IntPtr ? (NMRBAUTOSIZE.NMRBAUTOSIZEHelper)(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof( NMRBAUTOSIZE )), (IntPtr)_obj)) : (NMRBAUTOSIZE.NMRBAUTOSIZEHelper)_obj);
                // Passing the wrapper's own helper fills the public fields; because the new
                // wrapper's nested fields are null, each one is built fresh through the nested
                // toJavaStruct.
                javaStruct.copyToJavaStruct(javaStruct._helper_struct);
                return javaStruct;
            }
            else return null;

        }
        /// <summary>
        /// Sequential layout with Pack=8 makes declaration order the native field order, so
        /// reordering or retyping these fields moves the offsets that native code reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=8)]
            [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"),PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [JavaFlags(0x8029)]
        [
            EditorBrowsableAttribute(EditorBrowsableState.Never)
        ]
        public class NMRBAUTOSIZEHelper {
            [MarshalAs(UnmanagedType.Struct)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.NMHDR.NMHDRHelper hdr;
            /// <summary>
            /// UnmanagedType.Bool marshals as a 4-byte integer in which any nonzero value reads as
            /// true.
            /// </summary>
            [MarshalAs(UnmanagedType.Bool)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public bool fChanged;
            [MarshalAs(UnmanagedType.Struct)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.RECT.RECTHelper rcTarget;
            [MarshalAs(UnmanagedType.Struct)]
            [
                EditorBrowsableAttribute(EditorBrowsableState.Never)
            ]
            [JavaFlags( 0x8001 )] public global::com.ms.win32.RECT.RECTHelper rcActual;

            public NMRBAUTOSIZEHelper()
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
        }//end of class NMRBAUTOSIZEHelper


    };//end of class NMRBAUTOSIZE
}
