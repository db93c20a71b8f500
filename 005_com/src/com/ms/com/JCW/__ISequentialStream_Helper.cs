/*
 * Wraps a COM sequential-stream interface so Java-style code can use it as the com.ms.com
 * ISequentialStream interface, and unwraps such objects back to the COM interface. AttemptQI
 * returns one wrapper cached on each class wrapper. getJavaCOMInterfaceWrapper builds an uncached
 * wrapper, and getJCCW creates its class wrapper on demand. Read and Write pass the stored
 * interface with the caller's buffer, offset and length to COMMethodMarshaller.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.com;
using com.ms.com;
namespace com.ms.com.JCW
{
    /// <summary>
    /// Implementing both interfaces lets getCOMInterface recover the COM pointer from a wrapper
    /// handed back by Java code.
    /// </summary>
    [JavaInterfaces("2;com/ms/com/ISequentialStream;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class __ISequentialStream_Helper : ISequentialStream, IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The COM-side stream interface that Read and Write pass to the marshaller.
        /// </summary>
        private global::com.ms.com.ILWrappers.ISequentialStream __obj;
        /// <summary>
        /// Shared class wrapper; null for wrappers from getJavaCOMInterfaceWrapper until getJCCW
        /// creates one.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __ISequentialStream_Helper(global::com.ms.com.ILWrappers.ISequentialStream obj, IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }

        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __ISequentialStream_Helper(global::com.ms.com.ILWrappers.ISequentialStream obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }

        /// <summary>
        /// Reuses the helper cached on the class wrapper under this class's name and creates it on
        /// first use. An object that is not a wrapper, null included, is only cast to the Java
        /// interface, so null returns null.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ISequentialStream AttemptQI(object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return (ISequentialStream)obj;
            object newobj = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.ISequentialStream ifptr = (global::com.ms.com.ILWrappers.ISequentialStream)
            newobj;
            __ISequentialStream_Helper iwrapper =
            (__ISequentialStream_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__ISequentialStream_Helper");
            if (iwrapper == null)
            {
                iwrapper = new __ISequentialStream_Helper(ifptr, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__ISequentialStream_Helper", iwrapper);
            }

            return iwrapper;
        }

        /// <summary>
        /// Wrappers are judged by whether their COM object is of the COM stream type; other objects
        /// by the Java interface, so null gives false.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsInstanceOf(object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return obj is ISequentialStream;
            object newobj = jccw.getCOMObject();
            return newobj is global::com.ms.com.ILWrappers.ISequentialStream;
        }

        /// <summary>
        /// Buffer handling and the returned count are left entirely to COMMethodMarshaller; with no
        /// try block here, its exceptions reach the caller as raised.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int Read(sbyte[] buf, int off, int len)
        {
            return (COMMethodMarshaller.ISequentialStreamReadJavaToComMarshaller(__obj,
            buf, off, len));
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual int Write(sbyte[] buf, int off, int len)
        {
            return (COMMethodMarshaller.ISequentialStreamWriteJavaToComMarshaller(__obj,
            buf, off, len));
        }

        /// <summary>
        /// Same unwrapping order as the running-object-table helper: interface wrapper, then class
        /// wrapper, then ICOMAccessable, otherwise ComError; null gives null.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.ISequentialStream getCOMInterface(object obj)
        {
            if (obj == null)
                return null;
            object __jcw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                __jcw = ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            else if (obj is IJavaCOMClassWrapper)
                __jcw = ((IJavaCOMClassWrapper)obj).getCOMObject();
            else if (obj is ICOMAccessable)
                __jcw = ((ICOMAccessable)obj).getNETCallableWrapper();
            else
                throw new ComError("Invalid COM Object");
            return (global::com.ms.com.ILWrappers.ISequentialStream)__jcw;
        }

        /// <summary>
        /// Each element goes through getCOMInterface, so one element that cannot be converted
        /// aborts the whole array; a null array gives null.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.ISequentialStream[] getCOMInterfaceArray(object[] objArray)
        {
            if (objArray == null)
                return null;
            int __jarrLen = objArray.Length;
            if (__jarrLen < 0)
                throw (new java.lang.NegativeArraySizeException());
            global::com.ms.com.ILWrappers.ISequentialStream[] __jarr =
            new global::com.ms.com.ILWrappers.ISequentialStream[__jarrLen];
            for (int __jarrCnt = 0; __jarrCnt < __jarr.Length; __jarrCnt++)
                __jarr[__jarrCnt] = getCOMInterface(objArray[__jarrCnt]);
            return __jarr;
        }

        /// <summary>
        /// Created only once, on the first call, when no class wrapper was passed to the
        /// constructor.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IJavaCOMClassWrapper getJCCW()
        {
            if (__jccw_obj == null)
                __jccw_obj = new CUnknown(__obj);
            return (__jccw_obj);
        }

        /// <summary>
        /// A callable wrapper around a Java stream yields that Java object itself; anything else
        /// gets a new helper on every call.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ISequentialStream getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.ISequentialStream obj)
        {
            if (obj == null)
                return null;
            if (obj is INETCallableWrapper)
            {
                object tmpobj = ((INETCallableWrapper)obj).getWrappedObject();
                if (tmpobj is ISequentialStream)
                    return (ISequentialStream)tmpobj;
                else
                    return new __ISequentialStream_Helper(obj);
            }
            else
            {
                return new __ISequentialStream_Helper(obj);
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ISequentialStream getJavaCOMInterfaceWrapper(object obj)
        {
            return (getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.ISequentialStream)obj));
        }

        /// <summary>
        /// Only the first min(sysObjArray.Length, javaArray.Length) slots are written; with a null
        /// array nothing happens.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.ISequentialStream[] sysObjArray,
        ISequentialStream[] javaArray)
        {
            if ((sysObjArray == null) || (javaArray == null))
                return;
            int __jarrLen = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
            for (int __jarrCnt = 0; __jarrCnt < __jarrLen; __jarrCnt++)
                javaArray[__jarrCnt] = getJavaCOMInterfaceWrapper(sysObjArray[__jarrCnt]);
        }
    }
}
