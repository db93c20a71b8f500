/*
 * Exposes a Java IEnumString implementation to the COM side through static Clone, Reset and Skip
 * methods, each taking the Java object as its first argument. Every method defers a
 * ComSuccessException with a nonzero HRESULT to its finally block and translates any other
 * exception at once with COMMarshaller.getCOMException. Clone relies on
 * __IEnumString_Helper.getCOMInterface to turn the Java clone back into the ILWrappers interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.vjsharp.com;
namespace com.ms.com.JCW
{
    /// <summary>
    /// Forwards IEnumString calls to a Java object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [ComVisible(false)]
    public class __IEnumString_NCW_Helper
    {
        /// <summary>
        /// Define constructor.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __IEnumString_NCW_Helper() 
        {
        }
        /// <summary>
        /// When the Java Clone reports a nonzero success code, the null clone still goes through
        /// getCOMInterface, which returns null for it, and that return is then overridden by the
        /// exception thrown in finally. A zero HRESULT is ignored and the clone is returned
        /// normally.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumString Clone
			(IEnumString _java_obj)
        {
            Exception _Exception = null;
            try
            {
                IEnumString _object_clone = null;
                try
                {
                    _object_clone = _java_obj.Clone();
                }
                catch (ComSuccessException __je)
                {
                    ComSuccessException ___je = (ComSuccessException)__je;
                    if (___je.getHResult() != 0)
                        _Exception = ___je;
                }
                // Throws ComError when the clone is neither kind of wrapper nor ICOMAccessable;
                // the outer catch translates that error for the COM caller.
                global::com.ms.com.ILWrappers.IEnumString __ret = __IEnumString_Helper.getCOMInterface
                    (_object_clone);
                return __ret;
            }
            catch (System.Exception ___e)
            {
                System.Exception _e = ___e;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(_e);
            }
            finally
            {
                if (_Exception != null)
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(_Exception);
            }
        }
        /// <summary>
        /// Only a nonzero success code waits for finally; other failures are translated and
        /// rethrown straight from the outer catch.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void
            Reset(IEnumString _java_obj)
        {
            Exception _Exception = null;
            try
            {
                try
                {
                    _java_obj.Reset();
                }
                catch (ComSuccessException __je)
                {
                    ComSuccessException ___je = (ComSuccessException)__je;
                    if (___je.getHResult() != 0)
                        _Exception = ___je;
                }
            }
            catch (System.Exception ___e)
            {
                System.Exception _e = ___e;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(_e);
            }
            finally
            {
                if (_Exception != null)
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(_Exception);
            }
        }
        /// <summary>
        /// celt is cast to int before it reaches the Java Skip, so in an unchecked context values
        /// above 2147483647 turn negative; for example, 4294967295 becomes -1.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void
            Skip(IEnumString _java_obj, uint celt)
        {
            Exception _Exception = null;
            try
            {
                int _int_celt = (int)celt;
                try
                {
                    _java_obj.Skip(_int_celt);
                }
                catch (ComSuccessException __je)
                {
                    ComSuccessException ___je = (ComSuccessException)__je;
                    if (___je.getHResult() != 0)
                        _Exception = ___je;
                }
            }
            catch (System.Exception ___e)
            {
                System.Exception _e = ___e;
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(_e);
            }
            finally
            {
                if (_Exception != null)
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(_Exception);
            }
        }
    }
}
