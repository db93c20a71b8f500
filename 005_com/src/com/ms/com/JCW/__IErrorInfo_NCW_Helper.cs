/*
 * Static bridge methods let COM callers reach GetGUID and GetHelpContext on a Java-side
 * IErrorInfo. Each one converts the Java result into its .NET form, writes it to the ref
 * parameter, and rethrows failures as COM exceptions, treating a ComSuccessException with HResult
 * 0 as success.
 */
using System;
using com.ms.vjsharp.com;
using com.ms.com;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace com.ms.com.JCW
{

/// <summary> 
/// Declaration for class __IErrorInfo_NCW_Helper
/// </summary>
[PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust"),
PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[ComVisible(false)]
public class __IErrorInfo_NCW_Helper {

    /// <summary> 
    /// default constructor for __IErrorInfo_NCW_Helper
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32769)]
    public __IErrorInfo_NCW_Helper()
    {
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [global::com.ms.vjsharp.cor.JavaFlags(32777)]
    public static void GetGUID(global::com.ms.com.IErrorInfo _java_obj, ref System.Guid pGUID)
    {
        // A ComSuccessException with a nonzero HResult is held here rather than thrown, so pGUID
        // is still written before the finally block rethrows it as a COM exception.
        System.Exception __exception = null;
        try {
            
            // The Java method fills this _Guid in place, and COMMarshaller.toSystemGUID then
            // converts it to a System.Guid.
            _Guid __pGUID = new _Guid();
		    try {
                _java_obj.GetGUID(__pGUID);
            } catch (ComSuccessException __e) {
                ComSuccessException __se = (ComSuccessException)__e;
                // An HResult of zero counts as plain success and is dropped.
                if (__se.getHResult() != 0)
                    __exception = __se;  
            }
            pGUID = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(__pGUID);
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
    public static void GetHelpContext(global::com.ms.com.IErrorInfo _java_obj, ref uint pdwHelpContext)
    {
        System.Exception __exception = null;
        try {
		    // The Java method returns its value through this one-element array, which starts at 0,
		    // so pdwHelpContext gets 0 if the Java side never writes to it.
		    int[] __pdwHelpContext = new int[1];
            __pdwHelpContext[0] = 0;
		    try {
                _java_obj.GetHelpContext(__pdwHelpContext);
            } catch (ComSuccessException __e) {
                
                ComSuccessException __se = (ComSuccessException)__e;
                if (__se.getHResult() != 0)
                    __exception = __se;                
            }
            try {
                // The cast is unchecked by default, so a Java int of -1 arrives as 4294967295.
                pdwHelpContext = (uint)__pdwHelpContext[0];
            } catch(System.NullReferenceException __e) {
                // A NullReferenceException here is caught and ignored, and pdwHelpContext keeps
                // its incoming value.
                System.NullReferenceException __se = (System.NullReferenceException)__e;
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
}
}
