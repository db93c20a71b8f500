// Stand-in for the com.ms.win32 callback classes of the J# class library that the given files
// use but do not hold; the given wrappers only call getUrtCallback, which Callback provides.
using System;

namespace com.ms.win32
{
    public abstract class WNDENUMPROC : global::com.ms.dll.Callback
    {
    }

    public abstract class DESKTOPENUMPROC : global::com.ms.dll.Callback
    {
    }

    public abstract class LPTHREAD_START_ROUTINE : global::com.ms.dll.Callback
    {
    }

    public abstract class LPOVERLAPPED_COMPLETION_ROUTINE : global::com.ms.dll.Callback
    {
    }

    public abstract class LPPROGRESS_ROUTINE : global::com.ms.dll.Callback
    {
    }

    public abstract class LPFIBER_START_ROUTINE : global::com.ms.dll.Callback
    {
    }

    public abstract class TIMEFMT_ENUMPROC : global::com.ms.dll.Callback
    {
    }

    public abstract class PHANDLER_ROUTINE : global::com.ms.dll.Callback
    {
    }

    public abstract class LOCALE_ENUMPROC : global::com.ms.dll.Callback
    {
    }
}
