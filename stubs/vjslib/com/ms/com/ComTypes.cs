// Stand-in for com.ms.com value types of the J# class library (_Guid, Variant,
// CUnknown_NCW): plain members with default results, no COM logic.
using System;

namespace com.ms.com
{
    /// <summary>
    /// Constructors ignore their argument and methods give null or defaults here, unlike the J#
    /// _Guid, which keeps the GUID parsed from a string or bytes.
    /// </summary>
    public class _Guid
    {
        public _Guid()
        {
        }

        public _Guid(string str)
        {
        }

        public _Guid(sbyte[] ba)
        {
        }

        public static _Guid SlashUUIDSlash(string str)
        {
            return null;
        }

        public System.Guid getSysGuid()
        {
            return default;
        }

        public void setSysGuid(System.Guid sysGuid)
        {
        }

        public sbyte[] toByteArray()
        {
            return null;
        }

        public IntPtr toSystemIntPtr()
        {
            return default;
        }

        public _Guid updateGuid(IntPtr iptr)
        {
            return null;
        }
    }

    /// <summary>
    /// The value and type given are dropped and every getter gives 0, false or null here, unlike
    /// the J# Variant, which stores and returns them.
    /// </summary>
    public class Variant
    {
        public Variant()
        {
        }

        public Variant(object val, int vt)
        {
        }

        public static object coerce(int vtSrc, int vtTgt, object val)
        {
            return null;
        }

        public new object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }

        public short getvt()
        {
            return 0;
        }

        public object getValue()
        {
            return null;
        }

        public void __setValue(object val, int vt)
        {
        }

        public void putEmpty()
        {
        }

        public SafeArray toSafeArray()
        {
            return null;
        }

        public long toCurrency()
        {
            return 0;
        }

        public bool getBoolean()
        {
            return false;
        }

        public bool getBooleanRef()
        {
            return false;
        }

        public sbyte getByte()
        {
            return 0;
        }

        public sbyte getByteRef()
        {
            return 0;
        }

        public long getCurrency()
        {
            return 0;
        }

        public double getDate()
        {
            return 0;
        }

        public double getDateRef()
        {
            return 0;
        }

        public object getDispatch()
        {
            return null;
        }

        public object getDispatchRef()
        {
            return null;
        }

        public double getDouble()
        {
            return 0;
        }

        public double getDoubleRef()
        {
            return 0;
        }

        public int getError()
        {
            return 0;
        }

        public int getErrorRef()
        {
            return 0;
        }

        public float getFloat()
        {
            return 0;
        }

        public float getFloatRef()
        {
            return 0;
        }

        public int getInt()
        {
            return 0;
        }

        public int getIntRef()
        {
            return 0;
        }

        public object getObject()
        {
            return null;
        }

        public object getObjectRef()
        {
            return null;
        }

        public short getShort()
        {
            return 0;
        }

        public short getShortRef()
        {
            return 0;
        }

        public string getString()
        {
            return null;
        }

        public string getStringRef()
        {
            return null;
        }
    }

    public class CUnknown_NCW
    {
        public CUnknown_NCW(CUnknown obj)
        {
        }
    }
}
