// Stand-in for the DelegateTypeN wrappers of the J# windowing layer
// (com.ms.vjsharp.windowing.win32): com.ms.lang.Delegate subclasses built from a target object
// and a method name, as in `new DelegateType3(this, "__sendMessageToRichEdit")`.
using System;

namespace com.ms.vjsharp.windowing.win32
{
    public class DelegateType1 : global::com.ms.lang.Delegate
    {
        public DelegateType1(object objTarget, string strMethodName) : base(objTarget, strMethodName, null)
        {
        }
    }

    public class DelegateType2 : global::com.ms.lang.Delegate
    {
        public DelegateType2(object objTarget, string strMethodName) : base(objTarget, strMethodName, null)
        {
        }
    }

    public class DelegateType3 : global::com.ms.lang.Delegate
    {
        public DelegateType3(object objTarget, string strMethodName) : base(objTarget, strMethodName, null)
        {
        }
    }

    public class DelegateType6 : global::com.ms.lang.Delegate
    {
        public DelegateType6(object objTarget, string strMethodName) : base(objTarget, strMethodName, null)
        {
        }
    }

    public class DelegateType7 : global::com.ms.lang.Delegate
    {
        public DelegateType7(object objTarget, string strMethodName) : base(objTarget, strMethodName, null)
        {
        }
    }

    public class DelegateType8 : global::com.ms.lang.Delegate
    {
        public DelegateType8(object objTarget, string strMethodName) : base(objTarget, strMethodName, null)
        {
        }
    }
}
