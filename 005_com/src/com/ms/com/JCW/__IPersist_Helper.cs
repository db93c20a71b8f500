/*
 * Lets Java-side code use a .NET-side IPersist through the JCW IPersist interface, and converts
 * objects in both directions. AttemptQI finds the class wrapper behind an argument, casts its COM
 * object to the .NET interface and reuses one helper stored on that wrapper under the helper's
 * type name. GetClassID forwards to the wrapped object, converts the System Guid to a Java _Guid
 * and turns any failure into a Java exception. getCOMInterface and getJavaCOMInterfaceWrapper
 * unwrap and wrap single objects, and the array variants apply them element by element.
 */
namespace com.ms.com.JCW
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    using global::com.ms.com.ILWrappers;
    using global::com.ms.vjsharp.com;
    using global::com.ms.vjsharp.cor;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [ComVisible(false)]
    [JavaInterfaces("2;com/ms/com/IPersist;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    public class __IPersist_Helper : IPersist, IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// Target of GetClassID and of the CUnknown that getJCCW creates; only the constructors
        /// assign it.
        /// </summary>
        private global::com.ms.com.ILWrappers.IPersist __obj = null;
        /// <summary>
        /// Null after the one-argument constructor; getJCCW then creates a CUnknown around the
        /// wrapped object and keeps it.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj = null;

        [JavaFlags(32770)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private __IPersist_Helper(global::com.ms.com.ILWrappers.IPersist obj, IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }

        [JavaFlags(32770)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private __IPersist_Helper(global::com.ms.com.ILWrappers.IPersist obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }

        /// <summary>
        /// Arguments that are neither kind of wrapper are cast straight to the JCW IPersist, so
        /// null returns null and any other type throws InvalidCastException. For a wrapper, the
        /// cast of its COM object runs before the cache lookup, so an unsupported interface fails
        /// even when a helper is cached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static  IPersist AttemptQI(Object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return (global::com.ms.com.JCW.IPersist)obj;
            Object obj2 = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.IPersist iobj2 = (global::com.ms.com.ILWrappers.IPersist)obj2;
            // Same key as the setInterfaceWrapper call below; the two must match for the cache to
            // be hit.
            global::com.ms.com.JCW.__IPersist_Helper jh_obj = (global::com.ms.com.JCW.__IPersist_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IPersist_Helper");
            if (jh_obj == null)
            {
                jh_obj = new global::com.ms.com.JCW.__IPersist_Helper(iobj2, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IPersist_Helper", jh_obj);
            }
            return jh_obj;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual _Guid GetClassID()
        {
            try
            {
                // Both the call and the Guid conversion sit inside the try, so either failure
                // reaches the caller as a Java exception.
                Guid val = this.__obj.GetClassID();
                _Guid result = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(val);
                return result;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }

        /// <summary>
        /// Only tests types and never casts, so it returns false rather than throwing; null falls
        /// to the last branch and yields false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static bool IsInstanceOf(Object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return obj is global::com.ms.com.JCW.IPersist;
            Object obj2 = jccw.getCOMObject();
            return obj2 is global::com.ms.com.ILWrappers.IPersist;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IPersist getCOMInterface(Object obj)
        {
            // Null maps to null. Interface wrappers are checked before class wrappers, and both
            // before ICOMAccessable; any other object raises ComError, and the final cast throws
            // if the resolved object lacks IPersist.
            if (obj == null)
                return null;
            Object val = null;
            if (obj is IJavaCOMInterfaceWrapper)
                val = ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            else if (obj is IJavaCOMClassWrapper)
                val = ((IJavaCOMClassWrapper)obj).getCOMObject();
            else if (obj is ICOMAccessable)
                val = ((ICOMAccessable)obj).getNETCallableWrapper();
            else
                throw new ComError("Invalid COM Object");
            return (global::com.ms.com.ILWrappers.IPersist)val;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IPersist[] getCOMInterfaceArray(Object[] objArray)
        {
            if (objArray == null)
                return null;
            int size = objArray.Length;
            if (size < 0)
                throw new java.lang.NegativeArraySizeException();
            // A null element becomes null, and a non-wrapper element stops the loop with ComError,
            // so no partial array is returned.
            global::com.ms.com.ILWrappers.IPersist[] retVal = new global::com.ms.com.ILWrappers.IPersist[size];
            for (int i = 0; i < retVal.Length; i++)
                retVal[i] = __IPersist_Helper.getCOMInterface(objArray[i]);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IJavaCOMClassWrapper getJCCW()
        {
            if (this.__jccw_obj == null)
                this.__jccw_obj = new CUnknown(this.__obj);
            return this.__jccw_obj;
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  IPersist getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IPersist obj)
        {
            if (obj == null)
                return null;
            // A callable wrapper around a Java object that already implements IPersist yields that
            // object, which avoids wrapping it twice. Otherwise a fresh helper is made on each
            // call.
            if (obj is INETCallableWrapper)
            {
                Object tmpObject = ((INETCallableWrapper)(Object)obj).getWrappedObject();
                if (tmpObject is IPersist)
                    return (IPersist)tmpObject;
                else
                    return new __IPersist_Helper(obj);
            }
            else
                return new __IPersist_Helper(obj);
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IPersist getJavaCOMInterfaceWrapper(Object obj)
        {
            // A cast failure throws InvalidCastException; null yields null.
            return __IPersist_Helper.getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IPersist)obj);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IPersist[] sysObjArray, IPersist[] javaArray)
        {
            if (sysObjArray == null || javaArray == null)
                return ;
            // Converts only as many entries as the shorter array holds; with 2 sources and 4
            // targets, targets 2 and 3 keep their old values.
            int i = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
            for (int i2 = 0; i2 < i; i2++)
                javaArray[i2] = __IPersist_Helper.getJavaCOMInterfaceWrapper(sysObjArray[i2]);
        }
    }
}
