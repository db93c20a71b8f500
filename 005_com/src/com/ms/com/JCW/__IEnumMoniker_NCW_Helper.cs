/*
 * Adapts COM-side calls on IEnumMoniker (Clone, Reset and Skip) to a managed IEnumMoniker
 * implementation, which each static method receives as its first argument. A ComSuccessException
 * with HRESULT zero counts as success. One with any other HRESULT is kept and thrown from finally
 * through COMMarshaller.getCOMException. Any other exception is converted the same way in the
 * outer catch.
 */
namespace com.ms.com.JCW
{
	using System;
	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
public class __IEnumMoniker_NCW_Helper
{
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public __IEnumMoniker_NCW_Helper()
	{
		/* empty block */
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static global::com.ms.com.ILWrappers.IEnumMoniker Clone(IEnumMoniker _java_obj) 
	{
		// Set only for a nonzero success code. Finally throws it after the return value is
		// computed, so the caller gets the exception in place of the result.
		System.Exception __rtException = null;
		try
		{
			IEnumMoniker _java_ret = null;
			try
			{
				_java_ret = _java_obj.Clone();
			}
			catch (ComSuccessException e)
			{
				ComSuccessException _jimpl_je = e;
				ComSuccessException _jexpr0 = (ComSuccessException)_jimpl_je;
				// HRESULT zero is the ordinary success code and is simply dropped.
				if (_jexpr0.getHResult() != 0)
					__rtException = _jimpl_je;
			}
	
			// __IEnumMoniker_Helper.getCOMInterface maps null to null. That includes the null left
			// in _java_ret when Clone raised a success exception, and it raises ComError for an
			// object it cannot resolve.
			global::com.ms.com.ILWrappers.IEnumMoniker __rtRet = (global::com.ms.com.ILWrappers.IEnumMoniker)__IEnumMoniker_Helper.getCOMInterface(_java_ret);
			return __rtRet;
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			// Failures from the call or the unwrap are converted into COM-side exceptions before
			// they leave.
			throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_je);
		}
		finally
		{
			if (__rtException != null)
			{
				System.Exception _jimpl_je = __rtException;
				System.Exception _jimpl_jebase = _jimpl_je;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_jebase);
			}
		}
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void Reset(IEnumMoniker _java_obj) 
	{
		System.Exception __rtException = null;
		try
		{
			try
			{
				_java_obj.Reset();
			}
			catch (ComSuccessException e)
			{
				ComSuccessException _jimpl_je = e;
				ComSuccessException _jexpr0 = (ComSuccessException)_jimpl_je;
				if (_jexpr0.getHResult() != 0)
					__rtException = _jimpl_je;
			}
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_je);
		}
		finally
		{
			if (__rtException != null)
			{
				System.Exception _jimpl_je = __rtException;
				System.Exception _jimpl_jebase = _jimpl_je;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_jebase);
			}
		}
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static void Skip(IEnumMoniker _java_obj, uint celt) 
	{
		System.Exception __rtException = null;
		try
		{
			// The uint-to-int cast wraps in the default unchecked context: 2147483648 reaches Skip
			// as -2147483648.
			int _java_celt = (int)celt;
			try
			{
				_java_obj.Skip(_java_celt);
			}
			catch (ComSuccessException e)
			{
				ComSuccessException _jimpl_je = e;
				ComSuccessException _jexpr1 = (ComSuccessException)_jimpl_je;
				if (_jexpr1.getHResult() != 0)
					__rtException = _jimpl_je;
			}
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_je);
		}
		finally
		{
			// Rethrows a held nonzero success code after Skip has returned normally.
			if (__rtException != null)
			{
				System.Exception _jimpl_je = __rtException;
				System.Exception _jimpl_jebase = _jimpl_je;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_jebase);
			}
		}
	}
}
}
