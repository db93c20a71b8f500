/*
 * Bridges the storage interface ILockBytes between Java code and COM in both directions. The first
 * class wraps a COM ILWrappers.ILockBytes so that Java callers can use it: it converts signed Java
 * arguments to unsigned COM types and turns COM failures into Java exceptions through
 * COMMarshaller.getJavaException. Its static helpers map objects between the two worlds,
 * unwrapping Java wrappers to reach the COM object or wrapping a COM object for Java, and they
 * reuse an existing wrapper where one is found. The second class runs the opposite way, letting
 * COM call a Java ILockBytes. It narrows unsigned COM arguments to Java types and reports failures
 * through COMMarshaller.getCOMException. ReadAt and WriteAt in both classes hand all their work to
 * COMMethodMarshaller.
 */
using System;
using com.ms.vjsharp.com;
using com.ms.com;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.com.JCW
{
/// <summary>
/// Instances hold one COM interface pointer plus the Java-side class wrapper tied to it, and every
/// instance method forwards to that pointer.
/// </summary>
[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/ILockBytes;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust"),
System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
[System.Runtime.InteropServices.ComVisible(false)]
public class __ILockBytes_Helper : global::com.ms.com.ILockBytes,
                                    global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
{

    /// <summary>
    /// The COM object that every call is forwarded to; it is set once by a constructor.
    /// </summary>
    global::com.ms.com.ILWrappers.ILockBytes __obj;
    /// <summary>
    /// The class wrapper that AttemptQI uses to cache this helper; it may be null until getJCCW
    /// creates one.
    /// </summary>
    global::com.ms.vjsharp.com.IJavaCOMClassWrapper __jccw_obj;
    /// <summary>
    /// AttemptQI uses this constructor, so the new helper is tied to the class wrapper that caches
    /// it.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32770)]
    private __ILockBytes_Helper(global::com.ms.com.ILWrappers.ILockBytes obj, global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw)
    {
	    this.__obj = obj;
        this.__jccw_obj = jccw;
    }
    /// <summary>
    /// getJavaCOMInterfaceWrapper uses this constructor when no class wrapper exists yet; getJCCW
    /// creates one later if it is needed.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32770)]
    private __ILockBytes_Helper(global::com.ms.com.ILWrappers.ILockBytes obj)
    {
	    this.__obj = obj;
        this.__jccw_obj = null;
    }

    /// <summary>
    /// Returns a Java ILockBytes view of obj. Any object that is neither kind of wrapper is cast
    /// directly, so null comes back as null and a non-ILockBytes object raises
    /// InvalidCastException.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static global::com.ms.com.ILockBytes AttemptQI(System.Object obj)
    {
        global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
        if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
        else if(obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
            jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
        else
            return (global::com.ms.com.ILockBytes)obj;
        // The cast throws InvalidCastException if the underlying COM object does not implement
        // ILWrappers.ILockBytes.
        System.Object cObj = jccw.getCOMObject();
        global::com.ms.com.ILWrappers.ILockBytes qiObj = (global::com.ms.com.ILWrappers.ILockBytes)cObj;
        // The helper is cached on the class wrapper under its type name, so repeated calls for the
        // same COM object return the same helper instance.
        global::com.ms.com.JCW.__ILockBytes_Helper iwObj = (global::com.ms.com.JCW.__ILockBytes_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__ILockBytes_Helper");
        if (iwObj == null){
            iwObj = new __ILockBytes_Helper(qiObj, jccw);
            jccw.setInterfaceWrapper("com.ms.com.JCW.__ILockBytes_Helper", iwObj);
        }
        return (global::com.ms.com.ILockBytes)iwObj;
    }
    /// <summary>
    /// Any exception from the COM call is rethrown as the Java exception that getJavaException
    /// produces, and the same pattern is used in LockRegion, SetSize, Stat and UnlockRegion.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual void Flush()
    {
        try {
            __obj.Flush();
        } catch (System.Exception __e) {
            System.Exception __se = __e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__se);
        }
    }
    /// <summary>
    /// Checks the COM object behind a wrapper rather than the wrapper itself; a plain null obj
    /// gives false.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static bool IsInstanceOf(Object obj)
    {
        global::com.ms.vjsharp.com.IJavaCOMClassWrapper jccw = null;
        if (obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
            jccw = ((global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)obj).getJCCW();
        else if (obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
            jccw = (global::com.ms.vjsharp.com.IJavaCOMClassWrapper)obj;
        else
            return (obj is global::com.ms.com.ILockBytes);
        Object cObj = jccw.getCOMObject();
        return (cObj is global::com.ms.com.ILWrappers.ILockBytes);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual void LockRegion(long libOffset, long cb, int dwLockType)
    {
        try {
            // These casts are unchecked, so a negative Java long reinterprets its bits; for
            // example, an offset of -1 becomes 18446744073709551615.
            ulong _libOffset = (ulong)libOffset;
            ulong _cb = (ulong)cb;
            uint _dwLockType = (uint)dwLockType;
            __obj.LockRegion(_libOffset, _cb, _dwLockType);
	    } catch (System.Exception __e) {
            System.Exception __se = __e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__se);
	    }
    }
    /// <summary>
    /// Bounds checking, byte conversion and exception translation all happen inside
    /// COMMethodMarshaller, not here.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual int ReadAt(long ulOffset, sbyte[] buf, int off, int len)
    {
        return global::com.ms.vjsharp.com.COMMethodMarshaller.ILockBytesReadAtJavaToComMarshaller(__obj, ulOffset, buf, off, len);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual void SetSize(long cb)
    {
        try {
            ulong _cb = (ulong)cb;
            __obj.SetSize(_cb);
	    } catch (System.Exception __e) {
            System.Exception __se = __e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__se);
	    }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual void Stat(global::com.ms.com.STATSTG pstatstg, int grfStatFlag)
    {
        try {
            // The out parameter in the call below replaces this freshly built struct, so its
            // initial contents are never read.
            global::com.ms.com.ILWrappers.STATSTG _pstatstg;
            _pstatstg = new global::com.ms.com.ILWrappers.STATSTG();
            uint _grfStatFlag = (uint)grfStatFlag;
            __obj.Stat(out _pstatstg, _grfStatFlag);
            // The returned COM struct is copied field by field into the caller's existing Java
            // STATSTG, which is how the result reaches the caller.
            global::com.ms.vjsharp.com.COMMarshaller.toJavaStruct(_pstatstg, pstatstg);
	    } catch (System.Exception __e) {
            System.Exception __se = __e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__se);
	    }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual void UnlockRegion(long libOffset, long cb, int dwLockType)
    {
        try {
           // The same unchecked signed-to-unsigned casts as LockRegion apply, so the lock range
           // passed to COM matches the one LockRegion used only if the Java arguments match.
           ulong _libOffset = (ulong)libOffset;
            ulong _cb = (ulong)cb;
            uint _dwLockType = (uint)dwLockType;
            __obj.UnlockRegion(_libOffset, _cb, _dwLockType);
	    } catch (System.Exception __e) {
            System.Exception __se = __e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__se);
	    }
    }
    /// <summary>
    /// Like ReadAt, this only delegates to COMMethodMarshaller, which returns the count and handles
    /// errors.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual int WriteAt(long ulOffset, sbyte[] buf, int off, int len)
    {
        return global::com.ms.vjsharp.com.COMMethodMarshaller.ILockBytesWriteAtJavaToComMarshaller(__obj, ulOffset, buf, off, len);
    }
    /// <summary>
    /// Digs out the COM interface from whichever wrapper obj is. null returns null, an unrecognised
    /// type throws ComError, and a COM object of the wrong type fails the final cast.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static global::com.ms.com.ILWrappers.ILockBytes getCOMInterface(System.Object obj)
    {
        if(obj == null)
            return null;
        else
        {
            System.Object tmpObj = null;
            if(obj is global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper)
                tmpObj = ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
            else if(obj is global::com.ms.vjsharp.com.IJavaCOMClassWrapper)
                tmpObj = ((IJavaCOMClassWrapper)obj).getCOMObject();
            else if(obj is global::com.ms.vjsharp.com.ICOMAccessable)
                tmpObj = ((ICOMAccessable)obj).getNETCallableWrapper();
            else
                throw new ComError("Invalid COM Object");
            return (global::com.ms.com.ILWrappers.ILockBytes)tmpObj;
        }
    }
    /// <summary>
    /// The result has the same length as the input, and null elements map to null because
    /// getCOMInterface returns null for them.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static global::com.ms.com.ILWrappers.ILockBytes[] getCOMInterfaceArray(System.Object[] objArray)
    {
        if(objArray == null)
            return null;
        int numObjs = objArray.Length;
        global::com.ms.com.ILWrappers.ILockBytes[] sysObjArray = new global::com.ms.com.ILWrappers.ILockBytes[numObjs];
        for(int i = 0; i < sysObjArray.Length; i++)
            sysObjArray[i] = getCOMInterface(objArray[i]);
        return sysObjArray;
    }
    /// <summary>
    /// The CUnknown is created on first use around the COM object and stored, so later calls return
    /// the same class wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public virtual global::com.ms.vjsharp.com.IJavaCOMClassWrapper getJCCW()
    {
        if (__jccw_obj == null)
            __jccw_obj = new global::com.ms.com.CUnknown(__obj);
        return __jccw_obj;
    }
    /// <summary>
    /// If the COM object is itself a .NET wrapper around a Java ILockBytes, that original Java
    /// object is returned instead of a second wrapper. Otherwise a new, uncached helper is built on
    /// each call.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static global::com.ms.com.ILockBytes getJavaCOMInterfaceWrapper(global::com.ms.com.ILWrappers.ILockBytes obj)
    {
        if(obj == null)
            return null;
        else if (obj is global::com.ms.vjsharp.com.INETCallableWrapper) {
            Object tmpObj = ((global::com.ms.vjsharp.com.INETCallableWrapper)obj).getWrappedObject();
            if (tmpObj is global::com.ms.com.ILockBytes)
                return (global::com.ms.com.ILockBytes)tmpObj;
            else
                return new global::com.ms.com.JCW.__ILockBytes_Helper(obj);
        } else
            return new global::com.ms.com.JCW.__ILockBytes_Helper(obj);
    }
    /// <summary>
    /// The cast throws InvalidCastException for an object that does not implement
    /// ILWrappers.ILockBytes, and a null obj passes through as null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static global::com.ms.com.ILockBytes getJavaCOMInterfaceWrapper(System.Object obj)
    {
        return getJavaCOMInterfaceWrapper((global::com.ms.com.ILWrappers.ILockBytes)obj);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void getJavaCOMInterfaceWrapperArray(global::com.ms.com.ILWrappers.ILockBytes[] sysObjArray, global::com.ms.com.ILockBytes[] javaArray)
    {
        if (sysObjArray == null || javaArray == null)
            return;
        // Only the shorter length is copied; with 3 COM objects and 5 Java slots, slots 0 to 2 are
        // filled and slots 3 and 4 are left as they were.
        int numObjs = (javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length;
        for (int i = 0; i < numObjs; i++)
            javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
    }
}

/// <summary> 
/// Declaration for class __ILockBytes_NCW_Helper
/// </summary>
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"),
PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[ComVisible(false)]
public class __ILockBytes_NCW_Helper {

    /// <summary> 
    /// default constructor for __ILockBytes_NCW_Helper
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public __ILockBytes_NCW_Helper()
    {
    }

    /// <summary>
    /// Lets COM call Flush on a Java object. A ComSuccessException with a nonzero HResult is held
    /// and rethrown in finally as a COM exception, while any other exception is converted at once.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void Flush(global::com.ms.com.ILockBytes _java_obj)
    {
        System.Exception __exception = null;
        try {
            
		    try {
                _java_obj.Flush();
            } catch (ComSuccessException __e) {
                
                ComSuccessException __se = (ComSuccessException)__e;
                if (__se.getHResult() != 0)
                    __exception = __se;                
            }
        } catch (System.Exception __e) {
            System.Exception __se = (System.Exception)__e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__se);
        }
        finally {
            if (__exception != null)
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__exception);
        }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void LockRegion(global::com.ms.com.ILockBytes _java_obj, ulong libOffset, ulong cb, uint dwLockType)
    {
        System.Exception __exception = null;
        try {
            // These unchecked casts reinterpret the bits, so a COM offset above long.MaxValue,
            // such as 18446744073709551615, reaches Java as -1.
            long _libOffset = (long)libOffset;
            long _cb = (long)cb;
            int _dwLockType = (int)dwLockType;
		    try {
                _java_obj.LockRegion(_libOffset, _cb, _dwLockType);
            } catch (ComSuccessException __e) {
                
                ComSuccessException __se = (ComSuccessException)__e;
                if (__se.getHResult() != 0)
                    __exception = __se;                
            }
        } catch (System.Exception __e) {
            System.Exception __se = (System.Exception)__e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__se);
        }
        finally {
            if (__exception != null)
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__exception);
        }
    }
    /// <summary>
    /// The byte buffer, offset and length are handed straight to COMMethodMarshaller, which updates
    /// len through the ref parameter.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static int ReadAt(global::com.ms.com.ILockBytes _java_obj, ulong ulOffset, byte[] buf, uint off, ref uint len)
    {
        return global::com.ms.vjsharp.com.COMMethodMarshaller.ILockBytesReadAtComToJavaMarshaller(_java_obj, ulOffset, buf, off, ref len);
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void SetSize(global::com.ms.com.ILockBytes _java_obj, ulong cb)
    {
        System.Exception __exception = null;
        try {
            // A size above long.MaxValue reaches Java as a negative number because the cast is
            // unchecked.
            long _cb = (long)cb;
		    try {
                _java_obj.SetSize(_cb);
            } catch (ComSuccessException __e) {
                
                ComSuccessException __se = (ComSuccessException)__e;
                if (__se.getHResult() != 0)
                    __exception = __se;                
            }
        } catch (System.Exception __e) {
            System.Exception __se = (System.Exception)__e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__se);
        }
        finally {
            if (__exception != null)
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__exception);
        }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void Stat(global::com.ms.com.ILockBytes _java_obj, ref global::com.ms.com.ILWrappers.STATSTG pstatstg, uint grfStatFlag)
    {
        System.Exception __exception = null;
        try {
            // The Java method fills this Java STATSTG, and getUrtStruct then converts it back to
            // the COM struct.
            global::com.ms.com.STATSTG __pstatstg = new global::com.ms.com.STATSTG();
            int _grfStatFlag = (int)grfStatFlag;
		    try {
                _java_obj.Stat(__pstatstg, _grfStatFlag);
            } catch (ComSuccessException __e) {
                
                ComSuccessException __se = (ComSuccessException)__e;
                if (__se.getHResult() != 0)
                    __exception = __se;                
            }
            // This runs after a held nonzero success code is caught, so pstatstg is still set
            // before finally rethrows it.
            pstatstg = (global::com.ms.com.ILWrappers.STATSTG)__pstatstg.getUrtStruct();
        } catch (System.Exception __e) {
            System.Exception __se = (System.Exception)__e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__se);
        }
        finally {
            if (__exception != null)
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__exception);
        }
    }
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void UnlockRegion(global::com.ms.com.ILockBytes _java_obj, ulong libOffset, ulong cb, uint dwLockType)
    {
        System.Exception __exception = null;
        try {
            // These casts mirror LockRegion, so COM callers see the same signed reinterpretation
            // for both locking and unlocking a region.
            long _libOffset = (long)libOffset;
            long _cb = (long)cb;
            int _dwLockType = (int)dwLockType;
		    try {
                _java_obj.UnlockRegion(_libOffset, _cb, _dwLockType);
            } catch (ComSuccessException __e) {
                
                ComSuccessException __se = (ComSuccessException)__e;
                if (__se.getHResult() != 0)
                    __exception = __se;                
            }
        } catch (System.Exception __e) {
            System.Exception __se = (System.Exception)__e;
            throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__se);
        }
        finally {
            if (__exception != null)
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__exception);
        }
    }
    /// <summary>
    /// This mirrors ReadAt: COMMethodMarshaller does the whole write and reports the byte count
    /// through len.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static int WriteAt(global::com.ms.com.ILockBytes _java_obj, ulong ulOffset, byte[] buf, uint off, ref uint len)
    {
        return global::com.ms.vjsharp.com.COMMethodMarshaller.ILockBytesWriteAtComToJavaMarshaller(_java_obj, ulOffset, buf, off, ref len);
    }

}
}
