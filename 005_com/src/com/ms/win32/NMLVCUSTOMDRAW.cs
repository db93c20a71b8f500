/*
 * Keeps a list view custom draw record in step between its public fields and a sequential-layout
 * helper object that can be marshaled to native memory. getUrtStruct pushes the public colours
 * into the helper, and the nested nmcd wrapper through its own getUrtStruct. copyToJavaStruct
 * pulls a helper's values into both the helper and the public fields, then refreshes or creates
 * the nested wrapper. toJavaStruct builds a wrapper from a helper or from a native pointer, and
 * getAddr writes the helper to a single native block. The shared _status_field makes a nested
 * copyToJavaStruct or getUrtStruct call on the same object return early.
 */
using System;
using java.lang;
using com.ms.vjsharp.@struct;

namespace com.ms.win32
{
    /// <summary>
    /// Managed view of list view custom drawing data: the common draw record plus the text and text
    /// background colours, each held as a raw int.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NMLVCUSTOMDRAW+NMLVCUSTOMDRAWHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class NMLVCUSTOMDRAW
        : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// Can be null. getUrtStruct then leaves the helper's nested record alone, and
        /// copyToJavaStruct creates a new wrapper here.
        /// </summary>
        public NMCUSTOMDRAW nmcd;
        public int clrText;
        public int clrTextBk;
        /// <summary>
        /// getAddr marshals this object, not the public fields. Changes to the public fields reach
        /// native memory only after getUrtStruct has copied them in.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private NMLVCUSTOMDRAWHelper _helper_struct;
        /// <summary>
        /// Zero when idle and 1 during a copy in either direction.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private int _status_field;
        /// <summary>
        /// Once the first getAddr call sets this, it keeps the same address for the life of the
        /// object.
        /// </summary>
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private System.IntPtr _addr_of_struct_fld;
        [NonSerialized]
        [global::com.ms.vjsharp.cor.JavaFlags(32898), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        private System.Runtime.InteropServices.GCHandle _gc_handle_fld;

        /// <summary>
        /// The colours start at zero and nmcd starts as null until copyToJavaStruct or the caller
        /// fills them.
        /// </summary>
        public NMLVCUSTOMDRAW()
        {
            this._helper_struct = new NMLVCUSTOMDRAWHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]

        public NMLVCUSTOMDRAW(NMLVCUSTOMDRAWHelper _obj)
        {
            // The public fields keep their defaults here. toJavaStruct calls copyToJavaStruct
            // straight after this constructor to fill them.
            this._helper_struct = _obj;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]

        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            // MemberwiseClone is shallow, so the clone shares _helper_struct, nmcd and the native
            // address with this object.
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]

