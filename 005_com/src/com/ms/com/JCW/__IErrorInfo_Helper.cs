/*
 * Wraps an ILWrappers.IErrorInfo so Java-side code can call it through com.ms.com.IErrorInfo. Each
 * getter calls the wrapped object with an out parameter and writes the converted result into slot
 * 0 of the caller's array, or hands it to the caller's _Guid for GetGUID. Any exception is
 * rethrown as the one built by COMMarshaller.getJavaException. Static members find or cache a
 * helper from a class wrapper, test membership, unwrap to the ILWrappers form and wrap in the
 * other direction.
 */
using System;
using System.ComponentModel;

namespace com.ms.com.JCW
{
    [global::com.ms.vjsharp.cor.JavaInterfaces(@"2;com/ms/com/IErrorInfo;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = @"FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = @"FullTrust")]
    public class __IErrorInfo_Helper : global::com.ms.com.IErrorInfo, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
    {
        /// <summary>
        /// The wrapped error-info object that every getter delegates to. It is assigned only in the
        /// constructors.
        /// </summary>
        private global::com.ms.com.ILWrappers.IErrorInfo __obj;

        /// <summary>
        /// The class wrapper this helper belongs to. It stays null for helpers from
        /// getJavaCOMInterfaceWrapper until getJCCW builds a CUnknown.
        /// </summary>
        private global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;

        /// <summary>
        /// Used by AttemptQI, which caches the new helper on the class wrapper it passes in.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32770)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private __IErrorInfo_Helper(global::com.ms.com.ILWrappers.IErrorInfo obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }

        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper; the class wrapper is created later by getJCCW if
        /// ever needed.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32770)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private __IErrorInfo_Helper(global::com.ms.com.ILWrappers.IErrorInfo obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.IErrorInfo AttemptQI(object obj)
        {
            // Interface wrappers are resolved to their class wrapper, and class wrappers are used
            // as they are. Any other object is simply cast to IErrorInfo, which throws
            // InvalidCastException if it does not implement it and returns null for null.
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

                    return (global::com.ms.com.IErrorInfo)obj;
                }
            }
            
