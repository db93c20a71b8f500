/*
 * Lets .NET callers reach a Java implementation of IClassFactory: each static method converts the
 * .NET arguments to Java types, calls the Java object, and converts the result back. A
 * ComSuccessException with a nonzero HRESULT is held until the finally block and then thrown as a
 * COM exception. One with HRESULT zero is dropped and the call returns normally. Any other
 * exception goes through COMMarshaller.getCOMException.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp.cor;

namespace com.ms.com.JCW
{
	/// <remarks>
	/// __IClassFactory_NCW_Helper
	/// </remarks>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class __IClassFactory_NCW_Helper
	{
		[JavaFlags(0x8001)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public __IClassFactory_NCW_Helper() {}

		[JavaFlags(0x8009)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static Object CreateInstance(IClassFactory _java_obj, Object pIID, ref System.Guid riid)
		{
			System.Exception __exception = null;
			try
			{
				IUnknown _tmp_pIID = COMMarshaller.toJavaIUnknown(pIID);
				_Guid _tmp_riid = COMMarshaller.toJavaGUID(riid);
				IUnknown ret = null;
				try {
					ret = _java_obj.CreateInstance(_tmp_pIID, _tmp_riid);
				}
				catch(ComSuccessException e) 
				{
					// When a success exception is caught, ret stays null, so the value returned is
					// the conversion of null.
					if (e.getHResult() != 0) __exception = e;
				}
				Object __ret = COMMarshaller.toSystemObject(ret);
				return __ret;
			}
			catch (System.Exception e)
			{
				throw COMMarshaller.getCOMException(e);
			} finally
			{
				// A throw here replaces the pending return above, and also replaces any exception
				// thrown from the outer catch.
				if (__exception != null)
					throw COMMarshaller.getCOMException(__exception);
			}
		}

		[JavaFlags(0x8009)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void LockServer(IClassFactory _java_obj, bool fLock)
		{
			System.Exception __exception = null;
			try
			{
				try {
					_java_obj.LockServer(fLock);
				}
				catch(ComSuccessException e) 
				{
					// Zero means plain success and is dropped; any other success code is kept so
					// the .NET caller still sees it.
					if (e.getHResult() != 0) __exception = e;
				}
				return;
			}
			catch (System.Exception e)
			{
				throw COMMarshaller.getCOMException(e);
			} finally
			{
				if (__exception != null)
					throw COMMarshaller.getCOMException(__exception);
			}
		}
	}
}
