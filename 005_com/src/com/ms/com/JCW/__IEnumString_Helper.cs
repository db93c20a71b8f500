/*
 * Wraps a COM-side IEnumString from ILWrappers so Java code can call it through the Java
 * IEnumString, and converts between the two forms in both directions. Instance methods forward
 * Clone, Next, Reset and Skip to the stored __obj, cast counts between int and uint, and translate
 * any exception with COMMarshaller.getJavaException. AttemptQI caches one helper per class wrapper
 * under this type's full name. getJavaCOMInterfaceWrapper unwraps objects that already came from
 * Java or builds an uncached helper, and getCOMInterface goes the other way, extracting the COM
 * object from a wrapper. getJCCW supplies a CUnknown lazily when no class wrapper was given.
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
    /// Defines the Java Call Wrapper for IEnumString
    /// </summary>
    [JavaInterfaces("2;com/ms/com/IEnumString;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    public class __IEnumString_Helper : IEnumString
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
        private __IEnumString_Helper(global::com.ms.com.ILWrappers.IEnumString obj, IJavaCOMClassWrapper jccw)
        {
            // Used by AttemptQI, which already holds the class wrapper, so getJCCW later returns
            // that same object.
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
        private __IEnumString_Helper(global::com.ms.com.ILWrappers.IEnumString obj)
        {
            // Used by getJavaCOMInterfaceWrapper; the class wrapper is created on the first
            // getJCCW call.
            __obj = obj;
            __jccw_obj = null;
        }
        /// <summary>
        /// Resolves obj to its class wrapper, then returns the helper cached on that wrapper,
        /// creating and storing one on first use so repeated calls return the same instance. An
        /// object that is neither kind of wrapper is simply cast, so null yields null and an object
        /// that is not an IEnumString throws InvalidCastException.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumString AttemptQI(object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else
            {
                if (obj is IJavaCOMClassWrapper)
                    jccw = (IJavaCOMClassWrapper)obj;
                else
                    return (IEnumString)obj;
            }
            object _iljccw_obj = jccw.getCOMObject();
            // This cast runs before the cache lookup and throws InvalidCastException if the
            // wrapped COM object does not implement the ILWrappers interface.
            global::com.ms.com.ILWrappers.IEnumString _j_u_obj = (global::com.ms.com.ILWrappers.IEnumString)_iljccw_obj;
            __IEnumString_Helper _j_u_t = (__IEnumString_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IEnumString_Helper");
            if (_j_u_t == null)
            {
                _j_u_t = new __IEnumString_Helper(_j_u_obj, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IEnumString_Helper", _j_u_t);
            }
            return (IEnumString)_j_u_t;
        }
        /// <summary>
        /// The COM clone is rewrapped through getJavaCOMInterfaceWrapper, so a clone that is really
        /// a Java object behind a callable wrapper comes back unwrapped.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IEnumString Clone()
        {
            try
            {
                global::com.ms.com.ILWrappers.IEnumString __ret = __obj.Clone();
                IEnumString __j_u_ret = getJavaCOMInterfaceWrapper(__ret);
                return __j_u_ret;
            }
            catch (System.Exception ___java_e)
            {
                System.Exception __e = ___java_e;
                throw COMMarshaller.getJavaException(__e);
            }
        }
        /// <summary>
        /// For either kind of wrapper, the test is made on the underlying COM object rather than
        /// the wrapper itself. Any other object is tested directly, and null gives false.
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
                    return obj is IEnumString;
            }
            object _iljccw_obj = jccw.getCOMObject();
            return (_iljccw_obj is global::com.ms.com.ILWrappers.IEnumString);
        }
        /// <summary>
        /// Only index 0 of rgelt and of pceltFetched is used, and either array may be null, in
        /// which case that result is discarded. The COM call yields a single out string, which is
        /// converted with COMMarshaller.toJavaString.
        /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Next(int celt, string[] rgelt, int[] pceltFetched)
        {
            try
            {
                // In an unchecked context a negative celt wraps around, so -1 becomes 4294967295.
                uint _u_celt = (uint)celt;
                string _s_rgelt = null;
                uint _s_pceltFetched = 
                    (uint)((pceltFetched != null)? pceltFetched[0] : 0);
                __obj.Next(_u_celt, out _s_rgelt, out _s_pceltFetched);
                if(rgelt != null)
            rgelt[0] = COMMarshaller.toJavaString(_s_rgelt);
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
        /// Checks obj in a fixed order: interface wrapper, then class wrapper, then ICOMAccessable;
        /// anything else throws ComError. The final cast throws InvalidCastException if the
        /// extracted object does not implement the ILWrappers interface.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumString getCOMInterface(object obj)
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
                return (global::com.ms.com.ILWrappers.IEnumString)o;
            }
        }
        /// <summary>
        /// Converts each element with getCOMInterface, so null entries stay null and a single
        /// unsupported entry aborts the whole conversion with ComError.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumString[] getCOMInterfaceArray(object[] objArray)
        {
            if(objArray == null) return null;
			int length0 = objArray.Length;
			if (length0 < 0)
				throw new java.lang.NegativeArraySizeException();
			global::com.ms.com.ILWrappers.IEnumString[] retArray = 
				new global::com.ms.com.ILWrappers.IEnumString[length0];
            for(int i = 0; i < retArray.Length; i++)
                retArray[i] = getCOMInterface(objArray[i]);
            return retArray;
        }

        /// <summary>
        /// Creates a CUnknown around __obj on the first call and keeps it, so every later call
        /// returns the same class wrapper.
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
        /// If obj is a callable wrapper around a Java IEnumString, that Java object is returned
        /// itself rather than wrapped a second time. Otherwise a new helper without a class wrapper
        /// is built on every call; unlike AttemptQI, nothing is cached.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumString getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IEnumString obj)
        {
            if (obj == null)
                return null;
            else
            {
                if (obj is INETCallableWrapper)
                {
                    object wrapped = ((INETCallableWrapper)obj).getWrappedObject();
                    if (wrapped is IEnumString)
                        return (IEnumString)wrapped;
                    else
                        return new __IEnumString_Helper(obj);
                }
                else
                    return new __IEnumString_Helper(obj);
            }
        }
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumString getJavaCOMInterfaceWrapper(object obj)
        {
            // The cast throws InvalidCastException for objects that do not implement the
            // ILWrappers interface; null passes through and yields null.
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IEnumString)obj);
        }
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray
			(global::com.ms.com.ILWrappers.IEnumString[] sysObjArray, IEnumString[] javaArray)
        {
            // Either array being null makes this a no-op.
            if (sysObjArray == null || javaArray == null)
                return;
            // Only the overlapping length is converted. With 5 source items and a 3-slot target,
            // items 0 to 2 are written; if the target is longer, its extra slots keep their old
            // values.
            int length0 = (javaArray.Length >= sysObjArray.Length) ? 
                sysObjArray.Length : javaArray.Length;
            for (int i = 0; i < length0; i++)
                javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
        }
        /// <summary>
        /// The ILObject.
        /// </summary>
        private global::com.ms.com.ILWrappers.IEnumString __obj;
        /// <summary>
        /// The JCCW.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
    }
}
