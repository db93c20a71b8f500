/*
 * Lets COM-side callers reach an object that implements the Java running-object-table interface.
 * Each static method takes that Java object plus COM-typed arguments, converts the arguments to
 * Java wrappers, calls the Java method and converts the result back to its COM form, mapping
 * failures with COMMarshaller.getCOMException. A ComSuccessException from the Java call is handled
 * separately. With HRESULT zero it is ignored and the method continues with the default result. A
 * nonzero HRESULT is held and thrown from the finally block after the rest of the method has run.
 * The class holds no state.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.com;
using com.ms.com;
namespace com.ms.com.JCW
{

    [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
    [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
    [PermissionSet(SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class __IRunningObjectTable_NCW_Helper
    {
        [JavaFlags(0x8001), EditorBrowsable(EditorBrowsableState.Never)]
        public __IRunningObjectTable_NCW_Helper()
        {
        }

        /// <summary>
        /// Calls the Java EnumRunning and unwraps the returned enumerator to its COM interface
        /// through the enumerator helper.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumMoniker
        EnumRunning(global::com.ms.com.IRunningObjectTable _java_obj)
        {
            // Holds a ComSuccessException with a nonzero HRESULT until the finally block, so the
            // conversion below still runs before that exception is thrown.
            Exception delayedComEx = null;
            try
            {
                global::com.ms.com.IEnumMoniker _jret = null;
                try
                {
                    _jret = _java_obj.EnumRunning();
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    // An HRESULT of zero counts as plain success: the exception is dropped and
                    // _jret keeps its initial null.
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                global::com.ms.com.ILWrappers.IEnumMoniker __jret_1 = global::com.ms.com.JCW.__IEnumMoniker_Helper.getCOMInterface(
                _jret);
                return (__jret_1);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                // Maps failures other than ComSuccessException from the Java call, as well as
                // failures in converting the result.
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                // A throw from finally replaces both a pending return and any exception from the
                // catch above, so a delayed success code wins and the caller receives no result.
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }

        /// <summary>
        /// Wraps the COM moniker for the Java call and turns the returned Java IUnknown back into a
        /// system object with COMMarshaller.toSystemObject.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static object
        GetObject(global::com.ms.com.IRunningObjectTable _java_obj,
        global::com.ms.com.ILWrappers.IMoniker pmkObjectName)
        {
            Exception delayedComEx = null;
            try
            {
                // The moniker is converted inside the outer try, so a failed conversion is also
                // mapped to a COM exception.
                global::com.ms.com.IMoniker __jarg0 = global::com.ms.com.JCW.__IMoniker_Helper.getJavaCOMInterfaceWrapper(
                pmkObjectName);
                global::com.ms.com.IUnknown _jret = null;
                try
                {
                    _jret = _java_obj.GetObject(__jarg0);
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                object __jret_1 = COMMarshaller.toSystemObject(_jret);
                return (__jret_1);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static long
        GetTimeOfLastChange(global::com.ms.com.IRunningObjectTable _java_obj,
        global::com.ms.com.ILWrappers.IMoniker pmkObjectName)
        {
            Exception delayedComEx = null;
            try
            {
                global::com.ms.com.IMoniker __jarg0 = global::com.ms.com.JCW.__IMoniker_Helper.getJavaCOMInterfaceWrapper(
                pmkObjectName);
                // Stays 0 if the Java call reported success through a zero-HRESULT exception.
                long _jret = 0L;
                try
                {
                    _jret = _java_obj.GetTimeOfLastChange(__jarg0);
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                return (_jret);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }

        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static bool
        IsRunning(global::com.ms.com.IRunningObjectTable _java_obj, global::com.ms.com.ILWrappers.IMoniker pmkObjectName)
        {
            Exception delayedComEx = null;
            try
            {
                global::com.ms.com.IMoniker __jarg0 = global::com.ms.com.JCW.__IMoniker_Helper.getJavaCOMInterfaceWrapper(
                pmkObjectName);
                // Stays false if the Java call reported success through a zero-HRESULT exception.
                bool _jret = false;
                try
                {
                    _jret = _java_obj.IsRunning(__jarg0);
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                return (_jret);
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }

        /// <summary>
        /// The uint cookie is cast to int for the Java signature; in an unchecked context
        /// 4294967295 becomes -1. fileTime is passed by value, so this method never changes the
        /// caller's ref argument.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void
        NoteChangeTime(global::com.ms.com.IRunningObjectTable _java_obj, uint dwRegister, ref long fileTime)
        {
            Exception delayedComEx = null;
            try
            {
                int __jarg0 = (int)dwRegister;
                try
                {
                    _java_obj.NoteChangeTime(__jarg0, fileTime);
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                return;
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }

        /// <summary>
        /// Converts punkObject to a Java IUnknown and the moniker to a Java wrapper. It then calls
        /// the Java Register with a one-element array that carries that method's out parameter.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void
        Register(global::com.ms.com.IRunningObjectTable _java_obj, uint grfFlags, object punkObject,
        global::com.ms.com.ILWrappers.IMoniker pmkObjectName,
        ref uint pdwRegister)
        {
            Exception delayedComEx = null;
            try
            {
                int __jarg0 = (int)grfFlags;
                global::com.ms.com.IUnknown __jarg1 = COMMarshaller.toJavaIUnknown(punkObject);
                global::com.ms.com.IMoniker __jarg2 = global::com.ms.com.JCW.__IMoniker_Helper.getJavaCOMInterfaceWrapper(
                pmkObjectName);
                // The incoming pdwRegister is not forwarded: the Java side sees 0, and the cookie
                // it writes into element 0 is what comes back.
                int[] __jarg3 = new int[1];
                __jarg3[0] = 0;
                try
                {
                    _java_obj.Register(__jarg0, __jarg1, __jarg2, __jarg3);
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                // This also runs after a zero-HRESULT success exception. With a nonzero HRESULT
                // the ref argument is still assigned before finally throws, so the caller's
                // variable is updated even though the call fails.
                pdwRegister = (uint)__jarg3[0];

                return;
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }

        /// <summary>
        /// Casts the uint cookie to int with the same bit-preserving conversion Register applied,
        /// so the Java side gets back the value it handed out.
        /// </summary>
        [JavaFlags(0x8009), EditorBrowsable(EditorBrowsableState.Never)]
        public static void
        Revoke(global::com.ms.com.IRunningObjectTable _java_obj, uint dwRegister)
        {
            Exception delayedComEx = null;
            try
            {
                int __jarg0 = (int)dwRegister;
                try
                {
                    _java_obj.Revoke(__jarg0);
                }
                catch (ComSuccessException com)
                {
                    ComSuccessException _comEx = com;
                    if (_comEx.getHResult() != 0)
                        delayedComEx = _comEx;
                }

                return;
            }
            catch (System.Exception __jexcpt_1)
            {
                System.Exception e = __jexcpt_1;
                throw ((Exception)COMMarshaller.getCOMException(e));
            }
            finally
            {
                if (delayedComEx != null)
                    throw ((Exception)COMMarshaller.getCOMException(delayedComEx));
            }
        }
    }
}
