/*
 * Lets callers holding ILWrappers types call a Java-side IParseDisplayName through one static
 * method, using the same scheme as the moniker helper methods. The bind context and display name
 * are converted to Java-side forms. A one-element int array starting at 0 collects the eaten
 * count, and __IMoniker_Helper.getCOMInterface converts the resulting moniker back.
 */
namespace com.ms.com.JCW {

	using System;
	using System.ComponentModel;

	[System.Runtime.InteropServices.ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class __IParseDisplayName_NCW_Helper {
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public __IParseDisplayName_NCW_Helper() {}

		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  global::com.ms.com.ILWrappers.IMoniker ParseDisplayName(IParseDisplayName _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, System.String  pszDisplayName, ref System.UInt32 pchEaten) {
			// A ComSuccessException with HRESULT 0 is swallowed and the moniker stays null. Any
			// other HRESULT is rethrown from finally after the result conversion, replacing any
			// exception raised later.
			System.Exception __jexception__ = null;
			global::com.ms.com.ILWrappers.IMoniker __result__ = null;
			try {
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			System.String local_pszDisplayName=global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pszDisplayName);
			int local__int_ArrayLength = (1);
if (local__int_ArrayLength < 0) throw new java.lang.NegativeArraySizeException();int[] local__int_pchEaten=new int[(local__int_ArrayLength)];
local__int_pchEaten[0] = 0;
			IMoniker local__int_moniker=null;

        try {
          local__int_moniker =  _java_obj.ParseDisplayName ( local_pbc, local_pszDisplayName, local__int_pchEaten );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 try {
// Writes the count into the caller's ref variable before the moniker is converted, so the caller
// sees it even if the method then throws. In an unchecked context the uint cast wraps a negative
// count, so -1 becomes 4294967295.
pchEaten=(uint) local__int_pchEaten[0];
}
catch (System.NullReferenceException) {
}
 global::com.ms.com.ILWrappers.IMoniker moniker = __IMoniker_Helper.getCOMInterface( local__int_moniker );
__result__ = moniker;
		}
		catch (System.Exception e) {
			throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
		}
		finally {
			if (__jexception__ != null)
			{
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception__);
			}
		}
		return __result__;
		}
	
	}
}
