/*
 * Mirrors a seven-field scroll structure as an internal Java-visible class whose public int fields
 * are synced with a nested SCROLLINFOHelper laid out for native marshaling. getUrtStruct copies
 * the public fields into the helper, copyToJavaStruct copies helper values back, and toJavaStruct
 * builds an instance from a helper or native pointer and then runs that copy-back. getAddr pins
 * the helper and marshals its current contents to the pinned address, and _status_field is a busy
 * flag set during both copies. The no-argument constructor presets cbSize to the helper's byte
 * size, but only on the public side.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.win32;
using System.Security.Permissions;

namespace com.ms.vjsharp.win32
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaStructAttribute("com.ms.vjsharp.win32.SCROLLINFO+SCROLLINFOHelper")]
    [JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [JavaFlags(4130)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    internal class SCROLLINFO : IJavaStruct
    {
        /// <summary>
        /// Set to 28 by the no-argument constructor, which is the helper's size: seven I4 fields of
        /// four bytes each, 7 x 4 = 28.
        /// </summary>
        public int cbSize;

        public int fMask;

        public int nMin;

        public int nMax;

        public int nPage;

        public int nPos;

        public int nTrackPos;

        /// <summary>
        /// Holds the marshalable copy by reference, so outside changes to the supplied helper show
        /// up here.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private SCROLLINFOHelper _helper_struct;

        /// <summary>
        /// One while a copy method runs; a nonzero value makes copyToJavaStruct skip and
        /// getUrtStruct return the helper unchanged.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call pins the helper; reused after that.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Only the public cbSize is 28 here; the helper's cbSize stays 0 until getUrtStruct copies
        /// it over, so getAddr called first would write 0 into native memory.
        /// </summary>
        [JavaFlags(4098)]
        public SCROLLINFO()
        {
            this.cbSize = 28;
            this._helper_struct = new SCROLLINFOHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Keeps the helper as given; every public field, cbSize included, stays 0 until
        /// copyToJavaStruct runs.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SCROLLINFO(SCROLLINFOHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// ObjectImpl.clone runs first with its result discarded; the shallow copy then shares the
        /// helper and pinned address with the original.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Copies all seven fields by name, so nMax before nMin here does not affect the result; a
        /// non-helper argument throws IllegalArgumentException, and a call while busy copies
        /// nothing.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (!(_new_data is SCROLLINFOHelper))
            {
                throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.vjsharp.win32.SCROLLINFO+SCROLLINFOHelper");
            }
            if (_status_field != 0)
            {
                return;
            }
            _status_field = 1;
            SCROLLINFOHelper helper = (SCROLLINFOHelper)_new_data;
            _helper_struct.cbSize = helper.cbSize;
            _helper_struct.fMask = helper.fMask;
            _helper_struct.nMax = helper.nMax;
            _helper_struct.nMin = helper.nMin;
            _helper_struct.nPage = helper.nPage;
            _helper_struct.nPos = helper.nPos;
            _helper_struct.nTrackPos = helper.nTrackPos;
            cbSize = _helper_struct.cbSize;
            fMask = _helper_struct.fMask;
            nMax = _helper_struct.nMax;
            nMin = _helper_struct.nMin;
            nPage = _helper_struct.nPage;
            nPos = _helper_struct.nPos;
            nTrackPos = _helper_struct.nTrackPos;
            _status_field = 0;
        }

        /// <summary>
        /// Null gives null; an IntPtr is read through JavaStructMarshalHelper.ptrToStruct, and any
        /// other object must be a SCROLLINFOHelper or the cast throws.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj != null)
            {
                SCROLLINFO info = new SCROLLINFO((SCROLLINFOHelper)(!(_obj is IntPtr) ? _obj : JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(SCROLLINFO)), (IntPtr)_obj)));
                // The self-copy leaves the helper unchanged and fills the public fields the helper
                // constructor left at zero.
                info.copyToJavaStruct(info._helper_struct);
                return info;
            }
            return null;
        }

        /// <summary>
        /// Pins on the first call only; each call writes the helper, not the public fields, into
        /// the pinned memory and returns the same address.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, fDeleteOld: false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the public fields, cbSize included, into the helper and returns that helper
        /// object rather than a copy.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            SCROLLINFOHelper result;
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.cbSize = cbSize;
                _helper_struct.fMask = fMask;
                _helper_struct.nMax = nMax;
                _helper_struct.nMin = nMin;
                _helper_struct.nPage = nPage;
                _helper_struct.nPos = nPos;
                _helper_struct.nTrackPos = nTrackPos;
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }

        /// <summary>
        /// Swaps the helper reference without copying values.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (SCROLLINFOHelper)_struct_helper;
        }

        /// <summary>
        /// Field order fixes the native layout: cbSize, fMask, nMin, nMax, nPage, nPos, nTrackPos,
        /// each a 32-bit I4, so reordering these fields would change what native code reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
        [JavaFlags(36906)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal class SCROLLINFOHelper
        {
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int cbSize;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int fMask;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nMin;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nMax;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nPage;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nPos;

            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public int nTrackPos;

            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }

}
