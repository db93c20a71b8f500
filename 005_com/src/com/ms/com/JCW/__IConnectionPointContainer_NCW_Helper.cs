/*
 * Lets .NET callers reach a Java implementation of IConnectionPointContainer. Each static method
 * converts .NET arguments to Java types, calls the Java object, and turns its Java-side result
 * into the .NET interface through the IEnumConnectionPoints or IConnectionPoint helper. A
 * ComSuccessException with a nonzero HRESULT is stored and thrown as a COM exception from the
 * finally block, which discards the converted result. One with HRESULT zero is dropped. Any other
 * exception is mapped by COMMarshaller.getCOMException.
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
	/// __IConnectionPointContainer_NCW_Helper
	/// </remarks>
	[ComVisible(false)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class __IConnectionPointContainer_NCW_Helper
	{
		[JavaFlags(0x8001)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public __IConnectionPointContainer_NCW_Helper() {}

		[JavaFlags(0x8009)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::com.ms.com.ILWrappers.IEnumConnectionPoints EnumConnectionPoints(IConnectionPointContainer _java_obj)
		{
			System.Exception __exception = null;
			try
			{
				IEnumConnectionPoints ret = null;
				try {
					ret = _java_obj.EnumConnectionPoints();
				}
				catch(ComSuccessException e) 
				{
					// Zero means plain success and is dropped; for any other code ret stays null
					// and the stored exception is raised in the finally block.
					if (e.getHResult() != 0) __exception = e;
				}
				// ret may be null here, either from the Java method or because a success exception
				// was caught.
				global::com.ms.com.ILWrappers.IEnumConnectionPoints __ret = __IEnumConnectionPoints_Helper.getCOMInterface(ret);
				return __ret;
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

		[JavaFlags(0x8009)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::com.ms.com.ILWrappers.IConnectionPoint FindConnectionPoint(IConnectionPointContainer _java_obj, ref System.Guid riid)
		{
			System.Exception __exception = null;
			try
			{
				// Only the incoming GUID is converted; riid is never written back, even though it
				// is passed by reference.
				_Guid _tmp_riid = COMMarshaller.toJavaGUID(riid);
				IConnectionPoint ret = null;
				try {
					ret = _java_obj.FindConnectionPoint(_tmp_riid);
				}
				catch(ComSuccessException e) 
				{
					if (e.getHResult() != 0) __exception = e;
				}
				// The result is converted even when a success exception is pending, but a pending
				// exception is still thrown in place of this return.
				global::com.ms.com.ILWrappers.IConnectionPoint __ret = __IConnectionPoint_Helper.getCOMInterface(ret);
				return __ret;
			}
			catch (System.Exception e)
			{
				throw COMMarshaller.getCOMException(e);
			} finally
			{
				// A throw here replaces both the return above and any exception raised by the
				// outer catch.
				if (__exception != null)
					throw COMMarshaller.getCOMException(__exception);
			}
		}
	}
}
