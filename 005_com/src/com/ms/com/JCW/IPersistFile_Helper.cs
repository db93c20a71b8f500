/*
 * Bridges the COM IPersistFile interface in both directions between Java-style code and .NET COM
 * objects. __IPersistFile_Helper wraps a COM-side ILWrappers.IPersistFile so Java callers can use
 * it as IPersistFile. It forwards each call, converts strings and GUIDs on the way, and rethrows
 * any failure through COMMarshaller.getJavaException. Its static members find the COM object
 * behind a Java wrapper, test for the interface, build or reuse helpers, and convert arrays
 * element by element. __IPersistFile_NCW_Helper runs the other way: its static methods call a Java
 * IPersistFile and turn its exceptions, including a ComSuccessException with a non-zero HRESULT,
 * into COM exceptions.
 */
#pragma warning disable 1591

namespace com.ms.com.JCW {
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using global::com.ms.com;
    using global::com.ms.win32;
    using global::com.ms.directX;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.util;
    using global::com.ms.vjsharp.com;
    using Guid = System.Guid;
    /// <summary>
    /// Instances are made only through the class's own static methods, since both constructors are
    /// private. Each instance holds the COM interface it forwards to and, optionally, the class
    /// wrapper that owns it.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IPersistFile;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
[System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")][System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]public class __IPersistFile_Helper
        : IPersistFile, IJavaCOMInterfaceWrapper {
        /// <summary>
        /// COM-side interface that every instance method forwards to; set once in a constructor.
        /// </summary>
        private global::com.ms.com.ILWrappers.IPersistFile __obj;
        /// <summary>
        /// Class wrapper for the underlying COM object; null when the helper is built by
        /// getJavaCOMInterfaceWrapper, then filled lazily by getJCCW.
        /// </summary>
        private IJavaCOMClassWrapper __jccw_obj;
        /// <summary>
        /// Used by AttemptQI, so the helper shares the existing class wrapper and can be cached in
        /// it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8002)]
        private
        __IPersistFile_Helper(global::com.ms.com.ILWrappers.IPersistFile obj,
                              IJavaCOMClassWrapper jccw)
        {
            this.__obj = obj;
            this.__jccw_obj = jccw;
        }
    
        /// <summary>
        /// Used by getJavaCOMInterfaceWrapper when no class wrapper exists yet; getJCCW creates one
        /// on first request.
        /// </summary>
        [JavaFlags(0x8002)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private
        __IPersistFile_Helper(global::com.ms.com.ILWrappers.IPersistFile obj)
        {
            this.__obj = obj;
            this.__jccw_obj = null;
        }
    
        /// <summary>
        /// Casts obj to IPersistFile, going through the underlying COM object when obj is a Java
        /// COM wrapper. For a wrapper, the helper is looked up in the class wrapper's cache under
        /// its full type name, and created and stored there on a miss. Repeated queries on the same
        /// object therefore return the same helper.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static IPersistFile AttemptQI(Object obj) {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                jccw = (((IJavaCOMInterfaceWrapper)(obj)).getJCCW());
            }
            else if (obj is IJavaCOMClassWrapper) {
                jccw = ((IJavaCOMClassWrapper)(obj));
            }
            else {
                // Plain objects are cast directly: a null obj yields null, and an object without
                // the interface throws InvalidCastException.
                return ((IPersistFile)(obj));
            }
    
            Object comObj = jccw.getCOMObject();
            // This cast throws InvalidCastException before any caching when the COM object lacks
            // IPersistFile.
            global::com.ms.com.ILWrappers.IPersistFile compobj = ((global::com.ms.com.ILWrappers.IPersistFile)
                (comObj));
            __IPersistFile_Helper newobj = ((__IPersistFile_Helper)
                (jccw.getInterfaceWrapper("com.ms.com.JCW.__IPersistFile_Helper")));
            if (newobj == null) {
                newobj = new global::com.ms.com.JCW.__IPersistFile_Helper(compobj,
                                                                   jccw);
                jccw.setInterfaceWrapper("com.ms.com.JCW.__IPersistFile_Helper",
                                         newobj);
            }
            return (IPersistFile)newobj;
        }
    
        /// <summary>
        /// Gets the class GUID from the COM object and converts the System.Guid to the Java _Guid
        /// type. Any exception is passed through COMMarshaller.getJavaException, and the result is
        /// thrown instead.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public _Guid GetClassID() {
            try {
    
                Guid retval =
                    __obj.GetClassID();
                _Guid retjval = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(retval);
                return retjval;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Returns the current file name through element 0 of ppszFileName, used here as an out
        /// parameter.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void GetCurFile(String[] ppszFileName) {
            try {
                System.String sysppszFileName = null;
                __obj.GetCurFile(out sysppszFileName);
                // A null array discards the name. An empty array makes the index assignment throw
                // IndexOutOfRangeException, which the catch below converts like any other failure.
                if (ppszFileName != null) {
                    ppszFileName[0] = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(sysppszFileName);
                }
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Returns the COM object's dirty flag unchanged, since this COM-side signature already
        /// yields bool.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public bool IsDirty() {
            try {
    
                bool retval =
                    __obj.IsDirty();
                return retval;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Reports whether obj supports IPersistFile without casting. Java COM wrappers are judged
        /// by their underlying COM object and anything else by a direct type test, so null gives
        /// false.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [JavaFlags(0x8009)]
        public static bool IsInstanceOf(Object obj) {
            IJavaCOMClassWrapper jccw = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                jccw = (((IJavaCOMInterfaceWrapper)(obj)).getJCCW());
            }
            else if (obj is IJavaCOMClassWrapper) {
                jccw = ((IJavaCOMClassWrapper)(obj));
            }
            else {
                return obj is IPersistFile;
            }
    
            Object comObj = jccw.getCOMObject();
            return comObj is global::com.ms.com.ILWrappers.IPersistFile;
        }
    
        /// <summary>
        /// Forwards a file name and open mode, converting the Java string to a System string first.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void Load(String pszFileName,
                                        int dwMode) {
            try {
                System.String syspszFileName = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(pszFileName);
                // The mode keeps its bit pattern: in the default unchecked context an int of -1
                // becomes uint 4294967295.
                uint sysdwMode = (uint) dwMode;
    
                __obj.Load(syspszFileName,
                                       sysdwMode);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Saves through the COM object; fRemember is passed through as an int with no conversion.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void Save(String pszFileName,
                                        int fRemember) {
            try {
                System.String syspszFileName = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(pszFileName);
    
                __obj.Save(syspszFileName,
                                       fRemember);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Forwards SaveCompleted with the file name converted to a System string.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public void SaveCompleted(String pszFileName) {
            try {
                System.String syspszFileName = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(pszFileName);
    
                __obj.SaveCompleted(syspszFileName);
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(e);
            }
    
        }
    
        /// <summary>
        /// Extracts the COM-side IPersistFile from a supported wrapper kind, checked in this order:
        /// an interface wrapper via its class wrapper, then a class wrapper directly, then an
        /// ICOMAccessable's .NET callable wrapper. Null gives null, and any other type throws
        /// ComError.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IPersistFile getCOMInterface(Object obj) {
            if (obj == null) {
                return null;
            }
    
            Object comObj = null;
            if (obj is IJavaCOMInterfaceWrapper) {
                comObj = 
                    ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            }
            else if (obj is IJavaCOMClassWrapper) {
                comObj = ((IJavaCOMClassWrapper)obj).getCOMObject();
            }
            else if (obj is ICOMAccessable) {
                comObj = ((ICOMAccessable)obj).getNETCallableWrapper();
            }
            else {
                throw new ComError("Invalid COM Object");
            }
            // Throws InvalidCastException if the extracted object does not implement the COM
            // interface.
            return ((global::com.ms.com.ILWrappers.IPersistFile)(comObj));
        }
    
        /// <summary>
        /// Converts each element with getCOMInterface into a new array of the same length. A null
        /// array gives null, null elements become null entries, and one unsupported element makes
        /// the whole call throw.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public global::com.ms.com.ILWrappers.IPersistFile[] getCOMInterfaceArray(Object[] objArray) {
            if (objArray == null) {
                return null;
            }
            int size = (int)objArray.Length;
            if (size < 0) throw new java.lang.NegativeArraySizeException();
            global::com.ms.com.ILWrappers.IPersistFile[] retval =
                new global::com.ms.com.ILWrappers.IPersistFile[(int) size];
            for(int count = 0; count < (int) retval.Length; count++)
                retval[count] = getCOMInterface(objArray[count]);
            return retval;
        }
    
        /// <summary>
        /// Creates a CUnknown around __obj on the first call and keeps it, so later calls return
        /// the same class wrapper.
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        virtual public IJavaCOMClassWrapper getJCCW() {
            if (this.__jccw_obj == null) this.__jccw_obj = new global::com.ms.com.CUnknown(this.__obj);
            return __jccw_obj;
        }
    
        /// <summary>
        /// Wraps a COM-side interface for Java callers. If obj is a .NET callable wrapper around an
        /// object that already implements the Java IPersistFile, that object is returned directly
        /// instead of being wrapped twice. Otherwise a new, uncached helper without a class wrapper
        /// is returned on every call.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public static IPersistFile getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.IPersistFile obj) {
            if (obj == null) {
                return null;
            }
            if (obj is global::com.ms.vjsharp.com.INETCallableWrapper) {
                Object ncwObj = ((global::com.ms.vjsharp.com.INETCallableWrapper)(
                obj)).getWrappedObject();
                if (ncwObj is IPersistFile) {
                    return (IPersistFile)ncwObj;
                }
                else {
                    return new global::com.ms.com.JCW.__IPersistFile_Helper(obj);
                }
            }
            else {
                return new global::com.ms.com.JCW.__IPersistFile_Helper(obj);
            }
        }
    
        /// <summary>
        /// Casts obj to the COM-side interface first, so null passes through as null and an object
        /// of another type throws InvalidCastException.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public IPersistFile getJavaCOMInterfaceWrapper(Object obj) {
            return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.IPersistFile)(
            obj));
        }
    
