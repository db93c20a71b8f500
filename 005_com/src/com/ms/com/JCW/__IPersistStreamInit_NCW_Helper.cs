/*
 * Lets callers that hold ILWrappers-side stream arguments drive an object implementing this
 * namespace's IPersistStreamInit, through static methods that take the target object first.
 * IStream arguments are converted with __IStream_Helper.getJavaCOMInterfaceWrapper before the
 * call. Results are converted after the call: _Guid to System.Guid, and long to ulong. Exceptions
 * use the same scheme as the storage counterpart: a zero-HRESULT ComSuccessException is dropped, a
 * non-zero one is thrown from finally, and others go through getCOMException. No fields are held.
 */
namespace com.ms.com.JCW {
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [ComVisibleAttribute(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class __IPersistStreamInit_NCW_Helper {
        
        /// <summary>
        /// Has no state to set up. All operations are static.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public __IPersistStreamInit_NCW_Helper() {
        }
        
        /// <summary>
        /// If the target throws a ComSuccessException, retValue stays null and is still passed to
        /// toSystemGUID.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static Guid GetClassID(IPersistStreamInit _java_obj) {
            System.Exception throwable = null;
            try {
                _Guid retValue = null;
                try {
                    retValue = _java_obj.GetClassID();
                }
                catch (ComSuccessException __exObj) {
                    ComSuccessException __ca = ((ComSuccessException)(__exObj));
                    ComSuccessException __causeCpy = ((ComSuccessException)(__exObj));
                    // A zero HRESULT counts as success. A non-zero one is kept, and it overrides
                    // the return when finally runs.
                    if (__causeCpy.getHResult() != 0) {
                        throwable = __causeCpy;
                    }
                }
                System.Guid ret = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(retValue);
                return ret;
            }
            catch (System.Exception __exObj) {
                System.Exception __ca = ((System.Exception)(__exObj));
                System.Exception __causeCpy = ((System.Exception)(__exObj));
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__causeCpy);
            }
            finally {
                // Because this throw sits in finally, it also replaces any exception the catch
                // above was throwing.
                if (throwable != null) {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }
        
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static ulong GetSizeMax(IPersistStreamInit _java_obj) {
            System.Exception throwable = null;
            try {
                // Stays 0 when a zero-HRESULT ComSuccessException is swallowed, so the caller then
                // sees a size of 0.
                ulong retValue = 0;
                try {
                    // The interface's long is cast to ulong. In an unchecked context a negative
                    // value wraps, so -1 becomes 18446744073709551615.
                    retValue = ((ulong)(_java_obj.GetSizeMax()));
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static void InitNew(IPersistStreamInit _java_obj) {
            System.Exception throwable = null;
            try {
                try {
                    // No arguments to convert. The exception handling matches the other methods.
                    _java_obj.InitNew();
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
        public static bool IsDirty(IPersistStreamInit _java_obj) {
            System.Exception throwable = null;
            try {
                bool retValue = false;
                try {
                    // Defaults to false, which is returned if a zero-HRESULT ComSuccessException
                    // is swallowed.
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        public static void Load(IPersistStreamInit _java_obj, global::com.ms.com.ILWrappers.IStream pstm) {
            System.Exception throwable = null;
            try {
                // The stream is converted before the call and inside the outer try, so a
                // conversion failure becomes a COM exception and Load is skipped.
                IStream __tempPstm = __IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                try {
                    _java_obj.Load(__tempPstm);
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
        public static void Save(IPersistStreamInit _java_obj, global::com.ms.com.ILWrappers.IStream pstm, bool fClearDirty) {
            System.Exception throwable = null;
            try {
                // Same conversion order as Load. A failure here means Save never runs on the
                // target.
                IStream __tempPstm = __IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                try {
                    // fClearDirty is forwarded unchanged. Whether the dirty state is cleared is up
                    // to the target.
                    _java_obj.Save(__tempPstm, fClearDirty);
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
