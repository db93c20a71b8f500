/*
 * Lets COM-side callers reach a Java IROTData implementation. GetComparisonData gives the Java
 * method a new one-element array set to 0 and cbMax cast to int, copies that element back into the
 * ref parameter, and returns the Java method's result. A ComSuccessException with HRESULT 0 is
 * swallowed and leaves the result at 0. A nonzero one is rethrown through
 * COMMarshaller.getCOMException from the finally block, and any other exception is converted by
 * the outer catch.
 */
using System.ComponentModel;

namespace com.ms.com.JCW
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute((false))]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    public class __IROTData_NCW_Helper
    {
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static int GetComparisonData(global::com.ms.com.IROTData _java_obj, ref byte pbData, uint cbMax)
        {
            System.Exception throwable = null;
            try
            {
                int dimension0 = 1;
                if (dimension0 < 0)
                {
                    throw new java.lang.NegativeArraySizeException();
                }
                sbyte[] java_tempRef_pbData = new sbyte[dimension0];
                java_tempRef_pbData[0] = 0;
                // In an unchecked context a cbMax above int.MaxValue wraps to a negative int, for
                // example 4294967295 becomes -1.
                int java_tempRef_cbMax = (int) cbMax;
                int result = 0;
                try
                {
                    result = _java_obj.GetComparisonData(java_tempRef_pbData, java_tempRef_cbMax);
                }
                catch (global::com.ms.com.ComSuccessException e){
                    int hr = e.getHResult();
                    if (hr != 0)
                    {
                        throwable = e;
                    }
                }
                try
                {
                    // The byte is copied back even after a ComSuccessException was caught, so
                    // pbData receives whatever the Java method left in the array, or 0 if it
                    // stored nothing.
                    pbData = (byte) java_tempRef_pbData[0];
                }
                catch (System.NullReferenceException e){
                }
                return result;
            }
            catch (System.Exception e){
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
            }
            finally
            {
                if (throwable != null)
                {
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(throwable);
                }
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32769)]
        public __IROTData_NCW_Helper()
        {
        }
    }
}