            object comObject = jccw.getCOMObject();
            global::com.ms.com.ILWrappers.IErrorInfo impl_obj = (global::com.ms.com.ILWrappers.IErrorInfo)comObject;
            // One helper exists per class wrapper, looked up under this class's full name, created
            // and stored on the first call and returned unchanged afterwards. The cast above runs
            // first, so a COM object that is not IErrorInfo throws before anything is cached.
            __IErrorInfo_Helper helper = (__IErrorInfo_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IErrorInfo_Helper");
            if (helper == null)
            {
                helper = new __IErrorInfo_Helper(impl_obj, jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IErrorInfo_Helper", helper);
            }
            
            return helper;
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void GetDescription(string[] pBstrDescription)
        {
            try
            {
                string tempPBstrDescription = null;
                
                // The COM call happens even when pBstrDescription is null; the string is then
                // fetched and discarded.
                this.__obj.GetDescription(out tempPBstrDescription);
                
                if (pBstrDescription != null)
                {
                    // Only slot 0 is written, so callers pass at least a one-element array. An
                    // empty array throws IndexOutOfRangeException, which getJavaException
                    // converts.
                    pBstrDescription[0] = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(tempPBstrDescription);
                }
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void GetGUID(_Guid pGUID)
        {
            try
            {
                // This initial empty Guid is overwritten by the out call below.
                System.Guid tempPGUID = new System.Guid();
                this.__obj.GetGUID(out tempPGUID);
                // The fetched value and the caller's pGUID both go to toJavaGUID. Its return
                // value, if any, is ignored, so pGUID is the only route back to the caller.
                global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(tempPGUID, pGUID);
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void GetHelpContext(int[] pdwHelpContext)
        {
            try
            {
                // The incoming pdwHelpContext[0] is loaded, but as an out parameter it is
                // overwritten by the callee without being read. In an unchecked context the uint
                // result is reinterpreted as int, so 4294967295 comes back as -1.
                uint tempPdwHelpContext = (uint)((pdwHelpContext != null) ? pdwHelpContext[0] : 0);
                this.__obj.GetHelpContext(out tempPdwHelpContext);
                if (pdwHelpContext != null)
                {
                    pdwHelpContext[0] = (int)tempPdwHelpContext;
                }
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void GetHelpFile(string[] pBstrHelpFile)
        {
            try
            {
                string tempPBstrHelpFile = null;
                
                // Same pattern as GetDescription: fetch through out, convert with toJavaString,
                // and store in slot 0 only when an array was supplied.
                this.__obj.GetHelpFile(out tempPBstrHelpFile);
                
                if (pBstrHelpFile != null)
                {
                    pBstrHelpFile[0] = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(tempPBstrHelpFile);
                }
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(throwable);
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void GetSource(string[] pBstrSource)
        {
            try
            {
                string tempPBstrSource = null;
                
                // Same out, convert and store pattern; with a null array the source string is
                // fetched and dropped.
                this.__obj.GetSource(out tempPBstrSource);
                
                if (pBstrSource != null)
                {
                    pBstrSource[0] = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(tempPBstrSource);
                }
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
            // Resolves the object the same way as AttemptQI, but uses a type test instead of a
            // cast, so non-matching objects and null give false rather than an exception. For
            // wrappers, the COM object underneath decides the answer.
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

                    return obj is global::com.ms.com.IErrorInfo;
                }
            }
            
            object comObject = jccw.getCOMObject();
            return comObject is global::com.ms.com.ILWrappers.IErrorInfo;
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IErrorInfo getCOMInterface(object obj)
        {
            // Null gives null. Otherwise the object is unwrapped by checking interface wrapper,
            // then class wrapper, then ICOMAccessable, in that order. Anything else raises
            // ComError, and an unwrapped object that is not an ILWrappers.IErrorInfo fails the
            // final cast.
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
                
                return (global::com.ms.com.ILWrappers.IErrorInfo)impl_obj;
            }
            else
            {

                return null;
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IErrorInfo[] getCOMInterfaceArray(object[] objArray)
        {
            if (objArray != null)
            {
                int len1 = objArray.Length;
                global::com.ms.com.ILWrappers.IErrorInfo[] sysObjArray = new global::com.ms.com.ILWrappers.IErrorInfo[len1];
                
                // Elements convert one by one through getCOMInterface, so null entries stay null
                // and the first invalid entry aborts the whole conversion with ComError.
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
            // Lazily creates a CUnknown around __obj and keeps it, so repeated calls return the
            // same class wrapper.
            if(__jccw_obj == null)
                __jccw_obj = new global::com.ms.com.CUnknown(this.__obj);
            return __jccw_obj;
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IErrorInfo getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IErrorInfo obj)
        {
            if (obj != null)
            {
                // A callable wrapper whose wrapped object is already a Java IErrorInfo is returned
                // as that object, avoiding a second layer. Everything else gets a new, uncached
                // helper on each call.
                if (obj is global::com.ms.vjsharp.com.INETCallableWrapper)
                {
                    object unwrappingObject = ((global::com.ms.vjsharp.com.INETCallableWrapper)obj).getWrappedObject();
                    if (unwrappingObject is IErrorInfo)
                    {

                        return (IErrorInfo)unwrappingObject;
                    }
                    else
                    {

                        return new __IErrorInfo_Helper(obj);
                    }
                }
                else
                {

                    return new __IErrorInfo_Helper(obj);
                }
            }
            else
            {

                return null;
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static IErrorInfo getJavaCOMInterfaceWrapper(object obj)
        {
            // A non-null argument that is not an ILWrappers.IErrorInfo throws InvalidCastException
            // in this cast.
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IErrorInfo)obj);
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IErrorInfo[] sysObjArray, IErrorInfo[] javaArray)
        {
            if(sysObjArray == null || javaArray == null)
                return;
            // Copies only up to the shorter array: 4 sources into 2 slots fills slots 0 and 1 and
            // ignores the rest. A null array on either side does nothing.
            int trueLength = javaArray.Length < sysObjArray.Length ? javaArray.Length : sysObjArray.Length;
            
            for(int iter = 0 ; iter < trueLength ; iter++)
                javaArray[iter] = getJavaCOMInterfaceWrapper(sysObjArray[iter]);
        }
    }
}
