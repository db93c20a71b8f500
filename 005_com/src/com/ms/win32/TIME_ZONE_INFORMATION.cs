/*
 * Holds a time zone record (a bias, standard and daylight names, dates and biases) as public
 * fields, paired with a nested helper class whose sequential Unicode layout is what gets written
 * to native memory. Data goes outward through getUrtStruct, which copies the public fields into
 * the helper, and then getAddr, which writes that helper into a native block. Data comes inward
 * through toJavaStruct: it accepts a helper or a native pointer, wraps it, and calls
 * copyToJavaStruct to fill the public fields. Each instance keeps one helper object and a status
 * flag, and both copy methods check that flag before they copy.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using java.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.@struct;
using com.ms.vjsharp.lang;

namespace com.ms.win32 {
    /// <summary>
    /// The public fields and the helper are two separate copies of the same data. Editing a public
    /// field changes nothing native until getUrtStruct copies it into the helper, and native
    /// changes reach the public fields only through copyToJavaStruct.
    /// </summary>
    [JavaStruct("com.ms.win32.TIME_ZONE_INFORMATION+TIME_ZONE_INFORMATIONHelper")]
    [JavaInterfaces("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class TIME_ZONE_INFORMATION : IJavaStruct
    {
        public int Bias;

        /// <summary>
        /// On the native side this becomes a fixed 32-character inline buffer in the helper, so a
        /// longer name does not survive a round trip intact.
        /// </summary>
        public string StandardName;

        /// <summary>
        /// The eight StandardDate_ shorts run year, month, day of week, day, hour, minute, second,
        /// milliseconds, the same order as the helper's layout. The DaylightDate_ shorts below
        /// follow that order too.
        /// </summary>
        public short StandardDate_wYear;

        public short StandardDate_wMonth;

        public short StandardDate_wDayOfWeek;

        public short StandardDate_wDay;

        public short StandardDate_wHour;

        public short StandardDate_wMinute;

        public short StandardDate_wSecond;

        public short StandardDate_wMilliseconds;

        public int StandardBias;

        public string DaylightName;

        public short DaylightDate_wYear;

        public short DaylightDate_wMonth;

        public short DaylightDate_wDayOfWeek;

        public short DaylightDate_wDay;

        public short DaylightDate_wHour;

        public short DaylightDate_wMinute;

        public short DaylightDate_wSecond;

        public short DaylightDate_wMilliseconds;

        public int DaylightBias;

        /// <summary>
        /// Starts with a fresh helper whose numbers are zero and names null, and status 0. The
        /// helper is installed through initStructHelper, so a getAddr right after construction
        /// writes an all-zero record with empty names.
        /// </summary>
        public TIME_ZONE_INFORMATION()
        {
            this._helper_struct = new TIME_ZONE_INFORMATIONHelper();
            this._status_field = 0;
            this.initStructHelper(this._helper_struct);
        }

        /// <summary>
        /// Adopts the given helper as is, without copying its values. The public fields stay at
        /// their defaults until copyToJavaStruct runs, which toJavaStruct does right after calling
        /// this.
        /// </summary>
        [JavaFlags(32772)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TIME_ZONE_INFORMATION(TIME_ZONE_INFORMATIONHelper _obj)
        {
            this._helper_struct = _obj;
        }

        /// <summary>
        /// The result of ObjectImpl.clone is discarded, and the copy comes from the base shallow
        /// copy. So the clone shares the same helper object and native address with the original:
        /// getUrtStruct or getAddr on either one overwrites the data the other sees.
        /// </summary>
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Text form comes from ObjectImpl.jloToString rather than from the fields.
        /// </summary>
        [JavaFlags(4227073)]
        public override string ToString()
        {
            return ObjectImpl.jloToString(this);
        }

        /// <summary>
        /// Copies in two passes: every field of the given helper goes into this instance's own
        /// helper, then from that helper into the public fields. The two names pass through
        /// marshalToJavaString on the second pass. toJavaStruct passes the instance's own helper,
        /// so the first pass copies it onto itself and only the second pass matters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void copyToJavaStruct(object _new_data)
        {
            if (_new_data is TIME_ZONE_INFORMATIONHelper)
            {
                // A nonzero status means a copy is already under way on this instance. The call
                // then returns quietly, leaving both the helper and the public fields as they are.
                if (this._status_field != 0)
                {
                    return;
                }
                // Raised for the length of the copy so getUrtStruct and nested calls see the copy
                // in progress and do not overwrite the helper halfway.
                this._status_field = 1;
                TIME_ZONE_INFORMATIONHelper _ntv_struct_hlpr = (TIME_ZONE_INFORMATIONHelper)_new_data;
                this._helper_struct.Bias = _ntv_struct_hlpr.Bias;
                this._helper_struct.DaylightBias = _ntv_struct_hlpr.DaylightBias;
                this._helper_struct.DaylightDate_wDay = _ntv_struct_hlpr.DaylightDate_wDay;
                this._helper_struct.DaylightDate_wDayOfWeek = _ntv_struct_hlpr.DaylightDate_wDayOfWeek;
                this._helper_struct.DaylightDate_wHour = _ntv_struct_hlpr.DaylightDate_wHour;
                this._helper_struct.DaylightDate_wMilliseconds = _ntv_struct_hlpr.DaylightDate_wMilliseconds;
                this._helper_struct.DaylightDate_wMinute = _ntv_struct_hlpr.DaylightDate_wMinute;
                this._helper_struct.DaylightDate_wMonth = _ntv_struct_hlpr.DaylightDate_wMonth;
                this._helper_struct.DaylightDate_wSecond = _ntv_struct_hlpr.DaylightDate_wSecond;
                this._helper_struct.DaylightDate_wYear = _ntv_struct_hlpr.DaylightDate_wYear;
                this._helper_struct.DaylightName = _ntv_struct_hlpr.DaylightName;
                this._helper_struct.StandardBias = _ntv_struct_hlpr.StandardBias;
                this._helper_struct.StandardDate_wDay = _ntv_struct_hlpr.StandardDate_wDay;
                this._helper_struct.StandardDate_wDayOfWeek = _ntv_struct_hlpr.StandardDate_wDayOfWeek;
                this._helper_struct.StandardDate_wHour = _ntv_struct_hlpr.StandardDate_wHour;
                this._helper_struct.StandardDate_wMilliseconds = _ntv_struct_hlpr.StandardDate_wMilliseconds;
                this._helper_struct.StandardDate_wMinute = _ntv_struct_hlpr.StandardDate_wMinute;
                this._helper_struct.StandardDate_wMonth = _ntv_struct_hlpr.StandardDate_wMonth;
                this._helper_struct.StandardDate_wSecond = _ntv_struct_hlpr.StandardDate_wSecond;
                this._helper_struct.StandardDate_wYear = _ntv_struct_hlpr.StandardDate_wYear;
                this._helper_struct.StandardName = _ntv_struct_hlpr.StandardName;
                // Second pass: the helper, now holding the incoming values, is the single source
                // for the public fields.
                this.Bias = this._helper_struct.Bias;
                this.DaylightBias = this._helper_struct.DaylightBias;
                this.DaylightDate_wDay = this._helper_struct.DaylightDate_wDay;
                this.DaylightDate_wDayOfWeek = this._helper_struct.DaylightDate_wDayOfWeek;
                this.DaylightDate_wHour = this._helper_struct.DaylightDate_wHour;
                this.DaylightDate_wMilliseconds = this._helper_struct.DaylightDate_wMilliseconds;
                this.DaylightDate_wMinute = this._helper_struct.DaylightDate_wMinute;
                this.DaylightDate_wMonth = this._helper_struct.DaylightDate_wMonth;
                this.DaylightDate_wSecond = this._helper_struct.DaylightDate_wSecond;
                this.DaylightDate_wYear = this._helper_struct.DaylightDate_wYear;
                this.DaylightName = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.DaylightName);
                this.StandardBias = this._helper_struct.StandardBias;
                this.StandardDate_wDay = this._helper_struct.StandardDate_wDay;
                this.StandardDate_wDayOfWeek = this._helper_struct.StandardDate_wDayOfWeek;
                this.StandardDate_wHour = this._helper_struct.StandardDate_wHour;
                this.StandardDate_wMilliseconds = this._helper_struct.StandardDate_wMilliseconds;
                this.StandardDate_wMinute = this._helper_struct.StandardDate_wMinute;
                this.StandardDate_wMonth = this._helper_struct.StandardDate_wMonth;
                this.StandardDate_wSecond = this._helper_struct.StandardDate_wSecond;
                this.StandardDate_wYear = this._helper_struct.StandardDate_wYear;
                this.StandardName = JavaStructMarshalHelper.marshalToJavaString(this._helper_struct.StandardName);
                // Back to idle so later getUrtStruct and copyToJavaStruct calls do their work
                // again.
                this._status_field = 0;
                return;
            }
            // Reached for any argument that is not a helper, including null, since the type test
            // is false for null.
            throw new IllegalArgumentException("_new_data doesn't match with com.ms.win32.TIME_ZONE_INFORMATION+TIME_ZONE_INFORMATIONHelper");
        }

        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IntPtr getAddr()
        {
            // Native memory is allocated once and reused, so the address stays stable between
            // calls.
            if (this._addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                // Sized by the marshaled layout of the helper. With 4-byte ints, two 64-byte name
                // buffers and two 16-byte runs of shorts, that is 4+64+16+4+64+16+4 = 172 bytes.
                this._addr_of_struct_fld = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(TIME_ZONE_INFORMATIONHelper)));
            }
            // Writes the helper into that native memory. The names are copied as fixed 32-character
            // Unicode buffers. The public fields must be pushed in first through getUrtStruct.
            Marshal.StructureToPtr(this._helper_struct, this._addr_of_struct_fld, false);
            // Callers get the same address every time, and each call overwrites its contents with
            // the helper's current values.
            return this._addr_of_struct_fld;
        }

        /// <summary>
        /// Copies the public fields into the helper and returns that same helper object, not a
        /// copy. Later changes through this instance, or a later copyToJavaStruct, show up in the
        /// object the caller holds.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual object getUrtStruct()
        {
            // While a copy is in progress, the helper is returned as it stands, without taking the
            // public fields.
            if (this._status_field != 0)
            {
                return this._helper_struct;
            }
            this._status_field = 1;
            this._helper_struct.Bias = this.Bias;
            this._helper_struct.DaylightBias = this.DaylightBias;
            this._helper_struct.DaylightDate_wDay = this.DaylightDate_wDay;
            this._helper_struct.DaylightDate_wDayOfWeek = this.DaylightDate_wDayOfWeek;
            this._helper_struct.DaylightDate_wHour = this.DaylightDate_wHour;
            this._helper_struct.DaylightDate_wMilliseconds = this.DaylightDate_wMilliseconds;
            this._helper_struct.DaylightDate_wMinute = this.DaylightDate_wMinute;
            this._helper_struct.DaylightDate_wMonth = this.DaylightDate_wMonth;
            this._helper_struct.DaylightDate_wSecond = this.DaylightDate_wSecond;
            this._helper_struct.DaylightDate_wYear = this.DaylightDate_wYear;
            // Names go through marshalToSystemString before the helper holds them; the fixed
            // 32-character limit applies only when the helper is marshaled.
            this._helper_struct.DaylightName = JavaStructMarshalHelper.marshalToSystemString(this.DaylightName);
            this._helper_struct.StandardBias = this.StandardBias;
            this._helper_struct.StandardDate_wDay = this.StandardDate_wDay;
            this._helper_struct.StandardDate_wDayOfWeek = this.StandardDate_wDayOfWeek;
            this._helper_struct.StandardDate_wHour = this.StandardDate_wHour;
            this._helper_struct.StandardDate_wMilliseconds = this.StandardDate_wMilliseconds;
            this._helper_struct.StandardDate_wMinute = this.StandardDate_wMinute;
            this._helper_struct.StandardDate_wMonth = this.StandardDate_wMonth;
            this._helper_struct.StandardDate_wSecond = this.StandardDate_wSecond;
            this._helper_struct.StandardDate_wYear = this.StandardDate_wYear;
            this._helper_struct.StandardName = JavaStructMarshalHelper.marshalToSystemString(this.StandardName);
            // The helper reference is saved before the status is reset, and that saved reference
            // is what gets returned.
            TIME_ZONE_INFORMATIONHelper _local_store = this._helper_struct;
            this._status_field = 0;
            return _local_store;
        }

        /// <summary>
        /// Replaces the helper reference with no copying. An object of any other type fails the
        /// cast with InvalidCastException. Null is accepted, but the next copy or getAddr would
        /// then fail.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32772)]
        public virtual void initStructHelper(object _struct_helper)
        {
            this._helper_struct = (TIME_ZONE_INFORMATIONHelper)_struct_helper;
        }

        /// <summary>
        /// Builds a managed record from either a helper object or a native address. Null input
        /// returns null, and any other type fails the cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null)
            {
                return null;
            }
            object _helper_obj = _obj;
            // An IntPtr is read from native memory by ptrToStruct, given this class's type, to
            // produce a helper. Any other object is cast straight to the helper type.
            TIME_ZONE_INFORMATIONHelper _helper_str_hlpr = (TIME_ZONE_INFORMATIONHelper)(!(_helper_obj is IntPtr) ? (_helper_obj) : (object)JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(TIME_ZONE_INFORMATION)), (IntPtr)_helper_obj));
            TIME_ZONE_INFORMATION _java_struct = new TIME_ZONE_INFORMATION(_helper_str_hlpr);
            // Fills the new instance's public fields from the helper it was just given.
            _java_struct.copyToJavaStruct(_java_struct._helper_struct);
            return _java_struct;
        }

        /// <summary>
        /// One helper per instance, filled by getUrtStruct and read by getAddr and
        /// copyToJavaStruct.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private TIME_ZONE_INFORMATIONHelper _helper_struct;

        /// <summary>
        /// 0 when idle and 1 while getUrtStruct or copyToJavaStruct is copying. Both methods check
        /// it on entry.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32898)]
        private int _status_field;

        /// <summary>
        /// Zero until the first getAddr call allocates the native block; after that it keeps
        /// pointing to the same block.
        /// </summary>
        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private IntPtr _addr_of_struct_fld;

        [NonSerialized]
        [JavaFlags(32898)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private GCHandle _gc_handle_fld;

        /// <summary>
        /// Field order here is the native layout; reordering fields or changing a MarshalAs size
        /// changes every offset. Offsets run Bias 0, StandardName 4, standard date 68, StandardBias
        /// 84, DaylightName 88, daylight date 152, DaylightBias 168. The 4-byte largest alignment
        /// means Pack 8 adds no padding.
        /// </summary>
        [JavaFlags(32809)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [StructLayout(LayoutKind.Sequential, Pack=8, CharSet=CharSet.Unicode)]
        public class TIME_ZONE_INFORMATIONHelper
        {
            public TIME_ZONE_INFORMATIONHelper()
            {
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int Bias;

            /// <summary>
            /// Marshaled inline as 32 UTF-16 characters, which is 64 bytes, because the class
            /// charset is Unicode.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
            public string StandardName;

            /// <summary>
            /// Each date part is a 2-byte signed value, so values above 32767 do not fit.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short StandardDate_wYear;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short StandardDate_wMonth;

            [MarshalAs(UnmanagedType.I2)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short StandardDate_wDayOfWeek;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short StandardDate_wDay;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short StandardDate_wHour;

            [MarshalAs(UnmanagedType.I2)]
            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short StandardDate_wMinute;

            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short StandardDate_wSecond;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short StandardDate_wMilliseconds;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I4)]
            public int StandardBias;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst=32)]
            public string DaylightName;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short DaylightDate_wYear;

            [JavaFlags(32769)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I2)]
            public short DaylightDate_wMonth;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short DaylightDate_wDayOfWeek;

            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short DaylightDate_wDay;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short DaylightDate_wHour;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            public short DaylightDate_wMinute;

            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short DaylightDate_wSecond;

            [JavaFlags(32769)]
            [MarshalAs(UnmanagedType.I2)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public short DaylightDate_wMilliseconds;

            [EditorBrowsable(EditorBrowsableState.Never)]
            [MarshalAs(UnmanagedType.I4)]
            [JavaFlags(32769)]
            public int DaylightBias;

            /// <summary>
            /// The base shallow copy yields an independent helper, because its fields are only
            /// numbers and strings.
            /// </summary>
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
            [JavaFlags(4227077)]
            public virtual object MemberwiseClone()
            {
                ObjectImpl.clone(this);
                return base.MemberwiseClone();
            }

            /// <summary>
            /// Text form comes from ObjectImpl.jloToString, as for the outer class.
            /// </summary>
            [JavaFlags(4227073)]
            public override string ToString()
            {
                return ObjectImpl.jloToString(this);
            }
        }
    }
}
