/*
 * Adapts calls made through the COM-side IEnumConnections shape to a managed IEnumConnections
 * implementation, which each static method takes as its first argument, converting argument and
 * result types on the way. Each method makes the call inside a nested try. A ComSuccessException
 * with HRESULT zero is ignored. One with a nonzero HRESULT is held and thrown from finally,
 * converted by COMMarshaller.getCOMException. Any other exception is converted the same way in the
 * outer catch. Clone passes its result through __IEnumConnections_Helper.getCOMInterface, so the
 * caller gets the COM interface rather than the managed object.
 */
namespace com.ms.com.JCW
{
	using System;
	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never), System.Runtime.InteropServices.ComVisible(false)]
public class __IEnumConnections_NCW_Helper
{
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public __IEnumConnections_NCW_Helper()
	{
		/* empty block */
	}
	
	/** @attribute System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never) */
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public static global::com.ms.com.ILWrappers.IEnumConnections Clone(IEnumConnections _java_obj) 
	{
		// Holds a ComSuccessException with a nonzero HRESULT so that finally can throw it once the
		// normal path has finished.
		System.Exception __rtException = null;
		try
		{
			IEnumConnections _java_ret = null;
			try
			{
				_java_ret = _java_obj.Clone();
			}
			catch (ComSuccessException e)
			{
				ComSuccessException _jimpl_je = e;
				ComSuccessException _jexpr0 = (ComSuccessException)_jimpl_je;
				// HRESULT zero is the plain success code, so only a nonzero code is kept for
				// rethrow. In both cases _java_ret stays null, because Clone did not return a
				// value.
				if (_jexpr0.getHResult() != 0)
					__rtException = _jimpl_je;
			}
	
			// Unwraps the managed enumerator to the COM interface that the caller receives; this
			// runs even when a success code was caught.
			global::com.ms.com.ILWrappers.IEnumConnections __rtRet = (global::com.ms.com.ILWrappers.IEnumConnections)__IEnumConnections_Helper.getCOMInterface(_java_ret);
			return __rtRet;
		}
		catch (System.Exception __jexception)
		{
			System.Exception _jimpl_jebase = __jexception;
			System.Exception _jimpl_je = _jimpl_jebase;
			// Any other failure, including one from the unwrap step, is turned into a COM-side
			// exception by COMMarshaller.
			throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException((System.Exception)_jimpl_je);
		}
		finally
		{
			// Runs after the return value has been computed, so a held nonzero success code
			// reaches the caller as an exception in place of the result.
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
	public static void Next(IEnumConnections _java_obj, uint cConnections, ref global::com.ms.com.ILWrappers.CONNECTDATA rgcd, ref uint pcFetched) 
	{
		System.Exception __rtException = null;
		try
		{
			// The uint count is cast to int. In the default unchecked context a count above
			// int.MaxValue wraps, so 4294967295 becomes -1.
			int _java_cConnections = (int)cConnections;
			// Only a one-element array is built, so at most one CONNECTDATA reaches the caller
			// through rgcd, whatever cConnections asks for. Element 0 is created up front so that
			// getUrtStruct below has a non-null object even if Next does not replace it.
			CONNECTDATA[] _java_rgcd = new CONNECTDATA[1];
			_java_rgcd[0] = new CONNECTDATA();
			// The fetched count starts at 0, so a callee that never writes it reports 0 to the
			// caller.
			int[] _java_pcFetched = new int[1];
			_java_pcFetched[0] = 0;
			try
			{
				_java_obj.Next(_java_cConnections, _java_rgcd, _java_pcFetched);
			}
			catch (ComSuccessException e)
			{
				ComSuccessException _jimpl_je = e;
				ComSuccessException _jexpr2 = (ComSuccessException)_jimpl_je;
				if (_jexpr2.getHResult() != 0)
					__rtException = _jimpl_je;
			}
	
			// The out values are copied back even after a success code was held, so rgcd and
			// pcFetched are set before finally throws.
			rgcd = (global::com.ms.com.ILWrappers.CONNECTDATA)_java_rgcd[0].getUrtStruct();
			try
			{
				pcFetched = (uint)_java_pcFetched[0];
			}
			catch (System.NullReferenceException e)
			{
				System.NullReferenceException _jimpl_je = e;
				System.NullReferenceException _jexpr1 = (System.NullReferenceException)_jimpl_je;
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
			// As in Clone, a held nonzero success code surfaces here as the converted COM
			// exception.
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
	public static void Reset(IEnumConnections _java_obj) 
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
	public static void Skip(IEnumConnections _java_obj, uint cConnections) 
	{
		System.Exception __rtException = null;
		try
		{
			// Same unchecked uint-to-int cast as in Next: a count above int.MaxValue reaches Skip
			// as a negative number.
			int _java_cConnections = (int)cConnections;
			try
			{
				_java_obj.Skip(_java_cConnections);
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
