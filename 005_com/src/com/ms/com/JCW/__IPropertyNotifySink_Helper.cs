/*
 * Lets Java-side code call a COM IPropertyNotifySink reference through the com.ms.com
 * IPropertyNotifySink interface, and converts such objects back into COM references for outgoing
 * calls. AttemptQI and IsInstanceOf look through interface wrappers and class wrappers to the COM
 * object underneath. AttemptQI caches one helper per class wrapper, keyed by this helper's full
 * type name, so repeated casts share an instance. getCOMInterface and its array form unwrap
 * Java-side objects to the ILWrappers interface. getJavaCOMInterfaceWrapper and its array form go
 * the other way, returning the original Java object when the COM reference is a callable wrapper
 * around one. OnChanged and OnRequestEdit forward to the wrapped reference and convert failures
 * through COMMarshaller.
 */
using System.ComponentModel;

namespace com.ms.com.JCW
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute((false))]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IPropertyNotifySink;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __IPropertyNotifySink_Helper : global::com.ms.com.IPropertyNotifySink, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The COM-side reference that OnChanged and OnRequestEdit forward to; each constructor
        /// sets it, and nothing here changes it afterwards.
        /// </summary>
        private global::com.ms.com.ILWrappers.IPropertyNotifySink __obj = (global::com.ms.com.ILWrappers.IPropertyNotifySink) null;
        /// <summary>
        /// The class wrapper this helper belongs to; it stays null for helpers made by
        /// getJavaCOMInterfaceWrapper until getJCCW first runs.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper) null;

      /// <summary>
      /// Used by AttemptQI, which then stores the new helper in jccw's wrapper cache so later casts
      /// through the same class wrapper reuse it.
      /// </summary>
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        private __IPropertyNotifySink_Helper(global::com.ms.com.ILWrappers.IPropertyNotifySink obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
        {
            __obj = obj;
            __jccw_obj = jccw;
        }

        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper for a bare COM reference; the class wrapper is
        /// created later by getJCCW when asked for.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        private __IPropertyNotifySink_Helper(global::com.ms.com.ILWrappers.IPropertyNotifySink obj)
        {
            __obj = obj;
            __jccw_obj = null;
        }

        /// <summary>
        /// Casts obj to the Java interface. An object that is neither kind of wrapper is simply
        /// cast, so one not implementing the interface throws InvalidCastException, and null passes
        /// through as null. For a wrapper, the underlying COM object is cast to the ILWrappers
        /// interface before the cache is consulted, so a COM object lacking the interface throws
        /// even if a helper was cached.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IPropertyNotifySink AttemptQI(System.Object obj)
        {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw0 = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                jccw0 = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) obj).getJCCW();
            }
            else
            {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                {
                    jccw0 = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper) obj);
                }
                else
                {
                    return (global::com.ms.com.IPropertyNotifySink) obj;
                }
            }
            System.Object target = jccw0.getCOMObject();
            global::com.ms.com.ILWrappers.IPropertyNotifySink dynamic_impl = (global::com.ms.com.ILWrappers.IPropertyNotifySink) target;
            global::com.ms.com.JCW.__IPropertyNotifySink_Helper cast_obj_wrapper = (global::com.ms.com.JCW.__IPropertyNotifySink_Helper) jccw0.getInterfaceWrapper("com.ms.com.JCW.__IPropertyNotifySink_Helper");
            // The first cast through a given class wrapper creates and stores the helper; later
            // casts find it under the same key and return that same instance.
            if (cast_obj_wrapper == null)
            {
                cast_obj_wrapper = new __IPropertyNotifySink_Helper(dynamic_impl, jccw0);
                jccw0.setInterfaceWrapper("com.ms.com.JCW.__IPropertyNotifySink_Helper", cast_obj_wrapper);
            }
            return cast_obj_wrapper;
        }

        /// <summary>
        /// Unwraps obj the same way AttemptQI does but tests instead of casting, so it returns
        /// false in the cases where AttemptQI would throw; a null obj gives false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static bool IsInstanceOf(System.Object obj)
        {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw0 = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                jccw0 = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) obj).getJCCW();
            }
            else
            {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                {
                    jccw0 = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper) obj);
                }
                else
                {
                    return obj is global::com.ms.com.IPropertyNotifySink;
                }
            }
            System.Object target = jccw0.getCOMObject();
            return target is global::com.ms.com.ILWrappers.IPropertyNotifySink;
        }

        /// <summary>
        /// Forwards to the COM reference. Any exception, including the NullReferenceException
        /// raised when __obj is null, is converted by COMMarshaller.getJavaException and rethrown.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void OnChanged(int dispID)
        {
            try
            {
                __obj.OnChanged(dispID);
            }
            catch (System.Exception e){
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Same forwarding and exception conversion as OnChanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual void OnRequestEdit(int dispID)
        {
            try
            {
                __obj.OnRequestEdit(dispID);
            }
            catch (System.Exception e){
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Unwraps obj to the COM-side interface: interface wrappers through their class wrapper,
        /// class wrappers directly, and ICOMAccessable objects through their callable wrapper. Null
        /// gives null, any other object raises ComError, and an unwrapped object lacking the
        /// interface fails the final cast.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IPropertyNotifySink getCOMInterface(System.Object obj)
        {
            if (obj == null)
            {
                return null;
            }
            System.Object tempObj = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                tempObj = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper) obj).getJCCW().getCOMObject();
            }
            else
            {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                {
                    tempObj = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper) obj).getCOMObject();
                }
                else
                {
                    if (obj is global::com.ms.vjsharp.com.ICOMAccessable)
                    {
                        tempObj = ((global::com.ms.vjsharp.com.ICOMAccessable) obj).getNETCallableWrapper();
                    }
                    else
                    {
                        throw new global::com.ms.com.ComError("Invalid COM Object");
                    }
                }
            }
            return ((global::com.ms.com.ILWrappers.IPropertyNotifySink) tempObj);
        }

        /// <summary>
        /// Builds a new array of the same length and unwraps each element with getCOMInterface, so
        /// null elements stay null and one invalid element aborts the whole conversion. Example:
        /// three elements with the second null give a three-slot array whose slot 1 is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IPropertyNotifySink[] getCOMInterfaceArray(System.Object[] objArray)
        {
            if (objArray == null)
            {
                return null;
            }
            global::com.ms.com.ILWrappers.IPropertyNotifySink[] sysArray;
            int arrayLength = objArray.Length;
            if (arrayLength < 0)
            {
                throw new java.lang.NegativeArraySizeException();
            }
            sysArray = new global::com.ms.com.ILWrappers.IPropertyNotifySink[arrayLength];
            for (int count = 0; count < sysArray.Length; count++)
            {
                sysArray[count] = getCOMInterface(objArray[count]);
            }
            return sysArray;
        }

        /// <summary>
        /// Creates a CUnknown around __obj on the first call and keeps it in __jccw_obj, so every
        /// later call returns the same class wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW()
        {
            if (__jccw_obj == null)
            {
                __jccw_obj = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper) new global::com.ms.com.CUnknown(__obj));
            }
            return __jccw_obj;
        }

        /// <summary>
        /// If the reference is a callable wrapper around an object that already implements the Java
        /// interface, that object is returned unchanged instead of being wrapped again. Otherwise a
        /// new helper is built on every call; unlike AttemptQI, nothing is cached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IPropertyNotifySink getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IPropertyNotifySink obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (obj is global::com.ms.vjsharp.com.INETCallableWrapper)
            {
                System.Object comObj = ((global::com.ms.vjsharp.com.INETCallableWrapper) obj).getWrappedObject();
                if (comObj is global::com.ms.com.IPropertyNotifySink)
                {
                    return (global::com.ms.com.IPropertyNotifySink) comObj;
                }
                else
                {
                    return new global::com.ms.com.JCW.__IPropertyNotifySink_Helper(obj);
                }
            }
            else
            {
                return new global::com.ms.com.JCW.__IPropertyNotifySink_Helper(obj);
            }
        }

        /// <summary>
        /// Casts obj to the COM-side interface first, so an object without it throws
        /// InvalidCastException; null passes through and yields null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IPropertyNotifySink getJavaCOMInterfaceWrapper(System.Object obj)
        {
            return (global::com.ms.com.IPropertyNotifySink) getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IPropertyNotifySink) obj);
        }

        /// <summary>
        /// Fills javaArray in place up to the shorter of the two lengths, and slots beyond that
        /// keep their previous contents. Example: 5 COM references and a 3-slot javaArray fill only
        /// slots 0 to 2. If either array is null, nothing happens.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IPropertyNotifySink[] sysObjArray, global::com.ms.com.IPropertyNotifySink[] javaArray)
        {
            if (sysObjArray == null || javaArray == null)
                return;
            int arrayLength;
            if (javaArray.Length >= sysObjArray.Length)
                arrayLength = sysObjArray.Length;
            else
                arrayLength = javaArray.Length;
            for (int count = 0; count < arrayLength; count++)
                javaArray[count] = getJavaCOMInterfaceWrapper(sysObjArray[count]);
        }
    }
}
