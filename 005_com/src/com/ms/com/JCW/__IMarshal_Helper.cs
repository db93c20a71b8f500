/*
 * Lets Java-side code call a COM object's IMarshal methods through the Java IMarshal interface.
 * AttemptQI and getJavaCOMInterfaceWrapper hand out helper instances that hold the interop
 * interface in __obj. Each instance method converts its Java-typed arguments to system types,
 * forwards the call to __obj and converts any result back. Every exception is turned into a Java
 * exception by COMMarshaller.getJavaException. The static getCOMInterface methods work in the
 * other direction, pulling the interop interface out of a wrapper.
 */
namespace com.ms.com.JCW
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IMarshal;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __IMarshal_Helper : global::com.ms.com.IMarshal, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// Interop interface that every instance method forwards to; a constructor sets it and
        /// nothing reassigns it.
        /// </summary>
        private global::com.ms.com.ILWrappers.IMarshal __obj;
        /// <summary>
        /// Class wrapper this helper belongs to. It is null after the one-argument constructor
        /// until getJCCW creates one.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;

        /// <summary>
        /// Used by AttemptQI, which also registers the new helper on jccw so that later lookups
        /// reuse it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        private __IMarshal_Helper(global::com.ms.com.ILWrappers.IMarshal obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
        {
            __obj = obj;
            __jccw_obj = jccw;
        }

        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper; leaving the class wrapper null defers its creation
        /// to getJCCW.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32770)]
        private __IMarshal_Helper(global::com.ms.com.ILWrappers.IMarshal obj)
        {
            __obj = obj;
            __jccw_obj = null;
        }

        /// <summary>
        /// Returns an IMarshal view of obj. An interface wrapper is first mapped to its class
        /// wrapper, so both kinds reach the same class wrapper and the same cached helper. Any
        /// other object is simply cast: null gives null, and an object that is not an IMarshal
        /// gives an InvalidCastException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static global::com.ms.com.IMarshal AttemptQI(object obj)
        {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
            }
            else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
            {
                jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
            }
            else
            {
                return (global::com.ms.com.IMarshal)obj;
            }

            // The cast below throws InvalidCastException when the COM object behind the class
            // wrapper lacks the interop IMarshal interface, and it runs even when a helper is
            // already cached.
            object comObj = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.IMarshal ncw = (global::com.ms.com.ILWrappers.IMarshal)comObj;
            // Helpers are cached on the class wrapper under this fixed key, so repeated calls for
            // one wrapper return one instance.
            global::com.ms.com.JCW.__IMarshal_Helper impl = (global::com.ms.com.JCW.__IMarshal_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IMarshal_Helper");
            if (impl == null)
            {
                // First request for this wrapper: build the helper around the shared class wrapper
                // and store it before returning.
                impl = new global::com.ms.com.JCW.__IMarshal_Helper(ncw, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IMarshal_Helper", impl);
            }
            return impl;

        }

		/// <summary>
		/// Forwards to the interop DisconnectObject, passing the reserved value through bit for
		/// bit.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void DisconnectObject(int dwReserved)
        {
            try
            {
                // The signed Java value is reinterpreted as unsigned; in an unchecked context -1
                // becomes 4294967295 with the same bit pattern.
                uint lReserved = (uint)dwReserved;
                __obj.DisconnectObject(lReserved);
            }
            catch (System.Exception __j2cstmp1)
            {
                // Any failure, from argument conversion or from the COM call, leaves as the
                // exception COMMarshaller.getJavaException builds from it. Callers therefore see
                // Java-side exceptions rather than raw interop ones.
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual int GetMarshalSizeMax(global::com.ms.com._Guid riid, global::com.ms.com.IUnknown pv, int dwDestContext, int pvDestContext, int mshlflags)
        {
            try
            {
                // The GUID goes into a local system Guid passed by ref, so any change the callee
                // makes stays in that copy and never reaches the caller's _Guid.
                global::System.Guid sys_riid = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(riid);
                object sys_pv = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(pv);
                uint sys_dwDestContext = (uint)dwDestContext;
                uint sys_pvDestContext = (uint)pvDestContext;
                uint sys_mshlflags = (uint)mshlflags;
                // The unsigned size is reinterpreted as int, so in an unchecked context a size
                // above int.MaxValue would show up as a negative number.
                int sys_ret = (int)__obj.GetMarshalSizeMax(ref sys_riid, sys_pv, sys_dwDestContext, sys_pvDestContext, sys_mshlflags);
                return sys_ret;
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

		/// <summary>
		/// Uses the same argument conversion as GetMarshalSizeMax; the system Guid that comes back
		/// is turned into a Java _Guid.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::com.ms.com._Guid GetUnmarshalClass(global::com.ms.com._Guid riid, global::com.ms.com.IUnknown pv, int dwDestContext, int pvDestContext, int mshlflags)
        {
            try
            {
                global::System.Guid sys_riid = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(riid);
                object sys_pv = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(pv);
                uint sys_dwDestContext = (uint)dwDestContext;
                uint sys_pvDestContext = (uint)pvDestContext;
                uint sys_mshlflags = (uint)mshlflags;
                global::System.Guid sys_ret = (System.Guid)__obj.GetUnmarshalClass(ref sys_riid, sys_pv, sys_dwDestContext, sys_pvDestContext, sys_mshlflags);
                global::com.ms.com._Guid javaReturnType = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(sys_ret);
                return javaReturnType;
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

		/// <summary>
		/// Tests what AttemptQI would cast, without casting. A wrapper is judged by the COM object
		/// behind its class wrapper; anything else is judged by whether it implements the Java
		/// IMarshal. null returns false because every is test fails.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsInstanceOf(object obj)
        {
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
            }
            else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
            {
                jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
            }
            else
            {
                return (obj is global::com.ms.com.IMarshal);
            }

            object comObj = jccw.getCOMObject();
            return (comObj is global::com.ms.com.ILWrappers.IMarshal);
        }

		/// <summary>
		/// The Java stream is unwrapped to its interop IStream by the stream helper, so the COM
		/// call receives the underlying stream object.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void MarshalInterface(global::com.ms.com.IStream pstm, global::com.ms.com._Guid riid, global::com.ms.com.IUnknown pv, int dwDestContext, int pvDestContext, int mshlflags)
        {
            try
            {
                global::com.ms.com.ILWrappers.IStream pstm_0 = global::com.ms.com.JCW.__IStream_Helper.getCOMInterface(pstm);
                global::System.Guid sys_riid = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(riid);
                object sys_pv = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(pv);
                uint sys_dwDestContext = (uint)dwDestContext;
                uint sys_pvDestContext = (uint)pvDestContext;
                uint sys_mshlflags = (uint)mshlflags;
                __obj.MarshalInterface(pstm_0, ref sys_riid, sys_pv, sys_dwDestContext, sys_pvDestContext, sys_mshlflags);
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

		/// <summary>
		/// Unwraps the stream the same way MarshalInterface does and forwards it.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void ReleaseMarshalData(global::com.ms.com.IStream pstm)
        {
            try
            {
                global::com.ms.com.ILWrappers.IStream pstm_0 = global::com.ms.com.JCW.__IStream_Helper.getCOMInterface(pstm);
                __obj.ReleaseMarshalData(pstm_0);
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

		/// <summary>
		/// COMMarshaller.toJavaIUnknown wraps the returned interop object as a Java IUnknown.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::com.ms.com.IUnknown UnmarshalInterface(global::com.ms.com.IStream pstm, global::com.ms.com._Guid riid)
        {
            try
            {
                global::com.ms.com.ILWrappers.IStream pstm_0 = global::com.ms.com.JCW.__IStream_Helper.getCOMInterface(pstm);
                global::System.Guid sys_riid = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(riid);
                object sys_ret = (object)__obj.UnmarshalInterface(pstm_0, ref sys_riid);
                global::com.ms.com.IUnknown javaReturnType = global::com.ms.vjsharp.com.COMMarshaller.toJavaIUnknown(sys_ret);
                return javaReturnType;
            }
            catch (System.Exception __j2cstmp1)
            {
                System.Exception __je = __j2cstmp1;
                System.Exception e = (System.Exception)__je;
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
        }

		/// <summary>
		/// Extracts the interop IMarshal behind obj. null maps to null. Interface and class
		/// wrappers yield their COM object, an ICOMAccessable yields its .NET callable wrapper, and
		/// anything else raises ComError. The final cast throws InvalidCastException when the
		/// object found does not implement the interop interface.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IMarshal getCOMInterface(object obj)
        {
            if (obj == null) 
                return null;
            object comObj = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                comObj = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            }
            else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
            {
                comObj = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj).getCOMObject();
            }
            else if (obj is global::com.ms.vjsharp.com.ICOMAccessable)
            {
                comObj = ((global::com.ms.vjsharp.com.ICOMAccessable)obj).getNETCallableWrapper();
            }
            else
            {
                throw new global::com.ms.com.ComError("Invalid COM Object");
            }

            return (global::com.ms.com.ILWrappers.IMarshal)comObj;
        }

		/// <summary>
		/// Converts each element through getCOMInterface, so null elements become null and one
		/// invalid element aborts the whole conversion with its exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IMarshal[] getCOMInterfaceArray(object[] objArray)
        {
            if (objArray == null) 
                return null;
            int length = objArray.Length;
            if (length < 0)
                throw new global::java.lang.NegativeArraySizeException();
            global::com.ms.com.ILWrappers.IMarshal[] sysObjArray = new global::com.ms.com.ILWrappers.IMarshal[length];
            for (int i = 0; i < sysObjArray.Length; i++)
            {
                sysObjArray[i] = getCOMInterface(objArray[i]);
            }

            return sysObjArray;
        }

		/// <summary>
		/// Creates the class wrapper lazily around __obj and keeps it, so later calls return the
		/// same CUnknown.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW()
        {
            if (__jccw_obj == null)
                __jccw_obj = new global::com.ms.com.CUnknown(__obj);
            return __jccw_obj;
        }

		/// <summary>
		/// Wraps an interop IMarshal for Java callers. If obj is a .NET callable wrapper around an
		/// object that already implements the Java IMarshal, that object is returned directly
		/// instead of being wrapped twice. Otherwise each call makes a new helper that is not
		/// cached, so two calls for the same obj give two distinct helpers.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.IMarshal getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IMarshal obj)
        {
            if (obj == null) 
                return null;
            else if (obj is global::com.ms.vjsharp.com.INETCallableWrapper)
                {
                    object execObj = ((global::com.ms.vjsharp.com.INETCallableWrapper)obj).getWrappedObject();
                    if (execObj is global::com.ms.com.IMarshal)
                        return (global::com.ms.com.IMarshal)execObj;
                    else
                        return new global::com.ms.com.JCW.__IMarshal_Helper(obj);
                }
            else
                {
                    return new global::com.ms.com.JCW.__IMarshal_Helper(obj);
                }
        }

		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.IMarshal getJavaCOMInterfaceWrapper(object obj)
        {
            // The cast throws InvalidCastException for an object that is not the interop IMarshal;
            // null passes through and returns null.
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IMarshal)obj);
        }

		[global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IMarshal[] sysObjArray, global::com.ms.com.IMarshal[] javaArray)
        {
            if (sysObjArray == null || javaArray == null)
                return;
            // Only the shorter length is filled. With 3 system entries and a 5-slot Java array,
            // indexes 0 to 2 are written and indexes 3 and 4 keep their old contents. A null array
            // on either side makes the call do nothing.
            int length = (javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length;
            for (int i = 0; i < length; i++)
            {
                javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
            }

        }

    }

}
