/*
 * Exposes a Java IEnumSTATSTG implementation to the COM side. Each static method takes the Java
 * object, forwards one enumerator call with its arguments converted between unsigned COM types and
 * Java types, and then converts the results back. All four methods handle errors the same way. A
 * ComSuccessException with a nonzero HRESULT is held in a local and rethrown from finally, while
 * any other exception is translated at once through COMMarshaller.getCOMException. Clone passes
 * the cloned Java enumerator to __IEnumSTATSTG_Helper.getCOMInterface to obtain the COM-side
 * interface.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.ComponentModel;
using com.ms.vjsharp.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.cor;
namespace com.ms.com.JCW
{
    /// <summary>
    /// Forwards IEnumSTATSTG calls to a Java object.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    [ComVisible(false)]
    public class __IEnumSTATSTG_NCW_Helper
    {
         /// <summary>
         /// Define constructor.
         /// </summary>
        [JavaFlags(32769)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public __IEnumSTATSTG_NCW_Helper() 
        {
        }
        /// <summary>
        /// Returns the COM-side interface for a clone of the Java enumerator. If Clone reports a
        /// nonzero success HRESULT, _object_clone stays null and getCOMInterface(null) yields null.
        /// The finally block then throws, so the caller sees the translated exception instead of
        /// the null return.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::com.ms.com.ILWrappers.IEnumSTATSTG Clone(IEnumSTATSTG _java_obj)
        {
            // Holds a nonzero success code until finally runs; an HRESULT of zero counts as plain
            // success and is dropped.
            Exception _Exception = null;
            try
            {
                IEnumSTATSTG _object_clone = null;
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
                global::com.ms.com.ILWrappers.IEnumSTATSTG __ret = __IEnumSTATSTG_Helper.getCOMInterface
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
        /// Fetches through one-element Java arrays: one STATSTG slot and one count slot are
        /// allocated, handed to the Java Next, and read back into the ref parameters afterwards.
        /// Only the first slot of each array is copied back.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void Next(IEnumSTATSTG _java_obj, uint celt, ref global::com.ms.com.ILWrappers.STATSTG rgelt, ref uint pceltFetched)
        {
            Exception _Exception = null;
            try
            {
                // The unsigned count is reinterpreted as int; in an unchecked context 4294967295
                // becomes -1.
                int _int_celt = (int)celt;
                int _array_length_0 = 1;
                if (_array_length_0 < 0)
                    throw new java.lang.NegativeArraySizeException();
                STATSTG[] _array_rgelt = new STATSTG[_array_length_0];
                // Pre-filled with a fresh STATSTG so that getUrtStruct below has an object to read
                // even if the Java side writes nothing into the slot.
                _array_rgelt[0] = new STATSTG();
                _array_length_0 = 1;
                if (_array_length_0 < 0)
                    throw new java.lang.NegativeArraySizeException();
                int[] _array_u_pceltFetched = new int[_array_length_0];
                _array_u_pceltFetched[0] = 0;
                try
                {
                    _java_obj.Next(_int_celt, _array_rgelt, _array_u_pceltFetched);
                }
                catch (ComSuccessException __je)
                {
                    ComSuccessException ___je = (ComSuccessException)__je;
                    if (___je.getHResult() != 0)
                        _Exception = ___je;
                }
                // The results are assigned even when a nonzero success code was captured, so both
                // ref parameters are set before finally throws.
                rgelt = (global::com.ms.com.ILWrappers.STATSTG)_array_rgelt[0].getUrtStruct();
           
                try
                {
                    pceltFetched = (uint)_array_u_pceltFetched[0];
                }
                catch(System.NullReferenceException)
                {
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
        /// Forwards Reset. Only a nonzero success code is deferred to finally; any other exception
        /// is translated immediately in the outer catch.
        /// </summary>
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void Reset(IEnumSTATSTG _java_obj)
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
        [JavaFlags(32777)]
        [EditorBrowsable(EditorBrowsableState.Never)]
		public static void Skip(IEnumSTATSTG _java_obj, uint celt)
        {
            Exception _Exception = null;
            try
            {
                // Same int conversion as in Next, so large unsigned counts reach the Java Skip as
                // negative values.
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
