/*
 * Lets COM-side callers invoke a Java IPropertyNotifySink implementation; each static method calls
 * the Java object and converts failures into COM exceptions through COMMarshaller.getCOMException.
 * A ComSuccessException whose HRESULT is 0 counts as plain success and is swallowed. A nonzero one
 * is held and rethrown from the finally block after the call finishes.
 */
using System.ComponentModel;

namespace com.ms.com.JCW
{
    [EditorBrowsableAttribute(EditorBrowsableState.Never)]
    [System.Runtime.InteropServices.ComVisibleAttribute((false))]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    public class __IPropertyNotifySink_NCW_Helper
    {
        /// <summary>
        /// The nonzero ComSuccessException is stored rather than thrown inside the inner catch, so
        /// the finally clause raises it. The outer catch does not see exceptions thrown from its
        /// own finally, so that exception is converted only once. Any other exception, such as one
        /// from a null _java_obj, is converted by the outer catch.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void OnChanged(global::com.ms.com.IPropertyNotifySink _java_obj, int dispID)
        {
            System.Exception throwable = null;
            try
            {
                try
                {
                    _java_obj.OnChanged(dispID);
                }
                catch (global::com.ms.com.ComSuccessException e){
                    int hr = e.getHResult();
                    if (hr != 0)
                    {
                        throwable = e;
                    }
                }
                return;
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

        /// <summary>
        /// Same exception handling as OnChanged, applied to OnRequestEdit.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(32777)]
        public static void OnRequestEdit(global::com.ms.com.IPropertyNotifySink _java_obj, int dispID)
        {
            System.Exception throwable = null;
            try
            {
                try
                {
                    _java_obj.OnRequestEdit(dispID);
                }
                catch (global::com.ms.com.ComSuccessException e){
                    int hr = e.getHResult();
                    if (hr != 0)
                    {
                        throwable = e;
                    }
                }
                return;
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
        public __IPropertyNotifySink_NCW_Helper()
        {
        }
    }
}
