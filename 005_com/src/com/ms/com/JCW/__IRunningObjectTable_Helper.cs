/*
 * Wraps a COM running-object-table interface so Java-style code can call it through the com.ms.com
 * IRunningObjectTable interface, and also unwraps in the other direction. Wrappers come from
 * AttemptQI, which reuses one wrapper cached on a shared class wrapper, or from
 * getJavaCOMInterfaceWrapper, which builds a new wrapper without one; getJCCW creates that class
 * wrapper on demand. Each instance method converts Java-side arguments (monikers, IUnknown, int
 * flags) to their COM forms and forwards them to the stored interface. It converts the result back
 * and maps any exception to a Java exception through COMMarshaller. The static getCOMInterface
 * helpers do the reverse and recover the COM interface from any kind of wrapper.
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
    /// Implements both the Java interface and the wrapper interface, so a wrapper can be passed
    /// wherever either is expected and can later be unwrapped by getCOMInterface.
    /// </summary>
    [JavaInterfaces("2;com/ms/com/IRunningObjectTable;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class __IRunningObjectTable_Helper : IRunningObjectTable, IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The COM-side interface that every instance method forwards to; a constructor sets it and
        /// nothing replaces it afterwards.
        /// </summary>
        private global::com.ms.com.ILWrappers.IRunningObjectTable __obj;
        /// <summary>
        /// Class wrapper shared with other interface wrappers of the same COM object; it is null
        /// for wrappers built by getJavaCOMInterfaceWrapper until getJCCW fills it.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
        /// <summary>
        /// Used by AttemptQI, so the wrapper and its class wrapper refer to the same COM object and
        /// the wrapper can be cached on that class wrapper.
        /// </summary>
        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __IRunningObjectTable_Helper(global::com.ms.com.ILWrappers.IRunningObjectTable obj, IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }

        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper; the class wrapper is left to be created on the first
        /// getJCCW call.
        /// </summary>
        [JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
        private __IRunningObjectTable_Helper(global::com.ms.com.ILWrappers.IRunningObjectTable obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::com.ms.com.IEnumMoniker EnumRunning()
        {
            try
            {
                // The COM enumerator is wrapped for Java callers by the enumerator helper before
                // it is returned.
                global::com.ms.com.ILWrappers.IEnumMoniker __jarg_1 = this.__obj.EnumRunning();
                global::com.ms.com.IEnumMoniker __jret_1 =
                global::com.ms.com.JCW.__IEnumMoniker_Helper.getJavaCOMInterfaceWrapper(__jarg_1);
                return (__jret_1);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                // Any failure, including one in the wrapping step, is rethrown as the exception
                // COMMarshaller maps it to, so callers see the mapped exception rather than the
                // interop one.
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }

        /// <summary>
        /// For either wrapper kind it finds the class wrapper and casts its COM object to the COM
        /// interface. It then returns the helper cached under this class's name, creating and
        /// caching it on first use, so repeated calls on one COM object yield the same wrapper. Any
        /// other object, null included, is only cast to the Java interface: null returns null and
        /// an unrelated object throws InvalidCastException.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IRunningObjectTable AttemptQI(object obj)
        {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper)
                jccw = ((IJavaCOMInterfaceWrapper)obj).getJCCW();
            else if (obj is IJavaCOMClassWrapper)
                jccw = (IJavaCOMClassWrapper)obj;
            else
                return (IRunningObjectTable)obj;
            object newobj = jccw.getCOMObject();
            // If the COM object is not of the interface type, this cast throws before any wrapper
            // is created or cached.
            global::com.ms.com.ILWrappers.IRunningObjectTable ifptr = (global::com.ms.com.ILWrappers.IRunningObjectTable)newobj;
            __IRunningObjectTable_Helper iwrapper =
            (__IRunningObjectTable_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IRunningObjectTable_Helper");
            if (iwrapper == null)
            {
                iwrapper = new __IRunningObjectTable_Helper(ifptr, jccw);
                // The cache key is this helper's full name; the sequential-stream helper uses its
                // own key, so both wrappers can hang off one class wrapper.
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IRunningObjectTable_Helper", iwrapper);
            }

            return iwrapper;
        }

        /// <summary>
        /// Unwraps obj to the COM interface. An interface wrapper goes through its class wrapper's
        /// COM object, a class wrapper gives its COM object directly, and an ICOMAccessable gives
        /// its callable wrapper. Null gives null and any other type throws ComError; an object of
        /// the wrong COM type fails at the final cast.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IRunningObjectTable getCOMInterface(object obj)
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
            return (global::com.ms.com.ILWrappers.IRunningObjectTable)__jcw;
        }

        /// <summary>
        /// Converts each element with getCOMInterface into a new array of the same length; for
        /// example {wrapper, null} becomes {its COM interface, null}. A null array gives null, and
        /// one element that cannot be converted aborts the whole call.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IRunningObjectTable[] getCOMInterfaceArray(object[] objArray)
        {
            if (objArray == null)
                return null;
            int __jarrLen = objArray.Length;
            if (__jarrLen < 0)
                throw (new java.lang.NegativeArraySizeException());
            global::com.ms.com.ILWrappers.IRunningObjectTable[] __jarr =
            new global::com.ms.com.ILWrappers.IRunningObjectTable[__jarrLen];
            for (int __jarrCnt = 0; __jarrCnt < __jarr.Length; __jarrCnt++)
                __jarr[__jarrCnt] = getCOMInterface(objArray[__jarrCnt]);
            return __jarr;
        }

        /// <summary>
        /// When no class wrapper was supplied, the first call creates a CUnknown around the stored
        /// interface; later calls return that same instance.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IJavaCOMClassWrapper getJCCW()
        {
            if (__jccw_obj == null)
                __jccw_obj = new CUnknown(__obj);
            return (__jccw_obj);
        }

        /// <summary>
        /// If obj is a callable wrapper whose wrapped object already implements the Java interface,
        /// that object is returned as is, so a Java object that was passed out to COM comes back as
        /// itself. Otherwise every call builds a new, uncached helper.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IRunningObjectTable getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IRunningObjectTable obj)
        {
            if (obj == null)
                return null;
            if (obj is INETCallableWrapper)
            {
                object tmpobj = ((INETCallableWrapper)obj).getWrappedObject();
                if (tmpobj is IRunningObjectTable)
                    return (IRunningObjectTable)tmpobj;
                else
                    return new __IRunningObjectTable_Helper(obj);
            }
            else
            {
                return new __IRunningObjectTable_Helper(obj);
            }
        }

        /// <summary>
        /// Casts first, so a non-null argument of the wrong type throws InvalidCastException; null
        /// passes through and yields null.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static IRunningObjectTable getJavaCOMInterfaceWrapper(object obj)
        {
            return (getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IRunningObjectTable)obj));
        }

        /// <summary>
        /// Fills javaArray in place up to the shorter of the two lengths. With 3 COM elements and 5
        /// slots, slots 0 to 2 are set and slots 3 and 4 keep their values. If either array is
        /// null, nothing happens.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IRunningObjectTable[] sysObjArray,
        IRunningObjectTable[] javaArray)
        {
            if ((sysObjArray == null) || (javaArray == null))
                return;
            int __jarrLen = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
            for (int __jarrCnt = 0; __jarrCnt < __jarrLen; __jarrCnt++)
                javaArray[__jarrCnt] = getJavaCOMInterfaceWrapper(sysObjArray[__jarrCnt]);
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual global::com.ms.com.IUnknown GetObject(global::com.ms.com.IMoniker pmkObjectName)
        {
            try
            {
                // A null moniker passes as null. An unsupported object throws ComError inside the
                // try, so it is mapped like a failed call.
                global::com.ms.com.ILWrappers.IMoniker __jarg0 =
                global::com.ms.com.JCW.__IMoniker_Helper.getCOMInterface(pmkObjectName);
                object __jarg_1 = this.__obj.GetObject(__jarg0);
                // The COM result arrives as a plain object and is converted to the Java IUnknown
                // type here.
                global::com.ms.com.IUnknown __jret_1 = COMMarshaller.toJavaIUnknown(__jarg_1);
                return (__jret_1);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual long GetTimeOfLastChange(global::com.ms.com.IMoniker pmkObjectName)
        {
            try
            {
                global::com.ms.com.ILWrappers.IMoniker __jarg0 =
                global::com.ms.com.JCW.__IMoniker_Helper.getCOMInterface(pmkObjectName);
                // The COM time value is returned unchanged as a 64-bit long.
                long __jret_1 = this.__obj.GetTimeOfLastChange(__jarg0);
                return (__jret_1);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }

        /// <summary>
        /// For wrappers it tests whether the underlying COM object is of the COM interface type;
        /// any other object is tested against the Java interface, so null yields false.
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
                return obj is IRunningObjectTable;
            object newobj = jccw.getCOMObject();
            return newobj is global::com.ms.com.ILWrappers.IRunningObjectTable;
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool IsRunning(global::com.ms.com.IMoniker pmkObjectName)
        {
            try
            {
                global::com.ms.com.ILWrappers.IMoniker __jarg0 =
                global::com.ms.com.JCW.__IMoniker_Helper.getCOMInterface(pmkObjectName);
                bool __jret_1 = this.__obj.IsRunning(__jarg0);
                return (__jret_1);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void NoteChangeTime(int dwRegister, long fileTime)
        {
            try
            {
                // The cast keeps the bits. In an unchecked context -1 becomes 4294967295, so a
                // cookie that Register returned as a negative int maps back to its COM value.
                uint __casted_dwRegister = (uint)dwRegister;
                // fileTime is passed by reference, but as this method's own copy, so any change
                // the COM call makes is not seen by the Java caller.
                this.__obj.NoteChangeTime(__casted_dwRegister, ref fileTime);
                return;
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }

        /// <summary>
        /// pdwRegister is a one-element array that carries the out parameter; its first element
        /// receives the registration cookie.
        /// </summary>
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Register(int grfFlags, global::com.ms.com.IUnknown punkObject, global::com.ms.com.IMoniker pmkObjectName,
        int[] pdwRegister)
        {
            try
            {
                uint __casted_grfFlags = (uint)grfFlags;
                object __casted_punkObject = COMMarshaller.toSystemObject(punkObject);
                global::com.ms.com.ILWrappers.IMoniker __casted_pmkObjectName =
                global::com.ms.com.JCW.__IMoniker_Helper.getCOMInterface(pmkObjectName);
                // The incoming value only initialises the local, because it is passed as out. A
                // null array gives 0, and an empty array throws IndexOutOfRangeException, which
                // the catch maps.
                uint __casted_pdwRegister = (uint)(pdwRegister != null ? pdwRegister[0] : 0);
                this.__obj.Register(__casted_grfFlags, __casted_punkObject,
                __casted_pmkObjectName,
                out __casted_pdwRegister);
                // With a null array the returned cookie is dropped.
                if (pdwRegister != null)
                    pdwRegister[0] = (int)__casted_pdwRegister;
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }

        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void Revoke(int dwRegister)
        {
            try
            {
                // Uses the same bit-preserving conversion as NoteChangeTime, so the value Register
                // wrote into pdwRegister[0] can be passed back here unchanged.
                uint __casted_dwRegister = (uint)dwRegister;
                this.__obj.Revoke(__casted_dwRegister);
                return;
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getJavaException(e));
            }
        }
    }
}
