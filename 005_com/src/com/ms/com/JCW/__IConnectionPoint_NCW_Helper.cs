/*
 * Lets COM-side callers use a Java-side IConnectionPoint, converting in the opposite direction
 * from the JCW helper. Each static method converts COM-style arguments to Java-side ones, calls
 * the Java object, and turns its result back into ILWrappers types. A ComSuccessException with a
 * nonzero HRESULT does not stop the method: it is kept in deferredException and rethrown through
 * getCOMException from the finally block, after the result has been converted. An HRESULT of zero
 * is swallowed, and any other failure is rethrown at once as the exception getCOMException builds.
 */
using System;
namespace com.ms.com.JCW {
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class __IConnectionPoint_NCW_Helper {
        /// <summary>
        /// Holds no state; every member below is static and takes the Java object to call as its
        /// first argument.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public __IConnectionPoint_NCW_Helper() {
        }
        
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static int Advise(IConnectionPoint _java_obj, object pUnkSink) {
            System.Exception deferredException = null;
            try {
                IUnknown _jpUnkSink = global::com.ms.vjsharp.com.COMMarshaller.toJavaIUnknown(pUnkSink);
                int _retValue = 0;
                try {
                    _retValue = _java_obj.Advise(_jpUnkSink);
                }
                catch (ComSuccessException __ex) {
                    ComSuccessException __ex2 = __ex;
                    if (__ex2.getHResult() != 0) {
                        deferredException = __ex2;
                    }
                }
                return _retValue;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__ex2);
            }
            finally {
                // Throwing from finally discards the pending return value, so a deferred nonzero
                // HRESULT reaches the COM caller instead of _retValue. It also replaces any
                // exception the outer catch is already throwing.
                if (deferredException != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumConnections EnumConnections(IConnectionPoint _java_obj) {
            System.Exception deferredException = null;
            try {
                IEnumConnections _ppEnum = null;
                try {
                    _ppEnum = _java_obj.EnumConnections();
                }
                catch (ComSuccessException __ex) {
                    ComSuccessException __ex2 = __ex;
                    if (__ex2.getHResult() != 0) {
                        deferredException = __ex2;
                    }
                }
                global::com.ms.com.ILWrappers.IEnumConnections __retVal = __IEnumConnections_Helper.getCOMInterface(_ppEnum);
                return __retVal;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__ex2);
            }
            finally {
                if (deferredException != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid GetConnectionInterface(IConnectionPoint _java_obj) {
            System.Exception deferredException = null;
            try {
                _Guid _pIID = null;
                try {
                    _pIID = _java_obj.GetConnectionInterface();
                }
                catch (ComSuccessException __ex) {
                    ComSuccessException __ex2 = __ex;
                    if (__ex2.getHResult() != 0) {
                        deferredException = __ex2;
                    }
                }
                System.Guid __retVal = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(_pIID);
                return __retVal;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__ex2);
            }
            finally {
                if (deferredException != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IConnectionPointContainer GetConnectionPointContainer(IConnectionPoint _java_obj) {
            System.Exception deferredException = null;
            try {
                IConnectionPointContainer _ppCPC = null;
                try {
                    _ppCPC = _java_obj.GetConnectionPointContainer();
                }
                catch (ComSuccessException __ex) {
                    ComSuccessException __ex2 = __ex;
                    if (__ex2.getHResult() != 0) {
                        deferredException = __ex2;
                    }
                }
                global::com.ms.com.ILWrappers.IConnectionPointContainer __retVal = __IConnectionPointContainer_Helper.getCOMInterface(_ppCPC);
                return __retVal;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__ex2);
            }
            finally {
                if (deferredException != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void Unadvise(IConnectionPoint _java_obj, uint dwCookie) {
            System.Exception deferredException = null;
            try {
                // The unsigned COM cookie becomes the signed int the Java side uses; in the
                // default unchecked context 4294967295 becomes -1.
                int _dwCookie = ((int)(dwCookie));
                try {
                    _java_obj.Unadvise(_dwCookie);
                }
                catch (ComSuccessException __ex) {
                    ComSuccessException __ex2 = __ex;
                    if (__ex2.getHResult() != 0) {
                        deferredException = __ex2;
                    }
                }
                return ;
            }
            catch (System.Exception __ex) {
                System.Exception __ex2 = __ex;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__ex2);
            }
            finally {
                if (deferredException != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }
    }
}
