/*
 * Presents a COM connection-point enumerator (ILWrappers.IEnumConnectionPoints) as the Java-style
 * IEnumConnectionPoints interface. Helpers come from two paths. AttemptQI resolves a Java/COM
 * wrapper pair and caches one helper per class wrapper under this type's name.
 * getJavaCOMInterfaceWrapper wraps a raw COM pointer or hands back the Java object hidden behind
 * it. Instance methods convert int counts to uint, call the COM object, wrap returned enumerators
 * or connection points, and rethrow failures through COMMarshaller.getJavaException.
 * getCOMInterface and getCOMInterfaceArray go the other way, from wrapper objects back to the COM
 * interface.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using CScriptWS;
using com.ms.win32;
using java.awt;
using java.awt.image;
using java.lang;

namespace com.ms.com.JCW {
    [JavaInterfaces("2;com/ms/com/IEnumConnectionPoints;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __IEnumConnectionPoints_Helper : IEnumConnectionPoints,IJavaCOMInterfaceWrapper {
        /// <summary>
        /// The COM enumerator that every instance method forwards to. It is set once in a
        /// constructor and never replaced.
        /// </summary>
        private ILWrappers.IEnumConnectionPoints __obj;
        /// <summary>
        /// Class wrapper tied to this helper. It is null when the helper was built from a bare COM
        /// pointer until getJCCW creates one.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;

        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __IEnumConnectionPoints_Helper(ILWrappers.IEnumConnectionPoints obj,IJavaCOMClassWrapper jccw) {
            __obj = obj;
            __jccw_obj = jccw;
        }

        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __IEnumConnectionPoints_Helper(ILWrappers.IEnumConnectionPoints obj) {
            __obj = obj;
            __jccw_obj = null;
        }

        /// <summary>
        /// Returns a helper for an object already known as a Java or COM wrapper. Any other object
        /// is cast straight to IEnumConnectionPoints: null passes through as null, and a
        /// non-matching object throws InvalidCastException.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumConnectionPoints AttemptQI(Object obj) {
            IJavaCOMClassWrapper class_wrapper = null;
            if (obj is IJavaCOMInterfaceWrapper)
                class_wrapper = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else
                // we could have been passed a CCW
                if (obj is IJavaCOMClassWrapper)
                     class_wrapper = (IJavaCOMClassWrapper)obj;
                else
                    return (IEnumConnectionPoints)obj;
            // Reached only when a class wrapper was found, so the COM object comes from that
            // wrapper rather than from obj itself.
            Object new_obj = class_wrapper.getCOMObject();
            // Throws InvalidCastException if the wrapped COM object does not implement the
            // enumerator interface, before anything is cached.
            ILWrappers.IEnumConnectionPoints unk_obj = (ILWrappers.IEnumConnectionPoints)new_obj;
            // The cache key is this helper's full type name. Repeated AttemptQI calls on the same
            // class wrapper therefore return the same helper instance.
            __IEnumConnectionPoints_Helper tempThis = (__IEnumConnectionPoints_Helper)(class_wrapper.getInterfaceWrapper("com.ms.com.JCW.__IEnumConnectionPoints_Helper"));
            if(tempThis==null)  {
                // First request for this class wrapper: the new helper is stored so later lookups
                // reuse it.
                tempThis=new __IEnumConnectionPoints_Helper(unk_obj,class_wrapper);
                class_wrapper.setInterfaceWrapper("com.ms.com.JCW.__IEnumConnectionPoints_Helper",tempThis);
            }
            return tempThis;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IEnumConnectionPoints Clone() {
            try {
                ILWrappers.IEnumConnectionPoints ppenum = __obj.Clone();
                IEnumConnectionPoints ppenum_tmp = getJavaCOMInterfaceWrapper(ppenum);
                return ppenum_tmp;
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Uses the same resolution as AttemptQI but only tests the type. No wrapper is created or
        /// cached.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsInstanceOf(Object obj) {
            IJavaCOMClassWrapper class_wrapper = null;
            if (obj is IJavaCOMInterfaceWrapper)
                class_wrapper = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else
                // we could have been passed a CCW
                if (obj is IJavaCOMClassWrapper)
                     class_wrapper = (IJavaCOMClassWrapper)obj;
                else
                    return obj is IEnumConnectionPoints;
            Object new_obj = class_wrapper.getCOMObject();
            return new_obj is ILWrappers.IEnumConnectionPoints;
        }

        /// <summary>
        /// Calls the COM Next and copies back only one connection point, into ppCP[0], and the
        /// fetched count into pcFetched[0]. A null array skips its write-back.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Next(int cConnections, IConnectionPoint[] ppCP, int[] pcFetched) {
            try {
                // A negative count keeps its bits in the default unchecked context, so -1 becomes
                // 4294967295.
                uint cConnections_tmp = (uint)cConnections;
                ILWrappers.IConnectionPoint ppCP_tmp = null;
                uint pcFetched_tmp = (uint)(pcFetched!=null?pcFetched[0]:0);
                __obj.Next(cConnections_tmp,out ppCP_tmp,out pcFetched_tmp);
                // The returned connection point is wrapped by __IConnectionPoint_Helper before it
                // reaches the Java caller.
                if (ppCP!=null) ppCP[0] = __IConnectionPoint_Helper.getJavaCOMInterfaceWrapper(ppCP_tmp);
                if (pcFetched!=null) pcFetched[0] = (int)pcFetched_tmp;
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Reset() {
            try {
                __obj.Reset();
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getJavaException(e);
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Skip(int cConnections) {
            try {
                // The int count is cast to uint with the same unchecked bit reinterpretation as in
                // Next.
                uint cConnections_tmp = (uint)cConnections;
                __obj.Skip(cConnections_tmp);
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Unwraps a Java-side object to its COM interface. Null gives null, and an object that is
        /// neither a wrapper nor ICOMAccessable raises ComError("Invalid COM Object").
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ILWrappers.IEnumConnectionPoints getCOMInterface(Object obj) {
            if (obj==null) return (ILWrappers.IEnumConnectionPoints)null;
            Object unk = null;
            if (obj is IJavaCOMInterfaceWrapper)
                unk = ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            else
                if (obj is IJavaCOMClassWrapper)
                    unk = ((IJavaCOMClassWrapper)obj).getCOMObject();
                else
                    if (obj is ICOMAccessable)
                        unk = ((ICOMAccessable)obj).getNETCallableWrapper();
                    else throw (new ComError("Invalid COM Object"));
            // The final cast throws InvalidCastException when the resolved object lacks this
            // interface.
            return (ILWrappers.IEnumConnectionPoints)unk;
        }

        /// <summary>
        /// Null input gives null. Otherwise the result has the same length, and each element goes
        /// through getCOMInterface, so null entries stay null and one bad entry aborts the whole
        /// call.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ILWrappers.IEnumConnectionPoints[] getCOMInterfaceArray(Object[] objArray) {
            if (objArray == null) return null;
            int len = (int)objArray.Length;
            if((( len) < 0)) throw new java.lang.NegativeArraySizeException();
            ILWrappers.IEnumConnectionPoints[] newArray = new ILWrappers.IEnumConnectionPoints[len];
            for (int i = 0; i < newArray.Length; i++) {
                Object tmp = objArray[i];
                newArray[i] = getCOMInterface(tmp);
            }
            return newArray;
        }

        /// <summary>
        /// Lazy: the first call wraps __obj in a CUnknown and keeps it, so later calls return that
        /// same class wrapper.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IJavaCOMClassWrapper getJCCW() {
            if(__jccw_obj == null)
                __jccw_obj = (IJavaCOMClassWrapper)(new CUnknown(__obj));
            return __jccw_obj;
        }

        /// <summary>
        /// Wraps a raw COM enumerator. Unlike AttemptQI it does not consult or fill any cache, so
        /// each call on a plain COM object builds a new helper.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumConnectionPoints getJavaCOMInterfaceWrapper(ILWrappers.IEnumConnectionPoints obj)  {
            if (obj==null) return null;
            // Could have been passed an existing Java originated COM object
            if((object)(System.Object)(obj) is INETCallableWrapper) {
                Object org = ((INETCallableWrapper)(System.Object)obj).getWrappedObject();
                if(org is IEnumConnectionPoints)
                    return (IEnumConnectionPoints)org;
                else
                    return new __IEnumConnectionPoints_Helper(obj);
            }
            else
                return new __IEnumConnectionPoints_Helper( obj);

        }

        /// <summary>
        /// Throws InvalidCastException when obj is not the COM enumerator interface. Null passes
        /// through and yields null.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumConnectionPoints getJavaCOMInterfaceWrapper(Object obj) => getJavaCOMInterfaceWrapper((ILWrappers.IEnumConnectionPoints)obj);

        /// <summary>
        /// Fills javaArray in place, and returns early without change if either array is null.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(ILWrappers.IEnumConnectionPoints [] sysObjArray, IEnumConnectionPoints [] javaArray) {
            if (sysObjArray==null || javaArray==null) return;
            // Only the shorter length is copied. For example, 3 COM objects into a 5-slot array
            // fill indexes 0 to 2 and leave 3 and 4 as they were.
            int min = (int)((javaArray.Length>=sysObjArray.Length)?sysObjArray.Length:javaArray.Length);
            for (int i=0;i<min;i++) {
                javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
            }
        }


    }
}
