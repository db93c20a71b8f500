// Stand-in for the parts of the partial classes of com.ms.vjsharp.applet that the given files
// declare but do not contain: the members they call on themselves, with default results.
using System;

namespace com.ms.vjsharp.applet
{
    partial class MethodsQueue
    {
        private void doubleQueue()
        {
        }
    }

    partial class AppletEventsManager
    {
        private void loadAllAppletEvents()
        {
        }

        private Type EmitEventListenerType(System.Reflection.Emit.ModuleBuilder module, Type extendedType, Type eventInterfaceType)
        {
            return null;
        }
    }

    partial class AppletDispatchImpl
    {
        private object changeAndValidateType(object value, Type targetType)
        {
            return null;
        }

        private object validateAndMarshalReturnValue(object value)
        {
            return null;
        }
    }
}