        /// <summary>
        /// Fills javaArray with wrappers for sysObjArray, converting only as many entries as the
        /// shorter array holds. For example, with 5 sources and 3 targets only entries 0 to 2 are
        /// converted, and any extra target slots are left as they were. If either array is null,
        /// nothing happens.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.IPersistFile[] sysObjArray, IPersistFile[] javaArray) {
            if (sysObjArray == null || javaArray == null) {
                return;
            }
            int len = javaArray.Length >= 
            sysObjArray.Length ? sysObjArray.Length :
            javaArray.Length;
            for(int count = 0; count < len; count++)
            javaArray[count] = 
                getJavaCOMInterfaceWrapper(
                (global::com.ms.com.ILWrappers.IPersistFile) 
                (sysObjArray[count]));
    
        }
    }
    /// <summary>
    /// Static entry points that let COM-side callers reach a Java IPersistFile implementation; the
    /// public constructor holds no state.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class __IPersistFile_NCW_Helper {
        [JavaFlags(0x8001)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public
        __IPersistFile_NCW_Helper() {
        }
    
        /// <summary>
        /// Calls the Java object's GetClassID and converts the Java _Guid back to a System.Guid. A
        /// ComSuccessException with HRESULT 0 counts as success and is swallowed. Any other HRESULT
        /// is kept in __throwable and, after COMMarshaller.getCOMException converts it, thrown from
        /// the finally block, which discards the pending return value. Other exceptions are
        /// converted the same way in the outer catch.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public Guid GetClassID(IPersistFile _java_obj) {
            System.Exception __throwable = null;
            try {
    
                _Guid retval = null;
                try {
    
                    retval =
                            _java_obj.GetClassID();
                }
                catch (global::com.ms.com.ComSuccessException __e) {
                    global::com.ms.com.ComSuccessException ___e = (global::com.ms.com.ComSuccessException) __e;
                    // Only a zero HRESULT is treated as plain success; HRESULT 1, for example, is
                    // deferred and rethrown in finally.
                    if (___e.getHResult() != 0)
                        __throwable = ___e;
                }
                Guid _retval =
                    global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(retval);
                return _retval;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally {
                /* We need to throw any non-SUCCESS return codes */
                if (__throwable != null) throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__throwable);
            }
    
        }
    
        /// <summary>
        /// Uses the same success-code handling as GetClassID; when a zero-HRESULT
        /// ComSuccessException is swallowed, false is returned.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public bool IsDirty(IPersistFile _java_obj) {
            System.Exception __throwable = null;
            try {
    
                bool retval = false;
                try {
    
                    retval =
                            _java_obj.IsDirty();
                }
                catch (global::com.ms.com.ComSuccessException __e) {
                    global::com.ms.com.ComSuccessException ___e = (global::com.ms.com.ComSuccessException) __e;
                    if (___e.getHResult() != 0)
                        __throwable = ___e;
                }
                return retval;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally {
                /* We need to throw any non-SUCCESS return codes */
                if (__throwable != null) throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__throwable);
            }
    
        }
    
        /// <summary>
        /// Converts the name and casts the COM mode to the Java int signature before calling Load.
        /// The cast keeps the bits, so 0x80000000 arrives as -2147483648. Error handling matches
        /// GetClassID.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public void Load(IPersistFile _java_obj, String pszFileName,
                                       uint dwMode) {
            System.Exception __throwable = null;
            try {
                System.String syspszFileName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pszFileName);
                int sysdwMode = (int) dwMode;
    
                try {
    
                    _java_obj.Load(syspszFileName,
                                           sysdwMode);
                }
                catch (global::com.ms.com.ComSuccessException __e) {
                    global::com.ms.com.ComSuccessException ___e = (global::com.ms.com.ComSuccessException) __e;
                    if (___e.getHResult() != 0)
                        __throwable = ___e;
                }
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally {
                /* We need to throw any non-SUCCESS return codes */
                if (__throwable != null) throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__throwable);
            }
    
        }
    
        /// <summary>
        /// Forwards to the Java Save with the name converted and fRemember unchanged; non-zero
        /// success codes surface from finally as COM exceptions.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public void Save(IPersistFile _java_obj, String pszFileName,
                                       int fRemember) {
            System.Exception __throwable = null;
            try {
                System.String syspszFileName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pszFileName);
    
                try {
    
                    _java_obj.Save(syspszFileName,
                                           fRemember);
                }
                catch (global::com.ms.com.ComSuccessException __e) {
                    global::com.ms.com.ComSuccessException ___e = (global::com.ms.com.ComSuccessException) __e;
                    if (___e.getHResult() != 0)
                        __throwable = ___e;
                }
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally {
                /* We need to throw any non-SUCCESS return codes */
                if (__throwable != null) throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__throwable);
            }
    
        }
    
        /// <summary>
        /// Forwards SaveCompleted with the same string conversion and success-code handling as
        /// Save.
        /// </summary>
        [JavaFlags(0x8009)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        static public void SaveCompleted(IPersistFile _java_obj, String pszFileName) {
            System.Exception __throwable = null;
            try {
                System.String syspszFileName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pszFileName);
    
                try {
    
                    _java_obj.SaveCompleted(syspszFileName);
                }
                catch (global::com.ms.com.ComSuccessException __e) {
                    global::com.ms.com.ComSuccessException ___e = (global::com.ms.com.ComSuccessException) __e;
                    if (___e.getHResult() != 0)
                        __throwable = ___e;
                }
                return;
            }
            catch (System.Exception e) {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally {
                /* We need to throw any non-SUCCESS return codes */
                if (__throwable != null) throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__throwable);
            }
    
        }
    }
}
