// Stand-in for the value classes of java.sql in the J# class library (Date, Time, Timestamp,
// DriverPropertyInfo); members return defaults.
using System;

namespace java.sql
{
    [Serializable]
    public class Date : java.util.Date
    {
        public Date(int year, int month, int day)
        {
        }
    }

    [Serializable]
    public class Time : java.util.Date
    {
        public Time(int hour, int minute, int second)
        {
        }
    }

    [Serializable]
    public class Timestamp : java.util.Date
    {
        public Timestamp(int year, int month, int date, int hour, int minute, int second, int nano)
        {
        }

        public virtual int getNanos()
        {
            return 0;
        }
    }

    public class DriverPropertyInfo
    {
        public string[] choices;
        public string description;
        public string name;
        public bool @required;
        public string value;

        public DriverPropertyInfo(string name, string value)
        {
        }
    }
}
