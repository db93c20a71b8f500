/*
 * Lets .NET callers reach a Java-side IPersistStream: each static method takes the Java object,
 * converts any .NET argument to its Java form, calls the matching method and converts the result
 * back. When the Java call ends in a ComSuccessException with a nonzero HResult, that exception is
 * held in pendingError, and the finally block throws it as a COM exception after the normal return
 * value has been computed, so the caller never receives that value. A zero HResult counts as plain
 * success, and the default value is returned. Every other exception, including one thrown during
 * argument or result conversion, is turned into a COM exception by COMMarshaller.getCOMException.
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
    public class __IPersistStream_NCW_Helper
    {
        /// <summary>
        /// Holds no state; all the work is done in the static methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32769)]
        public __IPersistStream_NCW_Helper()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static Guid GetClassID(global::com.ms.com.JCW.IPersistStream _java_obj)
        {
            global::System.Exception pendingError = null;
            try
            {
                // Stays null if the call ends in a ComSuccessException, and the conversion below
                // then runs on that null.
                _Guid classId = null;
                try
                {
                    classId = _java_obj.GetClassID();
                }
                catch (global::com.ms.com.ComSuccessException e)
                {
                    // A zero HResult carries nothing to report, so the exception is dropped and
                    // execution goes on to the conversion.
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
                // Throwing from finally discards the value being returned. For example, with
                // HResult 1 the converted result is computed and then replaced by the COM
                // exception built from the held exception.
                if (pendingError != null)
                    throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(pendingError);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static ulong GetSizeMax(global::com.ms.com.JCW.IPersistStream _java_obj)
        {
            global::System.Exception pendingError = null;
            try
            {
                ulong sizeMax = 0UL;
                try
                {
                    // The Java long is cast to ulong; in an unchecked context a negative value
                    // wraps around, so -1 becomes 18446744073709551615.
                    sizeMax = (ulong)_java_obj.GetSizeMax();
                }
                catch (global::com.ms.com.ComSuccessException e)
                {
                    if (e.getHResult() != 0)
                        pendingError = e;
                }
                // With a zero-HResult success exception, this returns the initial 0.
                return sizeMax;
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static bool IsDirty(global::com.ms.com.JCW.IPersistStream _java_obj)
        {
            global::System.Exception pendingError = null;
            try
            {
                bool dirty = false;
                try
                {
                    dirty = _java_obj.IsDirty();
                }
                catch (global::com.ms.com.ComSuccessException e)
                {
                    if (e.getHResult() != 0)
                        pendingError = e;
                }
                // Returns false when the call ended in a zero-HResult success exception.
                return dirty;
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static void Load(global::com.ms.com.JCW.IPersistStream _java_obj, global::com.ms.com.ILWrappers.IStream pstm)
        {
            global::System.Exception pendingError = null;
            try
            {
                // The .NET stream is wrapped for Java inside the outer try, so a wrapping failure
                // also reaches the caller as a COM exception.
                global::com.ms.com.IStream javaStream = global::com.ms.com.JCW.__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                try
                {
                    _java_obj.Load(javaStream);
                }
                catch (global::com.ms.com.ComSuccessException e)
                {
                    if (e.getHResult() != 0)
                        pendingError = e;
                }
                return;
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

        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(32777)]
        public static void Save(global::com.ms.com.JCW.IPersistStream _java_obj, global::com.ms.com.ILWrappers.IStream pstm, bool fClearDirty)
        {
            global::System.Exception pendingError = null;
            try
            {
                global::com.ms.com.IStream javaStream = global::com.ms.com.JCW.__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
                try
                {
                    // fClearDirty is passed through unchanged; any pending nonzero HResult is
                    // raised after this returns.
                    _java_obj.Save(javaStream, fClearDirty);
                }
                catch (global::com.ms.com.ComSuccessException e)
                {
                    if (e.getHResult() != 0)
                        pendingError = e;
                }
                return;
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
