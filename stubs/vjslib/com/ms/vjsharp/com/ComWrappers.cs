// Stand-in for the com.ms.vjsharp.com wrapper interfaces of the J# class library: the contracts
// between Java-side COM wrappers, their class wrappers and .NET callable wrappers.
using System;

namespace com.ms.vjsharp.com
{
    public interface IJavaCOMClassWrapper
    {
        object getCOMObject();

        object getInterfaceWrapper(string iface_w_name);

        void setInterfaceWrapper(string iface_w_name, object iface_w);
    }

    public interface IJavaCOMInterfaceWrapper
    {
        IJavaCOMClassWrapper getJCCW();
    }

    public interface ICOMAccessable
    {
        object getNETCallableWrapper();
    }

    public interface INETCallableWrapper
    {
        object getWrappedObject();
    }

    public class CIEnumVariantWrapper_NCW
    {
        public CIEnumVariantWrapper_NCW(CIEnumVariantWrapper obj)
        {
        }
    }
}
