/*
 * Static entry points that take a Java-side ICreateErrorInfo and forward one .NET-side argument to
 * it, converting the argument first. Strings go through COMMarshaller.toJavaString, the Guid
 * through COMMarshaller.toJavaGUID, and the uint help context is cast to int. Every method handles
 * errors the same way. A ComSuccessException whose HResult is zero is dropped as plain success.
 * One with a nonzero HResult is held and rethrown as a COM exception from the finally block. Any
 * other exception is turned into a COM exception at once through COMMarshaller.getCOMException.
 */
using System;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using CScriptWS;
using com.ms.win32;
using java.awt;
using java.awt.image;
using java.lang;

namespace com.ms.com.JCW {
    /// <summary>
    /// Holds only static forwarders plus an empty public constructor, so no state is shared between
    /// calls.
    /// </summary>
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class __ICreateErrorInfo_NCW_Helper {
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public __ICreateErrorInfo_NCW_Helper() {}

        /// <summary>
        /// Converts the description, calls the Java object, and reports any failure to the COM side
        /// as an exception built by COMMarshaller.getCOMException.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetDescription(ICreateErrorInfo _java_obj, string szDescription)  {
            // The inner catch swallows a ComSuccessException, so a failing HResult would be lost
            // if it were not kept here and rethrown once the try finishes.
            System.Exception __unCaughtException = null;
            try {
                String szDescription_tmp = COMMarshaller.toJavaString(szDescription);
                try {
                    _java_obj.SetDescription(szDescription_tmp);
                }
                catch (ComSuccessException __e) {
                    ComSuccessException __j = __e;
                    // HResult 0 means plain success and nothing is raised. A nonzero value such as
                    // 1 is kept and still surfaces to the caller as a COM exception.
                    if (__j.getHResult()!=0) 
                        __unCaughtException=__j;
                }
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                // Covers failures in the conversion step as well as exceptions from the Java call
                // other than ComSuccessException.
                throw COMMarshaller.getCOMException(e);
            }
            finally {
                // Runs after the outer try ends normally, so a stored success-type HResult is
                // raised only when nothing else was thrown.
                if(__unCaughtException!=null)
                    throw COMMarshaller.getCOMException(__unCaughtException);
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetGUID(ICreateErrorInfo _java_obj, ref System.Guid rguid)  {
            System.Exception __unCaughtException = null;
            try {
                // Only the converted copy is passed on. Although the parameter is by ref, the
                // method never assigns rguid, so the caller's Guid keeps its value.
                _Guid rguid_tmp = COMMarshaller.toJavaGUID(rguid);
                try {
                    _java_obj.SetGUID(rguid_tmp);
                }
                catch (ComSuccessException __e) {
                    ComSuccessException __j = __e;
                    // The same zero/nonzero HResult rule as SetDescription applies here.
                    if (__j.getHResult()!=0) 
                        __unCaughtException=__j;
                }
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getCOMException(e);
            }
            finally {
                if(__unCaughtException!=null)
                    throw COMMarshaller.getCOMException(__unCaughtException);
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetHelpContext(ICreateErrorInfo _java_obj, uint dwHelpContext)  {
            System.Exception __unCaughtException = null;
            try {
                // The cast keeps the bit pattern in the default unchecked context. For example,
                // 4294967295 reaches the Java side as -1 and 2147483648 as -2147483648.
                int dwHelpContext_tmp = (int)dwHelpContext;
                try {
                    _java_obj.SetHelpContext(dwHelpContext_tmp);
                }
                catch (ComSuccessException __e) {
                    ComSuccessException __j = __e;
                    if (__j.getHResult()!=0) 
                        __unCaughtException=__j;
                }
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getCOMException(e);
            }
            finally {
                if(__unCaughtException!=null)
                    throw COMMarshaller.getCOMException(__unCaughtException);
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetHelpFile(ICreateErrorInfo _java_obj, string szHelpFile)  {
            System.Exception __unCaughtException = null;
            try {
                // The help file path follows the same string conversion as the description before
                // the Java call.
                String szHelpFile_tmp = COMMarshaller.toJavaString(szHelpFile);
                try {
                    _java_obj.SetHelpFile(szHelpFile_tmp);
                }
                catch (ComSuccessException __e) {
                    ComSuccessException __j = __e;
                    if (__j.getHResult()!=0) 
                        __unCaughtException=__j;
                }
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getCOMException(e);
            }
            finally {
                if(__unCaughtException!=null)
                    throw COMMarshaller.getCOMException(__unCaughtException);
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void SetSource(ICreateErrorInfo _java_obj, string szSource)  {
            System.Exception __unCaughtException = null;
            try {
                // The source string is converted the same way and then handed to the Java object's
                // SetSource.
                String szSource_tmp = COMMarshaller.toJavaString(szSource);
                try {
                    _java_obj.SetSource(szSource_tmp);
                }
                catch (ComSuccessException __e) {
                    ComSuccessException __j = __e;
                    if (__j.getHResult()!=0) 
                        __unCaughtException=__j;
                }
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getCOMException(e);
            }
            finally {
                // A ComSuccessException held from the inner catch is rethrown here, after the try
                // block, as a COM exception.
                if(__unCaughtException!=null)
                    throw COMMarshaller.getCOMException(__unCaughtException);
            }
        }
    }
}
