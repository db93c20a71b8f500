// Stand-in for the com.ms.win32 struct classes of the J# class library that the given files use
// but do not hold: the public fields callers touch and the nested helper that is marshalled.
using System;

namespace com.ms.win32
{
    public class POINT
    {
        public int x;
        public int y;

        public static object toJavaStruct(object _obj)
        {
            return null;
        }

        public POINTHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class POINTHelper
        {
        }
    }

    public class COMMTIMEOUTS
    {
        public COMMTIMEOUTSHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class COMMTIMEOUTSHelper
        {
        }
    }

    public class OFSTRUCT
    {
        public OFSTRUCTHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class OFSTRUCTHelper
        {
        }
    }

    public class SYSTEM_INFO
    {
        public SYSTEM_INFOHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class SYSTEM_INFOHelper
        {
        }
    }

    public class SYSTEM_POWER_STATUS
    {
        public SYSTEM_POWER_STATUSHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class SYSTEM_POWER_STATUSHelper
        {
        }
    }

    public class LUID_AND_ATTRIBUTES
    {
        public static object toJavaStruct(object _obj)
        {
            return null;
        }

        public LUID_AND_ATTRIBUTESHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class LUID_AND_ATTRIBUTESHelper
        {
        }
    }

    public class WNDCLASSEX
    {
        public int style;
        public int lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public int hInstance;
        public int hIcon;
        public int hCursor;
        public int hbrBackground;
        public string lpszMenuName;
        public string lpszClassName;
        public int hIconSm;

        public WNDCLASSEXHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class WNDCLASSEXHelper
        {
        }
    }

    public class WNDCLASSEX_I
    {
        public int cbSize;
        public int style;
        public int lpfnWndProc;
        public int cbClsExtra;
        public int cbWndExtra;
        public int hInstance;
        public int hIcon;
        public int hCursor;
        public int hbrBackground;
        public int lpszMenuName;
        public int lpszClassName;
        public int hIconSm;

        public WNDCLASSEX_IHelper getUrtStruct()
        {
            return null;
        }

        public void copyToJavaStruct(object _new_data)
        {
        }

        public class WNDCLASSEX_IHelper
        {
        }
    }

    public class TPMPARAMS
    {
        public class TPMPARAMSHelper
        {
        }
    }

    public class LOGPEN
    {
    }

    public class LOGBRUSH
    {
    }

    public class NEWTEXTMETRICEX
    {
    }

    public class PRINTER_INFO
    {
        internal virtual void copyFromNative(int[] pnative, int ofs)
        {
        }

        internal virtual int numSlots()
        {
            return 0;
        }
    }
}
