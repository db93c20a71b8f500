/*
 * Bridges an enumerator between the Java-facing IEnumVariant and ILWrappers.IEnumVariant in both
 * directions. __IEnumVariant_Helper wraps an ILWrappers.IEnumVariant for Java-side callers: its
 * instance methods convert ints to uints and Variant arrays to objects, delegate to the wrapped
 * object, and rethrow failures via COMMarshaller.getJavaException. Its static methods find or
 * create such wrappers, test membership and unwrap back to the ILWrappers form.
 * __IEnumVariant_NCW_Helper goes the other way, exposing a Java IEnumVariant through static
 * uint/ref signatures and deferring nonzero-HRESULT ComSuccessException errors until the method's
 * other work is done.
 */
using System;
using System.ComponentModel;
using System.Collections;

namespace com.ms.com.JCW
{
    [global::com.ms.vjsharp.cor.JavaInterfaces(@"2;com/ms/com/IEnumVariant;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = @"FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = @"FullTrust")]
    public class __IEnumVariant_Helper : global::com.ms.com.IEnumVariant, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The wrapped enumerator that every instance method delegates to. It is assigned only in
        /// the constructors.
        /// </summary>
        private global::com.ms.com.ILWrappers.IEnumVariant __obj;

        /// <summary>
        /// The class wrapper this helper belongs to. It is null for helpers built by
        /// getJavaCOMInterfaceWrapper until getJCCW creates one.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;

        /// <summary>
        /// Used by AttemptQI, which already has the class wrapper and caches the new helper on it.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32770)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private __IEnumVariant_Helper(global::com.ms.com.ILWrappers.IEnumVariant obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }
        
        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper; the class wrapper is left for getJCCW to create on
        /// demand.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32770)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private __IEnumVariant_Helper(global::com.ms.com.ILWrappers.IEnumVariant obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.IEnumVariant AttemptQI(object obj)
        {
            // An interface wrapper is first resolved to its class wrapper. As a result, every
            // interface wrapper over the same class wrapper ends up sharing one cached helper.
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
            }
            else
            {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                {
                    jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
                }
                else
                {

                    // Anything that is neither kind of wrapper is cast directly. An object not
                    // implementing IEnumVariant throws InvalidCastException; null fails both type
                    // tests, passes this cast and is returned as null.
                    return (global::com.ms.com.IEnumVariant)obj;
                }
            }
            
