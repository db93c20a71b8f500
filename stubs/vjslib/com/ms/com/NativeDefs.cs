// Stand-in for the VARTYPE constants (NativeDefs) that com.ms.com.SafeArray of the J# class
// library uses; the values are the ones COMMarshaller's VARTYPE switch and flag tests state.
using System;

namespace com.ms.com
{
    public sealed class NativeDefs
    {
        public const int VT_EMPTY = 0;
        public const int VT_NULL = 1;
        public const int VT_I2 = 2;
        public const int VT_I4 = 3;
        public const int VT_R4 = 4;
        public const int VT_R8 = 5;
        public const int VT_CY = 6;
        public const int VT_DATE = 7;
        public const int VT_BSTR = 8;
        public const int VT_DISPATCH = 9;
        public const int VT_ERROR = 10;
        public const int VT_BOOL = 11;
        public const int VT_VARIANT = 12;
        public const int VT_UNKNOWN = 13;
        public const int VT_UI1 = 17;
        public const int VT_ARRAY = 0x2000;
        public const int VT_BYREF = 0x4000;
    }
}
