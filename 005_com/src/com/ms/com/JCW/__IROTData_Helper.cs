/*
 * Lets Java-side code call a COM IROTData reference through the com.ms.com IROTData interface, and
 * converts such objects back into COM references. AttemptQI and IsInstanceOf unwrap interface and
 * class wrappers to the underlying COM object. AttemptQI caches one helper per class wrapper under
 * this helper's full type name. getCOMInterface and its array form produce ILWrappers references.
 * getJavaCOMInterfaceWrapper and its array form wrap COM references, returning the original Java
 * object when the reference is a callable wrapper around one. GetComparisonData forwards to the
 * COM reference and maps its single out byte onto the Java sbyte array.
 */
using System.ComponentModel;

namespace com.ms.com.JCW
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute((false))]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IROTData;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class __IROTData_Helper : global::com.ms.com.IROTData, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The COM-side reference that GetComparisonData forwards to; each constructor sets it, and
        /// nothing here changes it afterwards.
        /// </summary>
        private global::com.ms.com.ILWrappers.IROTData __obj = (global::com.ms.com.ILWrappers.IROTData) null;
        /// <summary>
        /// The owning class wrapper; it stays null for helpers built by getJavaCOMInterfaceWrapper
        /// until getJCCW creates one.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper) null;

      /// <summary>
      /// Used by AttemptQI, which stores the new helper in jccw's wrapper cache so later casts
      /// reuse it.
      /// </summary>
      [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        private __IROTData_Helper(global::com.ms.com.ILWrappers.IROTData obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
        {
            __obj = obj;
            __jccw_obj = jccw;
        }

        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper; the class wrapper is created lazily by getJCCW.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        private __IROTData_Helper(global::com.ms.com.ILWrappers.IROTData obj)
        {
            __obj = obj;
            __jccw_obj = null;
        }

        /// <summary>
        /// Casts obj to the Java interface. A non-wrapper object is cast directly, so null yields
        /// null and a non-implementing object throws InvalidCastException. For a wrapper, the COM
        /// object is cast to the ILWrappers interface before the cache lookup. The helper is then
        /// fetched from the class wrapper's cache, or created and stored there.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IROTData AttemptQI(System.Object obj)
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
                    return (global::com.ms.com.IROTData) obj;
                }
            }
            System.Object target = jccw0.getCOMObject();
            global::com.ms.com.ILWrappers.IROTData dynamic_impl = (global::com.ms.com.ILWrappers.IROTData) target;
            global::com.ms.com.JCW.__IROTData_Helper cast_obj_wrapper = (global::com.ms.com.JCW.__IROTData_Helper) jccw0.getInterfaceWrapper("com.ms.com.JCW.__IROTData_Helper");
            if (cast_obj_wrapper == null)
            {
                cast_obj_wrapper = new __IROTData_Helper(dynamic_impl, jccw0);
                jccw0.setInterfaceWrapper("com.ms.com.JCW.__IROTData_Helper", cast_obj_wrapper);
            }
            return cast_obj_wrapper;
        }

        /// <summary>
        /// Only one byte is exchanged with the COM call. It fills a byte through its out parameter,
        /// and that byte is written into pbData[0]; with a null pbData, nothing is written back.
        /// The HRESULT is returned unchanged. cbMax is reinterpreted as unsigned, so -1 reaches the
        /// COM call as 4294967295. An empty non-null array throws IndexOutOfRangeException, which
        /// is converted like any other failure.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public virtual int GetComparisonData(sbyte[] pbData, int cbMax)
        {
            try
            {
                byte ppbData;
                if (pbData == null)
                {
                    ppbData = ((byte) 0);
                }
                else
                {
                    ppbData = ((byte) pbData[0]);
                }
                uint tcbMax = (uint) cbMax;
                int hr = __obj.GetComparisonData(out ppbData, (uint) tcbMax);
                if (pbData != null)
                {
                    pbData[0] = ((sbyte) ppbData);
                }
                return hr;
            }
            catch (System.Exception e){
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

        /// <summary>
        /// Unwraps obj as AttemptQI does but tests instead of casting, returning false where
        /// AttemptQI would throw; null gives false.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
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
                    return obj is global::com.ms.com.IROTData;
                }
            }
            System.Object target = jccw0.getCOMObject();
            return target is global::com.ms.com.ILWrappers.IROTData;
        }

        /// <summary>
        /// Unwraps interface wrappers through their class wrapper, class wrappers directly, and
        /// ICOMAccessable objects through their callable wrapper. Null gives null, anything else
        /// raises ComError, and a result lacking the interface fails the final cast.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IROTData getCOMInterface(System.Object obj)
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
            return ((global::com.ms.com.ILWrappers.IROTData) tempObj);
        }

        /// <summary>
        /// Returns a new array of equal length with each element unwrapped by getCOMInterface. Null
        /// elements stay null, and the first invalid element throws and discards the partial
        /// result.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.ILWrappers.IROTData[] getCOMInterfaceArray(System.Object[] objArray)
        {
            if (objArray == null)
            {
                return null;
            }
            global::com.ms.com.ILWrappers.IROTData[] sysArray;
            int arrayLength = objArray.Length;
            if (arrayLength < 0)
            {
                throw new java.lang.NegativeArraySizeException();
            }
            sysArray = new global::com.ms.com.ILWrappers.IROTData[arrayLength];
            for (int count = 0; count < sysArray.Length; count++)
            {
                sysArray[count] = getCOMInterface(objArray[count]);
            }
            return sysArray;
        }

        /// <summary>
        /// Builds a CUnknown around __obj on first use and keeps it, so repeated calls return the
        /// same class wrapper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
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
        /// A callable wrapper whose wrapped object already implements the Java interface yields
        /// that object directly. Every other reference gets a fresh, uncached helper on each call.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IROTData getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IROTData obj)
        {
            if (obj == null)
            {
                return null;
            }
            if (obj is global::com.ms.vjsharp.com.INETCallableWrapper)
            {
                System.Object comObj = ((global::com.ms.vjsharp.com.INETCallableWrapper) obj).getWrappedObject();
                if (comObj is global::com.ms.com.IROTData)
                {
                    return (global::com.ms.com.IROTData) comObj;
                }
                else
                {
                    return new global::com.ms.com.JCW.__IROTData_Helper(obj);
                }
            }
            else
            {
                return new global::com.ms.com.JCW.__IROTData_Helper(obj);
            }
        }

        /// <summary>
        /// Casts to the COM-side interface first, so a non-implementing object throws
        /// InvalidCastException and null returns null.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IROTData getJavaCOMInterfaceWrapper(System.Object obj)
        {
            return (global::com.ms.com.IROTData) getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IROTData) obj);
        }

        /// <summary>
        /// Converts element by element into the existing javaArray, stopping at the shorter length.
        /// Example: 2 COM references and a 4-slot javaArray set slots 0 and 1 and leave slots 2 and
        /// 3 as they were. A null array on either side makes this a no-op.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IROTData[] sysObjArray, global::com.ms.com.IROTData[] javaArray)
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
