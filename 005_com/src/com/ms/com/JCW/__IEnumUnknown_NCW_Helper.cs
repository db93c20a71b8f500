/*
 * Exposes a Java-side IEnumUnknown to .NET-style callers through four static methods, each taking
 * the Java object as its first argument. Each method converts its arguments, calls the matching
 * Java method, and converts any results back. A ComSuccessException whose HRESULT is 0 is
 * swallowed. One with any other HRESULT is held in a local and thrown from the finally block,
 * through COMMarshaller.getCOMException, after the rest of the method has run. Any other exception
 * goes through the same converter straight away.
 */
using System;
using System.ComponentModel;

namespace com.ms.com.JCW
{
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.InheritanceDemand, Name = @"FullTrust")]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.LinkDemand, Name = @"FullTrust")]
    public class __IEnumUnknown_NCW_Helper
    {

        /// <summary>
        /// The constructor does nothing; every member is static, so instances carry no state.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32769)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public __IEnumUnknown_NCW_Helper()
        {
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumUnknown Clone(IEnumUnknown _java_obj)
        {
            // Holds a nonzero-HRESULT ComSuccessException until the finally block, so the
            // conversion and return below still execute before it is thrown.
            global::System.Exception deferredException = null;
            try
            {
                global::com.ms.com.IEnumUnknown retVal = null;
                {
                    try
                    {
                        // A ComSuccessException whose HRESULT is 0 leaves retVal null and is not
                        // rethrown, so the method goes on to convert null.
                        retVal = _java_obj.Clone();
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                // The Java enumerator is handed to __IEnumUnknown_Helper.getCOMInterface, and its
                // result becomes the return value unless the finally block throws.
                global::com.ms.com.ILWrappers.IEnumUnknown auxRetVal = __IEnumUnknown_Helper.getCOMInterface(retVal);
                return auxRetVal;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                // Throwing here replaces both a pending return value and any exception already
                // leaving the catch block, so a deferred HRESULT is what the caller sees.
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Next(IEnumUnknown _java_obj, uint celt, ref object rgelt, ref uint pceltFetched)
        {
            global::System.Exception deferredException = null;
            try
            {
                // In an unchecked context a celt above int.MaxValue wraps, so 4294967295 reaches
                // the Java method as -1.
                int tempCelt = (int)celt;
                
                
                // A single slot is allocated whatever celt is, so only the first element written
                // by the Java method travels back through rgelt.
                global::com.ms.com.IUnknown[] tempRgelt = new global::com.ms.com.IUnknown[1];
                tempRgelt[0] = null;
                
                int[] tempPceltFetched = new int[1];
                tempPceltFetched[0] = 0;
                {
                    try
                    {
                        _java_obj.Next(tempCelt, tempRgelt, tempPceltFetched);
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                
                // This conversion runs even when a nonzero HRESULT is deferred. Because rgelt is a
                // ref parameter, the caller's variable is already updated when the finally block
                // throws.
                rgelt = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(tempRgelt[0]);
                
                {
                    try
                    {
                        // A NullReferenceException from this assignment is caught and dropped,
                        // leaving pceltFetched at its incoming value.
                        pceltFetched = (uint)tempPceltFetched[0];
                    }
                    catch (global::System.NullReferenceException throwable)
                    {
                        global::System.NullReferenceException e = throwable;
                    }
                }
                return;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Reset(IEnumUnknown _java_obj)
        {
            // Follows the same deferral pattern as Clone, with nothing to convert in either
            // direction, so only a deferred HRESULT or a converted exception reaches the caller.
            global::System.Exception deferredException = null;
            try
            {
                {
                    try
                    {
                        _java_obj.Reset();
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                return;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

        [global::com.ms.vjsharp.cor.JavaFlagsAttribute(32777)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void Skip(IEnumUnknown _java_obj, uint celt)
        {
            global::System.Exception deferredException = null;
            try
            {
                // The same unchecked uint-to-int wrap as in Next applies here. Skip returns
                // nothing, so the caller learns of trouble only through a deferred HRESULT or a
                // converted exception.
                int tempCelt = (int)celt;
                {
                    try
                    {
                        _java_obj.Skip(tempCelt);
                    }
                    catch (global::com.ms.com.ComSuccessException throwable2)
                    {
                        global::com.ms.com.ComSuccessException hr = throwable2;
                        if (hr.getHResult() != 0)
                        {
                            deferredException = hr;
                        }
                    }
                }
                return;
            }
            catch (global::System.Exception throwable)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
            }
            finally
            {
                if(deferredException != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(deferredException);
                }
            }
        }

    }
}