            // A COM object that is not an ILWrappers.IEnumVariant fails this cast with
            // InvalidCastException. The query therefore fails by exception rather than by
            // returning null.
            object comObject = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.IEnumVariant impl_obj = (global::com.ms.com.ILWrappers.IEnumVariant)comObject;
            // The helper is cached on the class wrapper under this class's full name. The first
            // call creates and stores it; later calls through any wrapper over the same class
            // wrapper return that same instance.
            __IEnumVariant_Helper helper = (__IEnumVariant_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IEnumVariant_Helper");
            if (helper == null)
            {
                helper = new __IEnumVariant_Helper(impl_obj, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IEnumVariant_Helper", helper);
            }
            
            return helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::com.ms.com.IEnumVariant Clone()
        {
            try
            {
                // retVal is typed IEnumerator, so the object overload of
                // getJavaCOMInterfaceWrapper is chosen. A clone that is not an
                // ILWrappers.IEnumVariant fails the cast there and surfaces as the exception built
                // by getJavaException.
                global::System.Collections.IEnumerator retVal = this.__obj.Clone();
                global::com.ms.com.IEnumVariant auxRetVal = getJavaCOMInterfaceWrapper(retVal);
                return auxRetVal;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsInstanceOf(object obj)
        {
            // Resolves the object the same way as AttemptQI, but answers with a type test instead
            // of a cast. It therefore returns false rather than throwing, and null reaches the
            // last branch and yields false.
            global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
            if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            {
                jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
            }
            else
            {
                if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                {
                    jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
                }
                else
                {

                    return obj is global::com.ms.com.IEnumVariant;
                }
            }
            
            // For wrappers, the answer depends on the underlying COM object, not on the wrapper's
            // own type.
            object comObject = jccw.getCOMObject();
            return comObject is global::com.ms.com.ILWrappers.IEnumVariant;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Next(int celt, global::com.ms.com.Variant[] rgvar, int[] pceltFetched)
        {
            try
            {
                // In an unchecked context a negative celt is reinterpreted as unsigned, so -1
                // becomes 4294967295.
                uint tempCelt = (uint)celt;
                // Only the first element of rgvar is marshalled in and out. A null array sends
                // null to toSystemObject, and whatever comes back is discarded below.
                object tempRgvar = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject((rgvar != null) ? rgvar[0] : null);
                // The incoming count is loaded here, but the parameter is out, so the callee must
                // assign it and this loaded value is never read.
                uint tempPceltFetched = (uint)((pceltFetched != null) ? pceltFetched[0] : 0);
                this.__obj.Next(tempCelt, ref tempRgvar, out tempPceltFetched);
                // Results are written back only into arrays the caller supplied; with a null array
                // they are simply dropped.
                if (rgvar != null)
                {
                    rgvar[0] = global::com.ms.vjsharp.com.COMMarshaller.toJavaVariant(tempRgvar);
                }
                if (pceltFetched != null)
                {
                    pceltFetched[0] = (int)tempPceltFetched;
                }
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Reset()
        {
            try
            {
                this.__obj.Reset();
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void Skip(int celt)
        {
            try
            {
                // The same unchecked int-to-uint reinterpretation as in Next.
                uint tempCelt = (uint)celt;
                this.__obj.Skip(tempCelt);
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumVariant getCOMInterface(object obj)
        {
            // Null maps to null without error. Otherwise the object is unwrapped in a fixed order:
            // an interface wrapper through its class wrapper, then a class wrapper directly, then
            // an ICOMAccessable through its callable wrapper. Anything else raises ComError.
            if (obj != null)
            {
                object impl_obj = null;
                if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
                {
                    impl_obj = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
                }
                else
                {
                    if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                    {
                        impl_obj = ((global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj).getCOMObject();
                    }
                    else
                    {
                        if (obj is global::com.ms.vjsharp.com.ICOMAccessable)
                        {
                            impl_obj = ((global::com.ms.vjsharp.com.ICOMAccessable)obj).getNETCallableWrapper();
                        }
                        else
                        {
                            throw new global::com.ms.com.ComError("Invalid COM Object");
                        }
                    }
                }
                
                // If the unwrapped object is not an ILWrappers.IEnumVariant, this cast throws
                // InvalidCastException.
                return (global::com.ms.com.ILWrappers.IEnumVariant)impl_obj;
            }
            else
            {

                return null;
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumVariant[] getCOMInterfaceArray(object[] objArray)
        {
            if (objArray != null)
            {
                int len1 = objArray.Length;
                global::com.ms.com.ILWrappers.IEnumVariant[] sysObjArray = new global::com.ms.com.ILWrappers.IEnumVariant[len1];
                    
                // Each element goes through getCOMInterface, so null entries stay null and the
                // first invalid entry aborts the whole conversion with ComError. A null array
                // returns null above.
                for(int iter = 0; iter < sysObjArray.Length; iter++)
                {
                    sysObjArray[iter] = getCOMInterface(objArray[iter]);
                }

                return sysObjArray;
            }
            else
            {

                return null;
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW()
        {
            // The CUnknown is created lazily around __obj and kept, so later calls return the same
            // class wrapper.
            if(__jccw_obj == null)
                __jccw_obj = new global::com.ms.com.CUnknown(this.__obj);
            return __jccw_obj;
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IEnumVariant getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IEnumVariant obj)
        {
            if (obj != null)
            {
                // If the COM-side object is itself a callable wrapper around a Java IEnumVariant,
                // that Java object is returned instead of stacking another wrapper on it.
                if (obj is global::com.ms.vjsharp.com.INETCallableWrapper)
                {
                    object unwrappingObject = ((global::com.ms.vjsharp.com.INETCallableWrapper)obj).getWrappedObject();
                    if (unwrappingObject is IEnumVariant)
                    {

                        return (IEnumVariant)unwrappingObject;
                    }
                    else
                    {

                        // Otherwise a fresh helper is built on every call. Unlike AttemptQI,
                        // nothing is cached, so two calls with the same object give two distinct
                        // helpers.
                        return new __IEnumVariant_Helper(obj);
                    }
                }
                else
                {

                    return new __IEnumVariant_Helper(obj);
                }
            }
            else
            {

                return null;
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IEnumVariant getJavaCOMInterfaceWrapper(object obj)
        {
            // A non-null argument that is not an ILWrappers.IEnumVariant throws
            // InvalidCastException in this cast.
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IEnumVariant)obj);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IEnumVariant[] sysObjArray, IEnumVariant[] javaArray)
        {
            // A null array on either side makes this a no-op.
            if(sysObjArray == null || javaArray == null)
                return;
            // Only the shorter length is filled. With 3 sources and 5 destinations, slots 0 to 2
            // are written and slots 3 and 4 keep their contents.
            int trueLength = javaArray.Length < sysObjArray.Length ? javaArray.Length : sysObjArray.Length;
            
            for(int iter = 0 ; iter < trueLength ; iter++)
                javaArray[iter] = getJavaCOMInterfaceWrapper(sysObjArray[iter]);
        }
    }

    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = @"FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = @"FullTrust")]
    public class __IEnumVariant_NCW_Helper
    {

        /// <summary>
        /// Empty constructor; every member of this class is static.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public __IEnumVariant_NCW_Helper()
        {
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.IEnumerator Clone(IEnumVariant _java_obj)
        {
            // A nonzero-HRESULT ComSuccessException is held here and thrown from finally after the
            // conversion. It overrides both the return value and any exception already thrown from
            // the catch block.
            global::System.Exception deferredException = null;
            try
            {
                global::com.ms.com.IEnumVariant retVal = null;
                {
                    try
                    {
                        // A zero-HRESULT ComSuccessException is swallowed and retVal stays null,
                        // which getCOMInterface maps to null.
                        retVal = _java_obj.Clone();
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                
                // The ILWrappers result is cast to IEnumerator through object. An object not
                // implementing IEnumerator fails at run time with InvalidCastException, which the
                // catch converts with getCOMException.
                global::System.Collections.IEnumerator auxRetVal = (global::System.Collections.IEnumerator)(object)__IEnumVariant_Helper.getCOMInterface(retVal);
                
                return auxRetVal;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Next(IEnumVariant _java_obj, uint celt, ref object rgvar, ref uint pceltFetched)
        {
            global::System.Exception deferredException = null;
            try
            {
                // In an unchecked context a celt above int.MaxValue wraps negative, so 2147483648
                // becomes -2147483648.
                int tempCelt = (int)celt;
                
                
                // Only one Variant slot is passed, seeded from the caller's incoming rgvar value.
                global::com.ms.com.Variant[] tempRgvar = new global::com.ms.com.Variant[1];
                {
                    tempRgvar[0] = global::com.ms.vjsharp.com.COMMarshaller.toJavaVariant(rgvar);
                }
                
                
                // Starts at 0, the default for a new int array, so a Java method that never writes
                // it reports zero fetched.
                int[] tempPceltFetched = new int[1];
                
                {
                    try
                    {
                        _java_obj.Next(tempCelt, tempRgvar, tempPceltFetched);
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                
                {
                    try
                    {
                        // These writes run even when a nonzero HRESULT is deferred, and both
                        // parameters are ref, so the caller sees the new values alongside the
                        // exception. pceltFetched is written first: if the rgvar conversion throws
                        // NullReferenceException, which is dropped, the count is updated while
                        // rgvar keeps its input.
                        pceltFetched = (uint)tempPceltFetched[0];
                        rgvar = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(tempRgvar[0]);
                    }
                    catch (global::System.NullReferenceException throwable)
                    {
                        global::System.NullReferenceException e = throwable;
                    }
                }
                return;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Reset(IEnumVariant _java_obj)
        {
            global::System.Exception deferredException = null;
            try
            {
                {
                    try
                    {
                        // Nothing is converted in either direction, so only a deferred HRESULT or
                        // a converted exception can reach the caller.
                        _java_obj.Reset();
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                return;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Skip(IEnumVariant _java_obj, uint celt)
        {
            global::System.Exception deferredException = null;
            try
            {
                // The same unchecked uint-to-int wrap as in Next applies here.
                int tempCelt = (int)celt;
                {
                    try
                    {
                        _java_obj.Skip(tempCelt);
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                return;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

    }
}
