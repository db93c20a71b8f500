/*
 * Lets .NET callers get the class ID from a Java-side IPersist. The Java _Guid is converted to a
 * System Guid, and a ComSuccessException with a nonzero HResult is held and rethrown from finally
 * as a COM exception, which replaces the computed value. A zero HResult is treated as success. Any
 * other exception is turned into a COM exception by COMMarshaller.getCOMException.
 */
namespace com.ms.com.JCW
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;

    using global::com.ms.com.ILWrappers;
    using global::com.ms.vjsharp.com;
    using global::com.ms.vjsharp.cor;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [ComVisible(false)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    public class __IPersist_NCW_Helper
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public __IPersist_NCW_Helper()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static Guid GetClassID(global::com.ms.com.JCW.IPersist _java_obj)
        {
            global::System.Exception pendingError = null;
            try
            {
                // Stays null when the call ends in a success exception, so toSystemGUID is then
                // given null.
                _Guid classId = null;
                try
                {
                    classId = _java_obj.GetClassID();
                }
                catch (global::com.ms.com.ComSuccessException e)
                {
                    if (e.getHResult() != 0)
                        pendingError = e;
                }
                Guid result = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(classId);
                return result;
            }
            catch (global::System.Exception ex)
            {
                throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(ex);
            }
            finally
            {
                if (pendingError != null)
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(pendingError);
            }
        }
    }
}
