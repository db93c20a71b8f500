/*
 * Presents a COM connection enumerator (ILWrappers.IEnumConnections) as the Java-style
 * IEnumConnections interface. AttemptQI turns a Java/COM wrapper pair into one helper per class
 * wrapper, cached under this type's name. getJavaCOMInterfaceWrapper wraps bare COM pointers or
 * returns the Java object behind them. Instance methods cast int counts to uint, call the COM
 * enumerator, and copy results into the first slot of caller-supplied arrays. They rethrow
 * failures through COMMarshaller.getJavaException. getCOMInterface and getCOMInterfaceArray map
 * wrapper objects back to the COM interface.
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
    [JavaInterfaces("2;com/ms/com/IEnumConnections;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class __IEnumConnections_Helper : IEnumConnections,IJavaCOMInterfaceWrapper {
        /// <summary>
        /// Target of every forwarded call. It is assigned only in the constructors.
        /// </summary>
        private ILWrappers.IEnumConnections __obj;
        /// <summary>
        /// Null for helpers made from a raw COM pointer until getJCCW fills it in.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;

        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __IEnumConnections_Helper(ILWrappers.IEnumConnections obj,IJavaCOMClassWrapper jccw) {
            __obj = obj;
            __jccw_obj = jccw;
        }

        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __IEnumConnections_Helper(ILWrappers.IEnumConnections obj) {
            __obj = obj;
            __jccw_obj = null;
        }

        /// <summary>
        /// Non-wrapper objects are cast directly to IEnumConnections, so null returns null and a
        /// mismatched object throws InvalidCastException.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumConnections AttemptQI(Object obj) {
            IJavaCOMClassWrapper class_wrapper = null;
            if (obj is IJavaCOMInterfaceWrapper)
                class_wrapper = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else
                // we could have been passed a CCW
                if (obj is IJavaCOMClassWrapper)
                     class_wrapper = (IJavaCOMClassWrapper)obj;
                else
                    return (IEnumConnections)obj;
            Object new_obj = class_wrapper.getCOMObject();
            // Cast failure surfaces as InvalidCastException before any helper is cached.
            ILWrappers.IEnumConnections unk_obj = (ILWrappers.IEnumConnections)new_obj;
            // Keyed by the helper's full type name, so one helper per class wrapper is reused
            // across calls.
            __IEnumConnections_Helper tempThis = (__IEnumConnections_Helper)(class_wrapper.getInterfaceWrapper("com.ms.com.JCW.__IEnumConnections_Helper"));
            if(tempThis==null)  {
                // The helper is given the class wrapper up front, so its getJCCW never needs to
                // create a CUnknown.
                tempThis=new __IEnumConnections_Helper(unk_obj,class_wrapper);
                class_wrapper.setInterfaceWrapper("com.ms.com.JCW.__IEnumConnections_Helper",tempThis);
            }
            return tempThis;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IEnumConnections Clone() {
            try {
                // The new enumerator from the COM Clone is wrapped (or unwrapped back to its Java
                // origin) before it is returned.
                ILWrappers.IEnumConnections ppenum = __obj.Clone();
                IEnumConnections ppenum_tmp = getJavaCOMInterfaceWrapper(ppenum);
                return ppenum_tmp;
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Reports whether the object, or the COM object behind its class wrapper, implements the
        /// enumerator interface, without creating or caching a helper.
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
                    return obj is IEnumConnections;
            Object new_obj = class_wrapper.getCOMObject();
            return new_obj is ILWrappers.IEnumConnections;
        }

        /// <summary>
        /// Receives a single CONNECTDATA from the COM Next and copies its fields into the existing
        /// Java struct at rgcd[0]. The fetched count goes to pcFetched[0].
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Next(int cConnections, CONNECTDATA[] rgcd, int[] pcFetched) {
            try {
                uint cConnections_tmp = (uint)cConnections;
                // Zero-initialised struct that the out parameter overwrites.
                ILWrappers.CONNECTDATA rgcd_tmp = default(ILWrappers.CONNECTDATA);
                uint pcFetched_tmp = (uint)(pcFetched!=null?pcFetched[0]:0);
                __obj.Next(cConnections_tmp,out rgcd_tmp,out pcFetched_tmp);
                // The Java struct is filled in place, so the caller's rgcd[0] object must already
                // exist. When rgcd is null, the target handed to toJavaStruct is null.
                COMMarshaller.toJavaStruct((System.Object)(rgcd_tmp),rgcd!=null?rgcd[0]:null);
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
                // The cast reinterprets bits in the default unchecked context, so Skip(-1) asks
                // COM to skip 4294967295 entries.
                uint cConnections_tmp = (uint)cConnections;
                __obj.Skip(cConnections_tmp);
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Maps a Java-side object to its COM interface. Null gives null, and anything that is
        /// neither a wrapper nor ICOMAccessable raises ComError("Invalid COM Object").
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ILWrappers.IEnumConnections getCOMInterface(Object obj) {
            if (obj==null) return (ILWrappers.IEnumConnections)null;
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
            return (ILWrappers.IEnumConnections)unk;
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ILWrappers.IEnumConnections[] getCOMInterfaceArray(Object[] objArray) {
            if (objArray == null) return null;
            int len = (int)objArray.Length;
            // The output array matches the input length, and each entry is resolved through
            // getCOMInterface in order.
            if((( len) < 0)) throw new java.lang.NegativeArraySizeException();
            ILWrappers.IEnumConnections[] newArray = new ILWrappers.IEnumConnections[len];
            for (int i = 0; i < newArray.Length; i++) {
                Object tmp = objArray[i];
                newArray[i] = getCOMInterface(tmp);
            }
            return newArray;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IJavaCOMClassWrapper getJCCW() {
            // The CUnknown is created at most once per helper and returned on every later call.
            if(__jccw_obj == null)
                __jccw_obj = (IJavaCOMClassWrapper)(new CUnknown(__obj));
            return __jccw_obj;
        }

        /// <summary>
        /// Each call on a plain COM pointer makes a new helper, because this path skips the
        /// AttemptQI cache.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumConnections getJavaCOMInterfaceWrapper(ILWrappers.IEnumConnections obj)  {
            if (obj==null) return null;
            // Could have been passed an existing Java originated COM object
            if((object)(System.Object)(obj) is INETCallableWrapper) {
                Object org = ((INETCallableWrapper)(System.Object)obj).getWrappedObject();
                if(org is IEnumConnections)
                    return (IEnumConnections)org;
                else
                    return new __IEnumConnections_Helper(obj);
            }
            else
                return new __IEnumConnections_Helper( obj);

        }

        /// <summary>
        /// The cast throws InvalidCastException when obj is not the COM interface.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IEnumConnections getJavaCOMInterfaceWrapper(Object obj) => getJavaCOMInterfaceWrapper((ILWrappers.IEnumConnections)obj);

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(ILWrappers.IEnumConnections [] sysObjArray, IEnumConnections [] javaArray) {
            if (sysObjArray==null || javaArray==null) return;
            // Copies only as many elements as the shorter array holds and leaves the rest of
            // javaArray unchanged.
            int min = (int)((javaArray.Length>=sysObjArray.Length)?sysObjArray.Length:javaArray.Length);
            for (int i=0;i<min;i++) {
                javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
            }
        }


    }
}
