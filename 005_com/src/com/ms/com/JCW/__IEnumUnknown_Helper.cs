/*
 * Lets Java code use a COM-side IEnumUnknown from ILWrappers through the Java IEnumUnknown
 * interface, and converts objects between the two forms. Each instance method forwards to the
 * stored __obj, casts counts between int and uint, and maps failures through
 * COMMarshaller.getJavaException. AttemptQI returns a helper cached on the class wrapper under
 * this type's full name. getJavaCOMInterfaceWrapper either returns a Java object found behind a
 * callable wrapper or builds a fresh helper, and getCOMInterface extracts the COM object from any
 * supported wrapper. The class wrapper is either passed in or created lazily by getJCCW.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.vjsharp.com;
using com.ms.vjsharp.cor;
using com.ms.win32;
using com.ms.com.ILWrappers;
namespace com.ms.com.JCW
{
    /// <summary>
    /// Defines the Java Call Wrapper for IEnumUnknown
    /// </summary>
    [JavaInterfaces("2;com/ms/com/IEnumUnknown;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class __IEnumUnknown_Helper : IEnumUnknown
        , IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// Define constructor that takes the ILObject and the JCCW.
        /// </summary>
        /// <param name="obj">
        /// The ILObject.
        /// </param>
        /// <param name="jccw">
        /// The JCCW.
        /// </param>
        [JavaFlags(32770)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private __IEnumUnknown_Helper(global::com.ms.com.ILWrappers.IEnumUnknown obj, IJavaCOMClassWrapper jccw)
        {
            // Chosen by AttemptQI so the helper shares the class wrapper it was found through.
            __obj = obj;
            __jccw_obj = jccw;
        }
        /// <summary>
        /// Define constructor that takes the ILObject. Sets the JCCW to null.
        /// </summary>
        /// <param name="obj">
        /// The ILObject.
        /// </param>
        [JavaFlags(32770)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private __IEnumUnknown_Helper(global::com.ms.com.ILWrappers.IEnumUnknown obj)
        {
            // Chosen by getJavaCOMInterfaceWrapper; getJCCW fills the class wrapper in later.
            __obj = obj;
            __jccw_obj = null;
        }
        /// <summary>
        /// Finds the class wrapper for obj and reuses the helper stored on it, or creates and
        /// stores one under this type's full name on first use. Objects that are neither wrapper
        /// kind are cast directly, so null returns null and an object that is not an IEnumUnknown
        /// throws InvalidCastException.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumUnknown AttemptQI(object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else
            {
                if (obj is IJavaCOMClassWrapper)
                    jccw = (IJavaCOMClassWrapper)obj;
                else
                    return (IEnumUnknown)obj;
            }
            object _iljccw_obj = jccw.getCOMObject();
            // Throws InvalidCastException if the wrapper's COM object does not implement the
            // ILWrappers IEnumUnknown, and does so even when a cached helper exists.
            global::com.ms.com.ILWrappers.IEnumUnknown _j_u_obj = (global::com.ms.com.ILWrappers.IEnumUnknown)_iljccw_obj;
            __IEnumUnknown_Helper _j_u_t = (__IEnumUnknown_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IEnumUnknown_Helper");
            if (_j_u_t == null)
            {
                _j_u_t = new __IEnumUnknown_Helper(_j_u_obj, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IEnumUnknown_Helper", _j_u_t);
            }
            return (IEnumUnknown)_j_u_t;
        }
        /// <summary>
        /// The returned COM clone passes through getJavaCOMInterfaceWrapper, so a clone backed by a
        /// Java object is handed back as that object.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IEnumUnknown Clone()
        {
            try
            {
                global::com.ms.com.ILWrappers.IEnumUnknown __ret = __obj.Clone();
                IEnumUnknown __j_u_ret = getJavaCOMInterfaceWrapper(__ret);
                return __j_u_ret;
            }
            catch (System.Exception ___java_e)
            {
                System.Exception __e = ___java_e;
                throw COMMarshaller.getJavaException(__e);
            }
        }
        /// <summary>
        /// Wrappers are judged by the COM object they hold; anything else, including null, is
        /// judged by a direct type test.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsInstanceOf(object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else
            {
                if (obj is IJavaCOMClassWrapper)
                    jccw = (IJavaCOMClassWrapper)obj;
                else
                    return obj is IEnumUnknown;
            }
            object _iljccw_obj = jccw.getCOMObject();
            return (_iljccw_obj is global::com.ms.com.ILWrappers.IEnumUnknown);
        }
        /// <summary>
        /// Uses only index 0 of rgelt and pceltFetched, and a null array simply drops that result.
        /// The single out object from COM is turned into a Java IUnknown by
        /// COMMarshaller.toJavaIUnknown.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Next(int celt, IUnknown[] rgelt, int[] pceltFetched)
        {
            try
            {
                // In an unchecked context a negative celt wraps to a large unsigned count; for
                // example, -2 becomes 4294967294.
                uint _u_celt = (uint)celt;
                object _s_rgelt = null;
                uint _s_pceltFetched = 
                    (uint)((pceltFetched != null)? pceltFetched[0] : 0);
                __obj.Next(_u_celt, out _s_rgelt, out _s_pceltFetched);
                if(rgelt != null)
            rgelt[0] = COMMarshaller.toJavaIUnknown(_s_rgelt);
                if (pceltFetched != null)
                    pceltFetched[0] = (int)_s_pceltFetched;
            }
            catch (System.Exception ___java_e)
            {
                System.Exception __e = ___java_e;
                throw COMMarshaller.getJavaException(__e);
            }
        }
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Reset()
        {
            try
            {
                __obj.Reset();
            }
            catch (System.Exception ___java_e)
            {
                System.Exception __e = ___java_e;
                throw COMMarshaller.getJavaException(__e);
            }
        }
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Skip(int celt)
        {
            try
            {
                uint _u_celt = (uint)celt;
                __obj.Skip(_u_celt);
            }
            catch (System.Exception ___java_e)
            {
                System.Exception __e = ___java_e;
                throw COMMarshaller.getJavaException(__e);
            }
        }
        /// <summary>
        /// Tries interface wrapper, class wrapper and ICOMAccessable in that order and throws
        /// ComError for anything else; null returns null. The closing cast fails with
        /// InvalidCastException when the object found is not the ILWrappers interface.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumUnknown getCOMInterface(object obj)
        {
            if(obj == null) return null;
            else
            {
                object o = null;
                if (obj is IJavaCOMInterfaceWrapper)
                    o = ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
                else
                {
                    if (obj is IJavaCOMClassWrapper)
                        o = ((IJavaCOMClassWrapper)obj).getCOMObject();
                    else
                    {
                        if(obj is global::com.ms.vjsharp.com.ICOMAccessable)
                            o = ((global::com.ms.vjsharp.com.ICOMAccessable)obj).getNETCallableWrapper();
                        else
                            throw new ComError("Invalid COM Object");
                    }
                }
                return (global::com.ms.com.ILWrappers.IEnumUnknown)o;
            }
        }
        /// <summary>
        /// Each element goes through getCOMInterface, so nulls are kept as null and the first
        /// unsupported element aborts the conversion with ComError.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumUnknown[] getCOMInterfaceArray(object[] objArray)
        {
            if(objArray == null) return null;
			int length0 = objArray.Length;
			if (length0 < 0)
				throw new java.lang.NegativeArraySizeException();
			global::com.ms.com.ILWrappers.IEnumUnknown[] retArray = 
				new global::com.ms.com.ILWrappers.IEnumUnknown[length0];
            for(int i = 0; i < retArray.Length; i++)
                retArray[i] = getCOMInterface(objArray[i]);
            return retArray;
        }

        /// <summary>
        /// The CUnknown is made once around __obj and stored, so later calls and AttemptQI lookups
        /// through it see the same object.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IJavaCOMClassWrapper getJCCW()
        {
            if(__jccw_obj == null)
                __jccw_obj = new CUnknown(__obj);
            return __jccw_obj;
        }
        /// <summary>
        /// Unwraps a callable wrapper whose wrapped object is already a Java IEnumUnknown, avoiding
        /// a second layer of wrapping. In every other case a new, uncached helper is returned, so
        /// two calls on the same COM object give two different helpers.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumUnknown getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IEnumUnknown obj)
        {
            if (obj == null)
                return null;
            else
            {
                if (obj is INETCallableWrapper)
                {
                    object wrapped = ((INETCallableWrapper)obj).getWrappedObject();
                    if (wrapped is IEnumUnknown)
                        return (IEnumUnknown)wrapped;
                    else
                        return new __IEnumUnknown_Helper(obj);
                }
                else
                    return new __IEnumUnknown_Helper(obj);
            }
        }
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumUnknown getJavaCOMInterfaceWrapper(object obj)
        {
            // A non-null argument must implement the ILWrappers interface or the cast throws
            // InvalidCastException.
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IEnumUnknown)obj);
        }
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray
			(global::com.ms.com.ILWrappers.IEnumUnknown[] sysObjArray, IEnumUnknown[] javaArray)
        {
            // A null source or target array leaves everything unchanged.
            if (sysObjArray == null || javaArray == null)
                return;
            // Copies min(source length, target length) entries. For example, with 2 sources and a
            // 4-slot target, slots 2 and 3 are left as they were.
            int length0 = (javaArray.Length >= sysObjArray.Length) ? 
                sysObjArray.Length : javaArray.Length;
            for (int i = 0; i < length0; i++)
                javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
        }
        /// <summary>
        /// The ILObject.
        /// </summary>
        private global::com.ms.com.ILWrappers.IEnumUnknown __obj;
        /// <summary>
        /// The JCCW.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
    }
}
