/*
 * Holds a tree-view key-down notification as a header object plus two plain values, wVKey and
 * flags, mirrored by a helper class the marshaler can copy to native memory. copyToJavaStruct,
 * usually reached through toJavaStruct, copies the helper's fields out into the public ones. It
 * creates or updates hdr as it goes. getUrtStruct writes the public fields back into the helper,
 * and getAddr copies the helper into a cached unmanaged block. _status_field keeps either copy
 * from running while one is already in progress.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.win32;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using java.lang;

namespace com.ms.win32
{
    [JavaStruct("com.ms.win32.NMTVKEYDOWN+NMTVKEYDOWNHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    public class NMTVKEYDOWN : IJavaStruct
    {
        /// <summary>
        /// May be null until copyToJavaStruct creates it; wVKey and flags have no such case because
        /// they are plain values.
        /// </summary>
        public NMHDR hdr;
        public short wVKey;
        public int flags;
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private NMTVKEYDOWN.NMTVKEYDOWNHelper _helper_struct;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private int _status_field;
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        private IntPtr _addr_of_struct_fld;
        [EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public NMTVKEYDOWN()
          : base()
        {
            this._helper_struct = new NMTVKEYDOWN.NMTVKEYDOWNHelper();
            this._status_field = 0;
            this.initStructHelper((object)this._helper_struct);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public NMTVKEYDOWN(NMTVKEYDOWN.NMTVKEYDOWNHelper _obj)
          : base()
        {
            // Keeps the caller's helper by reference. The status flag stays at its default of 0,
            // so the copy in toJavaStruct is allowed to run.
            this._helper_struct = _obj;
        }

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
            // The clone is shallow and shares the helper, hdr and native address with the
            // original.
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string  ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            // Null or any other type skips the copy and throws IllegalArgumentException.
            if (_new_data is NMTVKEYDOWN.NMTVKEYDOWNHelper)
            {
                // Another copy is active on this object, so the call returns without changing any
                // field.
                if (this._status_field != 0)
                    return;
                this._status_field = 1;
                NMTVKEYDOWN.NMTVKEYDOWNHelper source = (NMTVKEYDOWN.NMTVKEYDOWNHelper)_new_data;
                // Copies the source's values into this object's helper; when the source is that
                // helper itself, as toJavaStruct passes, nothing changes.
                this._helper_struct.flags = source.flags;
                this._helper_struct.hdr = source.hdr;
                this._helper_struct.wVKey = source.wVKey;
                // Scalars are copied straight from the helper, while hdr, a nested object, needs
                // its own copy step below.
                this.flags = this._helper_struct.flags;
                NMHDR nmhdr = this.hdr;
                NMTVKEYDOWN.NMTVKEYDOWNHelper headerSource = this._helper_struct;
                // An existing hdr is refreshed in place, and a null one is created from the
                // helper's hdr.
                if (nmhdr != null)
                    nmhdr.copyToJavaStruct((object)headerSource.hdr);
                else
                    this.hdr = (NMHDR)global::com.ms.win32.NMHDR.toJavaStruct((object)headerSource.hdr);
                this.wVKey = this._helper_struct.wVKey;
                this._status_field = 0;
            }
            else
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.win32.NMTVKEYDOWN+NMTVKEYDOWNHelper");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            // Native memory for the helper is allocated on the first call and its address is
            // cached; it is not freed in this class.
            if (this._addr_of_struct_fld.Equals((object)IntPtr.Zero))
            {
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NMTVKEYDOWN.NMTVKEYDOWNHelper)));
            }
            // Refreshes the native copy on every call, so later changes to wVKey or flags reach
            // native code only after getUrtStruct and then getAddr run.
            Marshal.StructureToPtr((object)this._helper_struct, this._addr_of_struct_fld, false);
            return this._addr_of_struct_fld;
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            if (this._status_field != 0)
                return (object)this._helper_struct;
            this._status_field = 1;
            // Pushes the public values into the helper; hdr is copied only when it is non-null,
            // otherwise the helper's old hdr stays.
            this._helper_struct.flags = this.flags;
            NMTVKEYDOWN.NMTVKEYDOWNHelper headerTarget = this._helper_struct;
            NMHDR nmhdr = this.hdr;
            if (nmhdr != null)
                headerTarget.hdr = (NMHDR.NMHDRHelper)nmhdr.getUrtStruct();
            this._helper_struct.wVKey = this.wVKey;
            NMTVKEYDOWN.NMTVKEYDOWNHelper result = this._helper_struct;
            this._status_field = 0;
            return (object)result;
        }

        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            // The cast throws for any other type; null is accepted and stored.
            this._helper_struct = (NMTVKEYDOWN.NMTVKEYDOWNHelper)_struct_helper;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
                return (object)null;
            // An IntPtr is read as native data through ptrToStruct; anything else is cast directly
            // to the helper type on the next line.
            object @object = !(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NMTVKEYDOWN)), (IntPtr)_obj);
            NMTVKEYDOWN nmtvkeydown = new NMTVKEYDOWN((NMTVKEYDOWN.NMTVKEYDOWNHelper)@object);
            // With hdr still null, this creates hdr and copies wVKey and flags from the helper.
            nmtvkeydown.copyToJavaStruct((object)nmtvkeydown._helper_struct);
            return (object)nmtvkeydown;
        }

        /// <summary>
        /// Pack = 2 caps alignment at 2 bytes, so flags starts directly after the 2-byte wVKey. For
        /// example, with wVKey at offset 12, flags is at 14, where 4-byte alignment would put it at
        /// 16.
        /// </summary>
        [JavaFlags(32809)]
        [StructLayout(LayoutKind.Sequential, Pack = 2)]
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public class NMTVKEYDOWNHelper
        {
            [MarshalAs(UnmanagedType.Struct)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public NMHDR.NMHDRHelper hdr;
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short wVKey;
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            public int flags;

            public NMTVKEYDOWNHelper()
              : base()
            {
            }

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                global::com.ms.vjsharp.lang.ObjectImpl.clone((object)this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string  ToString()
            {
                return global::com.ms.vjsharp.lang.ObjectImpl.jloToString((object)this);
            }
        }
    }
}
