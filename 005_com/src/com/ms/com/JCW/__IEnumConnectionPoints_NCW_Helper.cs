/*
 * Static COM-callable forwarders that run IEnumConnectionPoints operations on a Java-side
 * enumerator. Each one calls the Java object and sorts out ComSuccessException by HResult: zero is
 * dropped and nonzero is held and rethrown from the finally block. Any other exception is turned
 * into a COM exception through COMMarshaller.getCOMException. Clone also converts its Java result
 * back to the COM interface through __IEnumConnectionPoints_Helper.getCOMInterface.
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
    [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class __IEnumConnectionPoints_NCW_Helper {
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public __IEnumConnectionPoints_NCW_Helper() {}

        /// <summary>
        /// Returns the Java enumerator's clone as a COM interface pointer.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static ILWrappers.IEnumConnectionPoints Clone(IEnumConnectionPoints _java_obj)  {
            System.Exception __unCaughtException = null;
            try {
                // Starts at null so that a swallowed ComSuccessException leaves a defined value.
                IEnumConnectionPoints ppenum_tmp = null;
                try {
                    ppenum_tmp = _java_obj.Clone();
                }
                catch (ComSuccessException __e) {
                    ComSuccessException __j = __e;
                    // A zero HResult here leaves ppenum_tmp null, and Clone then returns null
                    // without an error.
                    if (__j.getHResult()!=0) 
                        __unCaughtException=__j;
                }
                // A clone that cannot be resolved raises ComError or InvalidCastException, which
                // the outer catch converts.
                ILWrappers.IEnumConnectionPoints ppenum = __IEnumConnectionPoints_Helper.getCOMInterface(ppenum_tmp);
                return ppenum;
            }
            catch (System.Exception __exception) {
                System.Exception e = __exception;
                throw COMMarshaller.getCOMException(e);
            }
            finally {
                // When a nonzero HResult was stored, the throw here replaces the value returned
                // from the try block.
                if(__unCaughtException!=null)
                    throw COMMarshaller.getCOMException(__unCaughtException);
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void Reset(IEnumConnectionPoints _java_obj)  {
            System.Exception __unCaughtException = null;
            try {
                try {
                    // Reset passes no arguments, so only the HResult handling below applies.
                    _java_obj.Reset();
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
        public static void Skip(IEnumConnectionPoints _java_obj, uint cConnections)  {
            System.Exception __unCaughtException = null;
            try {
                // In the default unchecked context, counts above 2147483647 arrive as negative
                // ints. For example, 4294967295 becomes -1.
                int cConnections_tmp = (int)cConnections;
                try {
                    _java_obj.Skip(cConnections_tmp);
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
    }
}
