/*
 * Lets callers that hold ILWrappers-side arguments drive an object implementing this namespace's
 * IPersistStorage interface. Each operation is a static method that takes that object as its first
 * argument. Each method converts incoming IStorage arguments with
 * __IStorage_Helper.getJavaCOMInterfaceWrapper, makes the call, and converts any result, so a
 * _Guid comes back as a System.Guid. Exceptions follow one scheme: a ComSuccessException with
 * HRESULT zero is swallowed, one with a non-zero HRESULT is kept and thrown from finally, and
 * anything else is mapped through COMMarshaller.getCOMException. The class has no fields, so any
 * rules on call order belong to the target object.
 */
namespace com.ms.com.JCW {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// The FullTrust link and inheritance demands require fully trusted immediate callers and fully
    /// trusted subclasses.
    /// </summary>
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [ComVisibleAttribute(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class __IPersistStorage_NCW_Helper {
        
        /// <summary>
        /// The constructor does nothing, because all the work is done by static methods.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public __IPersistStorage_NCW_Helper() {
        }
        
        /// <summary>
        /// Uses two nested try blocks. The inner block separates ComSuccessException from other
        /// failures, the outer catch converts everything else into a COM exception, and finally
        /// rethrows a kept non-zero success HRESULT.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static Guid GetClassID(IPersistStorage _java_obj) {
            // Set only when the target reports a ComSuccessException with a non-zero HRESULT. It
            // is thrown from finally, after the normal return path has run.
            System.Exception throwable = null;
            try {
                // Stays null if the target throws a ComSuccessException, so toSystemGUID receives
                // null in that case.
                _Guid retValue = null;
                try {
                    retValue = _java_obj.GetClassID();
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    // An HRESULT of 0 is treated as plain success and dropped. Any other value is
                    // kept so the caller still sees it, converted by getCOMException.
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
                // The conversion sits inside the outer try, so a failure here is also mapped by
                // getCOMException.
                System.Guid ret = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(retValue);
                return ret;
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                // Reached by exceptions other than ComSuccessException from the call, and by
                // conversion failures. Each one is rethrown in COM form.
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                // A throw in finally replaces the pending return value. It would also replace an
                // exception already being thrown from the catch above, so a kept success HRESULT
                // wins over a later failure.
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static void HandsOffStorage(IPersistStorage _java_obj) {
            // Same exception scheme as GetClassID. There is no argument or result to convert.
            System.Exception throwable = null;
            try {
                try {
                    _java_obj.HandsOffStorage();
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static void InitNew(IPersistStorage _java_obj, global::com.ms.com.ILWrappers.IStorage pStg) {
            System.Exception throwable = null;
            try {
                // The IStorage argument is converted before the call and inside the outer try, so
                // a conversion failure is reported as a COM exception and the target is never
                // invoked.
                IStorage __tempPStg = __IStorage_Helper.getJavaCOMInterfaceWrapper(pStg);
                try {
                    _java_obj.InitNew(__tempPStg);
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static bool IsDirty(IPersistStorage _java_obj) {
            System.Exception throwable = null;
            try {
                // Defaults to false. For example, if the target throws a ComSuccessException with
                // HRESULT 0, the method returns false. With HRESULT 1 the false is discarded,
                // because finally throws instead.
                bool retValue = false;
                try {
                    retValue = _java_obj.IsDirty();
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
                return retValue;
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void Load(IPersistStorage _java_obj, global::com.ms.com.ILWrappers.IStorage pStg) {
            System.Exception throwable = null;
            try {
                // Same conversion-before-call order as InitNew. A failure here means Load is never
                // reached on the target.
                IStorage __tempPStg = __IStorage_Helper.getJavaCOMInterfaceWrapper(pStg);
                try {
                    _java_obj.Load(__tempPStg);
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static void Save(IPersistStorage _java_obj, global::com.ms.com.ILWrappers.IStorage pStgSave, bool fSameAsLoad) {
            System.Exception throwable = null;
            try {
                // The storage passed for saving is converted the same way. fSameAsLoad is handed
                // to the target unchanged.
                IStorage __tempPStgSave = __IStorage_Helper.getJavaCOMInterfaceWrapper(pStgSave);
                try {
                    _java_obj.Save(__tempPStgSave, fSameAsLoad);
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void SaveCompleted(IPersistStorage _java_obj, global::com.ms.com.ILWrappers.IStorage pStgNew) {
            System.Exception throwable = null;
            try {
                // The new storage is converted before SaveCompleted runs, with the same exception
                // scheme as the other methods.
                IStorage __tempPStgNew = __IStorage_Helper.getJavaCOMInterfaceWrapper(pStgNew);
                try {
                    _java_obj.SaveCompleted(__tempPStgNew);
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
    }
}
