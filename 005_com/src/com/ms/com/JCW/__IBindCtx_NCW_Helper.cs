/*
 * Lets runtime callers invoke a Java-side IBindCtx implementation. Each static method takes the
 * Java object plus runtime-typed arguments, converts the arguments to Java types, calls the
 * matching Java method and converts the result back. All methods share one error rule. A
 * ComSuccessException with HResult zero is swallowed, and the method returns whatever default its
 * result variable held. One with a nonzero HResult is kept in excep and thrown from the finally
 * block as a COM exception, replacing the normal return. Any other exception is converted by
 * COMMarshaller.getCOMException in the outer catch.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using System;
using com.ms.com;
using com.ms.com.ILWrappers;
using com.ms.vjsharp.com;
using com.ms.vjsharp.cor;

namespace com.ms.com.JCW
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ComVisible(false)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class __IBindCtx_NCW_Helper
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static global::com.ms.com.ILWrappers.IEnumString EnumObjectParam(IBindCtx _java_obj)
		{
			// Holds a nonzero-HResult success exception until the finally block, so conversion of
			// the result still runs before the call fails.
			System.Exception excep = null;
			try
			{
				IEnumString _ret = null;
				try
				{
					_ret = _java_obj.EnumObjectParam();
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				// Reached with _ret still null when the Java call raised a ComSuccessException, so
				// that null goes through getCOMInterface.
				global::com.ms.com.ILWrappers.IEnumString _retValue = __IEnumString_Helper.getCOMInterface(_ret);
				return _retValue;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				// Throwing from finally discards the return value already computed, so a nonzero
				// HResult reaches the caller as an exception.
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void GetBindOptions(IBindCtx _java_obj, ref global::com.ms.com.ILWrappers.BIND_OPTS pbindopts)
		{
			System.Exception excep = null;
			try
			{
				BIND_OPTS _temp__pbindopts = null;
				Object _temp_pbindopts = null;
				try
				{
					_temp_pbindopts = pbindopts;
				}
				catch (System.NullReferenceException)
				{
				}
				// The runtime struct is turned into a Java BIND_OPTS by BIND_OPTS.toJavaStruct.
				// The Java implementation fills it in, and its values are copied back through the
				// ref parameter afterwards, also when a zero-HResult ComSuccessException was
				// swallowed.
				_temp__pbindopts = (BIND_OPTS)BIND_OPTS.toJavaStruct(_temp_pbindopts);
				try
				{
					_java_obj.GetBindOptions(_temp__pbindopts);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				// Copies the Java implementation's values back to the runtime caller through the
				// ref parameter.
				pbindopts = (global::com.ms.com.ILWrappers.BIND_OPTS)_temp__pbindopts.getUrtStruct();
				return;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static Object GetObjectParam(IBindCtx _java_obj, String pszKey)
		{
			System.Exception excep = null;
			try
			{
				// The key is converted to a Java string before the call. The returned IUnknown, or
				// null after a swallowed success exception, is converted back to a runtime object.
				String _temp_pszKey = COMMarshaller.toJavaString(pszKey);
				IUnknown _ret = null;
				try
				{
					_ret = _java_obj.GetObjectParam(_temp_pszKey);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				Object _retValue = COMMarshaller.toSystemObject(_ret);
				return _retValue;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static global::com.ms.com.ILWrappers.IRunningObjectTable GetRunningObjectTable(IBindCtx _java_obj)
		{
			System.Exception excep = null;
			try
			{
				IRunningObjectTable _ret = null;
				try
				{
					_ret = _java_obj.GetRunningObjectTable();
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				// Returned interfaces are unwrapped to the runtime interface through the matching
				// helper's getCOMInterface, as in EnumObjectParam.
				global::com.ms.com.ILWrappers.IRunningObjectTable _retValue = __IRunningObjectTable_Helper.getCOMInterface(_ret);
				return _retValue;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void RegisterObjectBound(IBindCtx _java_obj, Object punk)
		{
			System.Exception excep = null;
			try
			{
				// The runtime object is converted to a Java IUnknown before the Java
				// implementation sees it.
				IUnknown _temp_punk = COMMarshaller.toJavaIUnknown(punk);
				try
				{
					_java_obj.RegisterObjectBound(_temp_punk);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				return;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void RegisterObjectParam(IBindCtx _java_obj, String pszKey, Object punk)
		{
			System.Exception excep = null;
			try
			{
				String _temp_pszKey = COMMarshaller.toJavaString(pszKey);
				IUnknown _temp_punk = COMMarshaller.toJavaIUnknown(punk);
				try
				{
					_java_obj.RegisterObjectParam(_temp_pszKey, _temp_punk);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				return;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void ReleaseBoundObjects(IBindCtx _java_obj)
		{
			System.Exception excep = null;
			try
			{
				try
				{
					_java_obj.ReleaseBoundObjects();
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				return;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void RevokeObjectBound(IBindCtx _java_obj, Object punk)
		{
			System.Exception excep = null;
			try
			{
				IUnknown _temp_punk = COMMarshaller.toJavaIUnknown(punk);
				try
				{
					_java_obj.RevokeObjectBound(_temp_punk);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				return;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static bool RevokeObjectParam(IBindCtx _java_obj, String pszKey)
		{
			System.Exception excep = null;
			try
			{
				String _temp_pszKey = COMMarshaller.toJavaString(pszKey);
				// Starts as false, which is what callers receive when the Java call ends in a
				// zero-HResult ComSuccessException.
				bool _ret = false;
				try
				{
					_ret = _java_obj.RevokeObjectParam(_temp_pszKey);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				return _ret;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32777)]
		public static void SetBindOptions(IBindCtx _java_obj, ref global::com.ms.com.ILWrappers.BIND_OPTS pbindopts)
		{
			System.Exception excep = null;
			try
			{
				BIND_OPTS _temp__pbindopts = null;
				Object _temp_pbindopts = null;
				try
				{
					_temp_pbindopts = pbindopts;
				}
				catch (System.NullReferenceException)
				{
				}
				// Same inbound conversion as GetBindOptions, but the ref parameter is never
				// written back here, so the runtime caller's struct is left as it was.
				_temp__pbindopts = (BIND_OPTS)BIND_OPTS.toJavaStruct(_temp_pbindopts);
				try
				{
					_java_obj.SetBindOptions(_temp__pbindopts);
				}
				catch (ComSuccessException _e)
				{
					if (_e.getHResult() != 0) excep = _e;
				}
				return;
			}
			catch (System.Exception _e)
			{
				throw COMMarshaller.getCOMException(_e);
			}
			finally
			{
				if (excep != null) throw COMMarshaller.getCOMException(excep);
			}
		}

		/// <summary>
		/// The class holds only static methods, so the public constructor has no state to set up.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(32769)]
		public  __IBindCtx_NCW_Helper()
		{
		}
	}
}
