/*
 * Lets Java-side code use a .NET-side IPersistStream through the JCW IPersistStream interface, and
 * converts objects in both directions. AttemptQI and IsInstanceOf resolve an argument to its class
 * wrapper and then test or cast the COM object that wrapper holds. AttemptQI keeps one helper per
 * class wrapper by storing it on that wrapper under the helper's type name. Each instance method
 * forwards to the wrapped interface and turns any exception into a Java exception through
 * COMMarshaller.getJavaException. getCOMInterface unwraps a Java-side object to the .NET
 * interface, and getJavaCOMInterfaceWrapper goes the other way, handing back the Java object
 * itself when the .NET object is only a callable wrapper around one.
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
    [JavaInterfaces("2;com/ms/com/IPersistStream;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    public class __IPersistStream_Helper : IPersistStream, IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The .NET-side interface that every instance method forwards to; only the constructors
        /// assign it.
        /// </summary>
        private global::com.ms.com.ILWrappers.IPersistStream __obj = null;
        /// <summary>
        /// Class wrapper this helper belongs to; it is null after the one-argument constructor, in
        /// which case getJCCW creates one on first use.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj = null;

        /// <summary>
        /// Used by AttemptQI, so the helper is tied to an existing class wrapper and can be cached
        /// on it.
        /// </summary>
        [JavaFlags(32770)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private __IPersistStream_Helper(global::com.ms.com.ILWrappers.IPersistStream obj, IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }

        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper, which has no class wrapper at hand; getJCCW builds
        /// one later if it is asked for.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32770)]
        private __IPersistStream_Helper(global::com.ms.com.ILWrappers.IPersistStream obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }

        /// <summary>
        /// Objects that are neither an interface wrapper nor a class wrapper are cast straight to
        /// the JCW interface, so null comes back as null and a non-implementing object throws
        /// InvalidCastException. For wrappers, the COM object is cast to the .NET interface before
        /// the cache is consulted, so an unsupported interface fails here even when a helper is
        /// already cached.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  IPersistStream AttemptQI(Object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return (global::com.ms.com.JCW.IPersistStream)obj;
            Object obj2 = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.IPersistStream iobj2 = (global::com.ms.com.ILWrappers.IPersistStream)obj2;
            // This key must match the one passed to setInterfaceWrapper below, or each call would
            // build and store a new helper.
            global::com.ms.com.JCW.__IPersistStream_Helper jh_obj = (global::com.ms.com.JCW.__IPersistStream_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IPersistStream_Helper");
            if (jh_obj == null)
            {
                jh_obj = new global::com.ms.com.JCW.__IPersistStream_Helper(iobj2, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IPersistStream_Helper", jh_obj);
            }
            return jh_obj;
        }

        /// <summary>
        /// The conversion to _Guid runs inside the try, so a failure there is reported as a Java
        /// exception just like a failure of the call itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual _Guid GetClassID()
        {
            try
            {
                Guid val = this.__obj.GetClassID();
                _Guid result = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(val);
                return result;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual long GetSizeMax()
        {
            try
            {
                long result = (long)this.__obj.GetSizeMax();
                return result;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }

        /// <summary>
        /// Exceptions from the wrapped call are not passed through as they are; the caller sees
        /// whatever COMMarshaller.getJavaException builds from them.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual bool IsDirty()
        {
            try
            {
                bool result = this.__obj.IsDirty();
                return result;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }

        /// <summary>
        /// Uses the same resolution as AttemptQI but only tests types, so it never throws on an
        /// unsupported interface; null ends up in the final branch and gives false.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool IsInstanceOf(Object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return obj is global::com.ms.com.JCW.IPersistStream;
            Object obj2 = jccw.getCOMObject();
            return obj2 is global::com.ms.com.ILWrappers.IPersistStream;
        }

        /// <summary>
        /// The Java stream is unwrapped to the .NET IStream by __IStream_Helper inside the try, so
        /// an error while unwrapping is reported the same way as an error from Load itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void Load(global::com.ms.com.IStream pstm)
        {
            try
            {
                global::com.ms.com.ILWrappers.IStream unwrappedStream = global::com.ms.com.JCW.__IStream_Helper.getCOMInterface(pstm);
                this.__obj.Load(unwrappedStream);
                return ;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual void Save(global::com.ms.com.IStream pstm, bool fClearDirty)
        {
            try
            {
                global::com.ms.com.ILWrappers.IStream unwrappedStream = global::com.ms.com.JCW.__IStream_Helper.getCOMInterface(pstm);
                this.__obj.Save(unwrappedStream, fClearDirty);
                return ;
            }
            catch (System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(ex);
            }
        }

        /// <summary>
        /// Checks run in order: interface wrapper, then class wrapper, then ICOMAccessable; any
        /// other non-null object raises ComError. The final cast throws InvalidCastException if the
        /// resolved object lacks the .NET interface.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IPersistStream getCOMInterface(Object obj)
        {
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
            return (global::com.ms.com.ILWrappers.IPersistStream)val;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IPersistStream[] getCOMInterfaceArray(Object[] objArray)
        {
            if (objArray == null)
                return null;
            int size = objArray.Length;
            if (size < 0)
                throw new java.lang.NegativeArraySizeException();
            // Each element goes through getCOMInterface, so null elements stay null and the first
            // element that is not a recognised wrapper aborts the whole conversion with ComError.
            global::com.ms.com.ILWrappers.IPersistStream[] retVal = new global::com.ms.com.ILWrappers.IPersistStream[size];
            for (int i = 0; i < retVal.Length; i++)
                retVal[i] = __IPersistStream_Helper.getCOMInterface(objArray[i]);
            return retVal;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public virtual IJavaCOMClassWrapper getJCCW()
        {
            // The CUnknown is created once and kept, so later calls return the same class wrapper.
            if (this.__jccw_obj == null)
                this.__jccw_obj = new CUnknown(this.__obj);
            return this.__jccw_obj;
        }

        /// <summary>
        /// When the .NET object is a callable wrapper around a Java object that already implements
        /// the JCW interface, that Java object is returned so it is not wrapped twice. Every other
        /// case gets a new helper on each call, with no caching as in AttemptQI.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static  IPersistStream getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IPersistStream obj)
        {
            if (obj == null)
                return null;
            if (obj is INETCallableWrapper)
            {
                Object tmpObject = ((INETCallableWrapper)(Object)obj).getWrappedObject();
                if (tmpObject is IPersistStream)
                    return (IPersistStream)tmpObject;
                else
                    return new __IPersistStream_Helper(obj);
            }
            else
                return new __IPersistStream_Helper(obj);
        }

        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IPersistStream getJavaCOMInterfaceWrapper(Object obj)
        {
            // The cast throws InvalidCastException for objects that lack the .NET interface; null
            // passes through and yields null.
            return __IPersistStream_Helper.getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IPersistStream)obj);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IPersistStream[] sysObjArray, IPersistStream[] javaArray)
        {
            if (sysObjArray == null || javaArray == null)
                return ;
            // Only the shorter length is copied: with 5 sources and 3 targets, 3 entries are
            // converted, and the extra target slots are left untouched when the target array is
            // the longer one.
            int i = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
            for (int i2 = 0; i2 < i; i2++)
                javaArray[i2] = __IPersistStream_Helper.getJavaCOMInterfaceWrapper(sysObjArray[i2]);
        }
    }
}