        public override string ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual void copyToJavaStruct(object _new_data)
        {
            if (!(_new_data is NMLVCUSTOMDRAWHelper))
            {
                // A null argument also ends up here, because a null reference never matches the
                // type test.
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMLVCUSTOMDRAW+NMLVCUSTOMDRAWHelper");
            }
            // Same guard as the other wrappers. A nested call on this object during a copy returns
            // without copying.
            if (this._status_field != 0)
            {
                return;
            }
            this._status_field = 1;
            NMLVCUSTOMDRAWHelper source = (NMLVCUSTOMDRAWHelper)_new_data;
            // The colour ints are copied straight through. Their order relative to nmcd does not
            // matter, because the nested copy does not read them.
            this._helper_struct.clrText = source.clrText;
            this._helper_struct.clrTextBk = source.clrTextBk;
            // This copies the reference, so this helper now shares the source's nested helper
            // object rather than holding its own copy.
            this._helper_struct.nmcd = source.nmcd;
            // The public colours are read back from the helper, so both sides hold the same
            // values. For example, a source with clrText 5 gives 5 in the helper and 5 here.
            this.clrText = this._helper_struct.clrText;
            this.clrTextBk = this._helper_struct.clrTextBk;
            // An existing nmcd is refilled in place. A null nmcd is replaced with a new wrapper
            // built from the helper.
            NMCUSTOMDRAW customDraw = this.nmcd;
            if (customDraw != null)
            {
                // Refilling the existing wrapper keeps its identity, so code that already holds
                // this.nmcd sees the new values.
                customDraw.copyToJavaStruct(this._helper_struct.nmcd);
            }
            else
            {
                this.nmcd = (NMCUSTOMDRAW)NMCUSTOMDRAW.toJavaStruct(this._helper_struct.nmcd);
            }
            // The flag is reset only on a normal return. If the nested copy throws, the flag stays
            // at 1, and later calls to copyToJavaStruct and getUrtStruct return early.
            this._status_field = 0;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual System.IntPtr getAddr()
        {
            // Native memory for the helper is allocated once and the address is reused. The bytes
            // are refreshed from the helper on every call.
            if (this._addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                // The size covers the whole nested record, which is laid out inline, followed by
                // the two colour ints.
                this._addr_of_struct_fld = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(typeof(NMLVCUSTOMDRAWHelper)));
            }
            // Passing false means whatever was written at this address before is not released
            // before it is overwritten. The helper's current values are written on every call.
            System.Runtime.InteropServices.Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }
        [global::com.ms.vjsharp.cor.JavaFlags(32769), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

        public virtual object getUrtStruct()
        {
            // During a sync in progress, return the helper unchanged to stop recursion.
            if (this._status_field != 0)
            {
                // The helper is returned as it stands, so any public field edits made since the
                // last sync are not yet in it.
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.clrText = this.clrText;
            this._helper_struct.clrTextBk = this.clrTextBk;
            NMLVCUSTOMDRAWHelper helper = this._helper_struct;
            NMCUSTOMDRAW customDraw = this.nmcd;
            // A null nmcd keeps the draw record the helper already holds.
            if (customDraw != null)
            {
                // The nested wrapper syncs its own fields and returns its helper, which is stored
                // here by reference.
                helper.nmcd = (NMCUSTOMDRAW.NMCUSTOMDRAWHelper)customDraw.getUrtStruct();
            }
            NMLVCUSTOMDRAWHelper result = this._helper_struct;
            this._status_field = 0;
            return (object)result;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32772)]

        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (NMLVCUSTOMDRAWHelper)_struct_helper;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]

        public static object toJavaStruct(object _obj)
        {
            // Null gives null. An IntPtr is read from native memory, and any other object is cast
            // to the helper.
            if (_obj == null)
            {
                return null;
            }
            // For a pointer, ptrToStruct reads native memory into a new helper using this
            // wrapper's class. Any other object that is not the helper type makes the cast throw
            // InvalidCastException.
            NMLVCUSTOMDRAW result = new NMLVCUSTOMDRAW(_obj is System.IntPtr ? (NMLVCUSTOMDRAWHelper)global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(global::java.lang.Class.FromType(typeof(NMLVCUSTOMDRAW)), (System.IntPtr)_obj) : (NMLVCUSTOMDRAWHelper)_obj);
            // Passing the object's own helper turns the helper assignments into self-copies, so
            // only the public fields change. Because nmcd is still null at this point, a new
            // nested wrapper is built from the helper's nested record.
            result.copyToJavaStruct(result._helper_struct);
            return (object)result;
        }
        /// <summary>
        /// Sequential with Pack 8. nmcd must stay first and the colours after it, to match the
        /// native record.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32809), System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 8)]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public class NMLVCUSTOMDRAWHelper
        {
            /// <summary>
            /// UnmanagedType.Struct places the nested record inline at the start of the layout, not
            /// as a pointer.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

            public NMCUSTOMDRAW.NMCUSTOMDRAWHelper nmcd;
            /// <summary>
            /// With Pack 8, an int aligns to 4 bytes, so this field starts at the nested record's
            /// size rounded up to a multiple of 4.
            /// </summary>
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4), System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]

            public int clrText;
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [global::com.ms.vjsharp.cor.JavaFlags(32769)]
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)]
            public int clrTextBk;
            [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [global::com.ms.vjsharp.cor.JavaFlags(4227077)]

            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
                // This copy is shallow too, so the clone shares its nmcd helper object with the
                // original.
                return base.MemberwiseClone();
            }
            [global::com.ms.vjsharp.cor.JavaFlags(4227073)]

            public override string ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
            }
        }

    }
}
