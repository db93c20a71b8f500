/*
 * Keeps a notification-icon record in two forms: public int and string fields for managed callers,
 * and a nested helper whose sequential, byte-packed layout is what gets marshalled to native
 * memory. getUrtStruct pushes the public fields into the helper. copyToJavaStruct pulls a helper's
 * values into the owned helper and then into the public fields. getAddr writes the helper to a
 * native block and returns its address, and toJavaStruct builds an instance from either a helper
 * object or a native pointer. A shared status flag stops either copy direction from running while
 * the other is partway through.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.dll;
using com.ms.vjsharp.@struct;
using java.lang;
using Class = java.lang.Class;
using NOTIFYICONDATA_Helper = com.ms.win32.NOTIFYICONDATA.NOTIFYICONDATAHelper;

namespace com.ms.win32
{
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"), global::com.ms.vjsharp.cor.JavaStruct("com.ms.win32.NOTIFYICONDATA+NOTIFYICONDATAHelper")]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    public class NOTIFYICONDATA : global::com.ms.vjsharp.@struct.IJavaStruct
    {
        /// <summary>
        /// These public values reach native code only after getUrtStruct copies them into the
        /// helper, and they are refreshed from native data only by copyToJavaStruct.
        /// </summary>
        public int cbSize;
        public int hWnd = 0;
        public int uID = 0;
        public int uFlags = 0;
        public int uCallbackMessage = 0;
        public int hIcon = 0;
        public string szTip = null;

        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private NOTIFYICONDATAHelper _helper_struct;

        /// <summary>
        /// Set to 1 while either copy method runs and back to 0 when it finishes; while it is
        /// nonzero, copyToJavaStruct does nothing and getUrtStruct returns the helper without
        /// copying.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private int _status_field = 0;

        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private IntPtr _addr_of_struct_fld;

        [EditorBrowsable(EditorBrowsableState.Never), NonSerialized, global::com.ms.vjsharp.cor.JavaFlags(32898)]
        private GCHandle _gc_handle_fld;

        public NOTIFYICONDATA()
        {
            // Only this constructor fills cbSize, taking it from DllLib.sizeOf of the object; an
            // instance built around a helper keeps cbSize at zero until copyToJavaStruct copies
            // the helper's value in.
            cbSize = DllLib.sizeOf(this);
            _helper_struct = new NOTIFYICONDATAHelper();
            _status_field = 0;
            initStructHelper(_helper_struct);
        }
        
        /// <summary>
        /// Wraps an existing helper without copying anything, so the public fields keep their
        /// defaults; toJavaStruct calls copyToJavaStruct right after this to fill them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32772)]
        public NOTIFYICONDATA(NOTIFYICONDATAHelper _obj)
        {
            _helper_struct = _obj;
        }

        /// <summary>
        /// The copy is shallow: the clone shares the same helper object and the same native address
        /// field as this instance.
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
            if (_new_data is NOTIFYICONDATA_Helper)
            {
                // A copy already under way in either direction makes this call a no-op, so
                // getUrtStruct and copyToJavaStruct never overwrite each other's half-finished
                // values.
                if (_status_field != 0)
                {
                    return;
                }
                _status_field = 1;
                // The source goes into the owned helper first; when the source is that same
                // helper, as toJavaStruct passes it, each of these assignments rewrites a field
                // with itself.
                NOTIFYICONDATAHelper source = (NOTIFYICONDATA_Helper)_new_data;
                _helper_struct.cbSize = source.cbSize;
                _helper_struct.hIcon = source.hIcon;
                _helper_struct.hWnd = source.hWnd;
                _helper_struct.szTip = source.szTip;
                _helper_struct.uCallbackMessage = source.uCallbackMessage;
                _helper_struct.uFlags = source.uFlags;
                _helper_struct.uID = source.uID;
                cbSize = _helper_struct.cbSize;
                hIcon = _helper_struct.hIcon;
                hWnd = _helper_struct.hWnd;
                szTip = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToJavaString(_helper_struct.szTip);
                uCallbackMessage = _helper_struct.uCallbackMessage;
                uFlags = _helper_struct.uFlags;
                uID = _helper_struct.uID;
                _status_field = 0;
                return;
            }
            // Null or any object that is not a helper fails the is test and ends here.
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.NOTIFYICONDATA+NOTIFYICONDATAHelper");
        }

        /// <summary>
        /// getAddr reads only the helper, so values set on the public fields reach native memory
        /// only if getUrtStruct has copied them into the helper beforehand.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual IntPtr getAddr()
        {
            // A native block of the helper's marshalled size is allocated only on the first call
            // and the same address is reused afterwards; the block is never freed here, so it
            // stays valid for the object's lifetime.
            if (_addr_of_struct_fld.Equals(System.IntPtr.Zero))
            {
                _addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(_helper_struct));
            }
            // The helper's current values are written to the native address on every call, so
            // changes made since the last call are seen by native code.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }

        /// <summary>
        /// Refreshes the helper from the public fields and returns that same helper object rather
        /// than a copy, so a caller holding it sees later updates made by either copy method.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getUrtStruct()
        {
            object result;
            if (_status_field != 0)
            {
                result = _helper_struct;
            }
            else
            {
                _status_field = 1;
                _helper_struct.cbSize = cbSize;
                _helper_struct.hIcon = hIcon;
                _helper_struct.hWnd = hWnd;
                // szTip passes through marshalToSystemString, and on the native side it lands in
                // the 64-element inline buffer declared on the helper.
                _helper_struct.szTip = global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemString(szTip);
                _helper_struct.uCallbackMessage = uCallbackMessage;
                _helper_struct.uFlags = uFlags;
                _helper_struct.uID = uID;
                result = _helper_struct;
                _status_field = 0;
            }
            return result;
        }

        /// <summary>
        /// Replaces the helper this object reads and writes; a non-helper argument makes the cast
        /// throw InvalidCastException, while null passes the cast and is stored.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32772), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void initStructHelper(object _struct_helper)
        {
            _helper_struct = (NOTIFYICONDATA_Helper)_struct_helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            // An IntPtr argument is read from native memory into a new helper through ptrToStruct
            // with this class's type; any other object is cast straight to the helper type and
            // used as it is.
            NOTIFYICONDATA result = new NOTIFYICONDATA((NOTIFYICONDATA_Helper)(!(_obj is IntPtr) ? _obj : global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.ptrToStruct(Class.FromType(typeof(NOTIFYICONDATA)), (IntPtr)_obj)));
            // Copying the object's own helper onto itself is what fills the public fields,
            // including cbSize and the converted szTip.
            result.copyToJavaStruct(result._helper_struct);
            return result;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 places the seven fields back to back in declaration
        /// order with no padding, so this field order is the order native code sees.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32809), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
        public class NOTIFYICONDATAHelper
        {
            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int cbSize;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hWnd;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int uID;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int uFlags;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int uCallbackMessage;

            [MarshalAs(UnmanagedType.I4), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public int hIcon;

            /// <summary>
            /// ByValTStr with SizeConst = 64 embeds the tip as a fixed 64-element character array
            /// inside the record instead of a pointer, so the record's native size includes that
            /// array.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64), EditorBrowsable(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32769)]
            public string szTip;

            public NOTIFYICONDATAHelper()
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
