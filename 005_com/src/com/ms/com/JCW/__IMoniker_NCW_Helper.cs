/*
 * Adapts a Java-side IMoniker for callers that hold the ILWrappers forms of the COM types. Each
 * static method takes the Java-side object as _java_obj and converts its ILWrappers arguments into
 * Java-side wrappers through the matching helper class or COMMarshaller. It then calls the
 * same-named method and converts the result back with COMMarshaller or a helper's getCOMInterface.
 * All methods share one error scheme: a ComSuccessException with HRESULT 0 is swallowed and
 * processing goes on with the result still at its initial null, zero or false value. One with any
 * other HRESULT is held in __jexception__ and rethrown from finally, and every other exception is
 * rethrown through COMMarshaller.getCOMException. The class has no fields, so its methods can be
 * called in any order.
 */
namespace com.ms.com.JCW {

	using System;
	using System.ComponentModel;

	[System.Runtime.InteropServices.ComVisible(false)]
[EditorBrowsable(EditorBrowsableState.Never)]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]	
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class __IMoniker_NCW_Helper {
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
		public __IMoniker_NCW_Helper() {}

		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  Object BindToObject(IMoniker _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, global::com.ms.com.ILWrappers.IMoniker  pmkToLeft, ref System.Guid riidResult) {
			// Holds a ComSuccessException with a nonzero HRESULT until the finally block.
			// Rethrowing there lets the result conversion below run first. A throw from finally
			// also replaces any exception already leaving the outer catch, so this stored one is
			// what the caller sees.
			System.Exception __jexception__ = null;
			System.Object __result__ = null;
			try {
			// Any exception raised while converting the arguments, such as a failed cast, reaches
			// the outer catch and leaves as a COM exception before the Java-side method is ever
			// called.
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			IMoniker local_pmkToLeft=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkToLeft);
			// The ref Guid is only read: its value is converted to a Java-side _Guid, and the
			// caller's variable is never written back.
			_Guid local_riidResult=global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(riidResult);
			IUnknown local__int_result=null;

        try {
          local__int_result =  _java_obj.BindToObject ( local_pbc, local_pmkToLeft, local_riidResult );
        }
        catch (ComSuccessException ex) {
          // With HRESULT 0 the exception is dropped and local__int_result stays null, so the
          // conversion below runs on null; any other HRESULT is kept for the finally block.
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 // This conversion runs even when __jexception__ is set, but the finally block then throws and the
 // converted value is never returned.
 Object boundObject = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(local__int_result);
			__result__ = boundObject;
		}
		catch (System.Exception e) {
			throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(e);
		}
		finally {
			// Runs after the try has completed normally, so a stored nonzero success HRESULT turns
			// an otherwise finished call into a thrown exception.
			if (__jexception__ != null)
			{
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jexception__);
			}
		}
		return __result__;
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  Object BindToStorage(IMoniker _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, global::com.ms.com.ILWrappers.IMoniker  pmkToLeft, ref System.Guid riid) {
			System.Exception __jexception__ = null;
			System.Object __result__ = null;
			try {
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			IMoniker local_pmkToLeft=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkToLeft);
			_Guid local_riid=global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(riid);
			IUnknown local__int_result=null;

        try {
          local__int_result =  _java_obj.BindToStorage ( local_pbc, local_pmkToLeft, local_riid );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 Object storage = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(local__int_result);
			__result__ = storage;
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  global::com.ms.com.ILWrappers.IMoniker ComposeWith(IMoniker _java_obj, global::com.ms.com.ILWrappers.IMoniker  pmkRight, bool  fOnlyIfNotGeneric) {
			System.Exception __jexception__ = null;
			global::com.ms.com.ILWrappers.IMoniker __result__ = null;
			try {
			IMoniker local_pmkRight=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkRight);
			System.Boolean local_fOnlyIfNotGeneric=fOnlyIfNotGeneric;
			IMoniker local__int_composite=null;

        try {
          local__int_composite =  _java_obj.ComposeWith ( local_pmkRight, local_fOnlyIfNotGeneric );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 global::com.ms.com.ILWrappers.IMoniker composite = __IMoniker_Helper.getCOMInterface( local__int_composite );
			__result__ = composite;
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  global::com.ms.com.ILWrappers.IEnumMoniker Enum(IMoniker _java_obj, bool  fForward) {
			System.Exception __jexception__ = null;
			global::com.ms.com.ILWrappers.IEnumMoniker __result__ = null;
			try {
			IEnumMoniker local__int_enumResult=null;

        try {
          local__int_enumResult =  _java_obj.Enum ( fForward );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 global::com.ms.com.ILWrappers.IEnumMoniker enumResult = __IEnumMoniker_Helper.getCOMInterface( local__int_enumResult );
			__result__ = enumResult;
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  System.Guid GetClassID(IMoniker _java_obj) {
			System.Exception __jexception__ = null;
			System.Guid __result__ = new System.Guid();
			try {
          _Guid local__int_clsidHolder=null;
        try {
          local__int_clsidHolder =  _java_obj.GetClassID (  );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 // toSystemGUID receives null when the call ended in a ComSuccessException with HRESULT 0, since
 // local__int_clsidHolder is only assigned by a call that returns.
 System.Guid clsid = global::com.ms.vjsharp.com.COMMarshaller.toSystemGUID(local__int_clsidHolder);
			__result__ = clsid;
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  System.String GetDisplayName(IMoniker _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, global::com.ms.com.ILWrappers.IMoniker  pmkToLeft) {
			System.Exception __jexception__ = null;
			System.String __result__ = null;
			try {
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			IMoniker local_pmkToLeft=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkToLeft);
			System.String local__int_result=null;

        try {
          local__int_result =  _java_obj.GetDisplayName ( local_pbc, local_pmkToLeft );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 System.String displayName = global::com.ms.vjsharp.com.COMMarshaller.toSystemString(local__int_result);
			__result__ = displayName;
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  ulong GetSizeMax(IMoniker _java_obj) {
			System.Exception __jexception__ = null;
			ulong __result__ = new ulong();
			try {
			System.UInt64 local__int_pcbsizeHolder=0;

        try {
          // The explicit cast lets a signed value wrap instead of failing in an unchecked context;
          // for example, a signed 64-bit -1 would arrive as 18446744073709551615.
          local__int_pcbsizeHolder =  (ulong) _java_obj.GetSizeMax (  );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
			// With a swallowed HRESULT 0 this returns 0, the value local__int_pcbsizeHolder was
			// initialised with.
			__result__ = local__int_pcbsizeHolder;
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  System.Int64 GetTimeOfLastChange(IMoniker _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, global::com.ms.com.ILWrappers.IMoniker  pmkToLeft) {
			System.Exception __jexception__ = null;
			System.Int64 __result__ = new System.Int64();
			try {
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			IMoniker local_pmkToLeft=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkToLeft);
			long local__int_result=0;

        try {
          // The long passes through with no conversion on either side, so its units are whatever
          // the Java-side method returns.
          local__int_result =  _java_obj.GetTimeOfLastChange ( local_pbc, local_pmkToLeft );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
			__result__ = local__int_result;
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  System.Int32 Hash(IMoniker _java_obj) {
			System.Exception __jexception__ = null;
			System.Int32 __result__ = new System.Int32();
			try {
			System.Int32 local__int_pdwHashHolder=0;

        try {
          local__int_pdwHashHolder =  _java_obj.Hash (  );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
			// Returns 0 when the call ends in a ComSuccessException with HRESULT 0, because the
			// holder keeps its initial value.
			__result__ = local__int_pdwHashHolder;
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  global::com.ms.com.ILWrappers.IMoniker Inverse(IMoniker _java_obj) {
			System.Exception __jexception__ = null;
			global::com.ms.com.ILWrappers.IMoniker __result__ = null;
			try {
			IMoniker local__int_pInverseHolder=null;

        try {
          local__int_pInverseHolder =  _java_obj.Inverse (  );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 global::com.ms.com.ILWrappers.IMoniker inverse = __IMoniker_Helper.getCOMInterface( local__int_pInverseHolder );
			__result__ = inverse;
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  System.Boolean IsDirty(IMoniker _java_obj) {
			System.Exception __jexception__ = null;
			System.Boolean __result__ = new System.Boolean();
			try {

        try {
          // The call's value is stored straight into __result__, so a ComSuccessException with
          // HRESULT 0 makes the method return false.
          __result__ =  _java_obj.IsDirty (  );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  System.Boolean IsEqual(IMoniker _java_obj, global::com.ms.com.ILWrappers.IMoniker  pmkOtherMoniker) {
			System.Exception __jexception__ = null;
			System.Boolean __result__ = new System.Boolean();
			try {
			// The comparison itself is left to the Java-side IsEqual; this method only wraps
			// pmkOtherMoniker for it and reports its boolean.
			IMoniker local_pmkOtherMoniker=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkOtherMoniker);

        try {
          __result__ =  _java_obj.IsEqual ( local_pmkOtherMoniker );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  System.Boolean IsRunning(IMoniker _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, global::com.ms.com.ILWrappers.IMoniker  pmkToLeft, global::com.ms.com.ILWrappers.IMoniker  pmkNewlyRunning) {
			System.Exception __jexception__ = null;
			System.Boolean __result__ = new System.Boolean();
			try {
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			IMoniker local_pmkToLeft=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkToLeft);
			// Each of the three inputs is converted on its own, so pmkNewlyRunning goes through
			// the same wrapper call as pmkToLeft.
			IMoniker local_pmkNewlyRunning=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkNewlyRunning);

        try {
          __result__ =  _java_obj.IsRunning ( local_pbc, local_pmkToLeft, local_pmkNewlyRunning );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  System.Boolean IsSystemMoniker(IMoniker _java_obj, ref System.UInt32 pdwMksys) {
			System.Exception __jexception__ = null;
			System.Boolean __result__ = new System.Boolean();
			try {
			// A one-element int array serves as the output cell that the Java-side method fills
			// in. It starts at 0, and the incoming value of pdwMksys is never read.
			int local__int_ArrayLength = (1);
if (local__int_ArrayLength < 0) throw new java.lang.NegativeArraySizeException();int[] local__int_pdwMksys=new int[(local__int_ArrayLength)];
local__int_pdwMksys[0] = 0;

        try {
          __result__ =  _java_obj.IsSystemMoniker ( local__int_pdwMksys );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 try {
// Copies the cell even when __jexception__ is set; because pdwMksys is a ref parameter, the caller
// sees this write even though the method then throws. In an unchecked context the uint cast wraps
// negatives, so -1 becomes 4294967295.
pdwMksys=(uint) local__int_pdwMksys[0];
}
catch (System.NullReferenceException) {
}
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
	
		[EditorBrowsable(EditorBrowsableState.Never)]
[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
		public static  void Load(IMoniker _java_obj, global::com.ms.com.ILWrappers.IStream  pstm) {
			System.Exception __jexception__ = null;
			try {
			IStream local_pstm=__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);

        try {
          _java_obj.Load ( local_pstm );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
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
		}
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  global::com.ms.com.ILWrappers.IMoniker ParseDisplayName(IMoniker _java_obj, global::com.ms.com.ILWrappers.IBindCtx  pbc, global::com.ms.com.ILWrappers.IMoniker  pmkToLeft, System.String  pszDisplayName, ref System.UInt32 pchEaten) {
			System.Exception __jexception__ = null;
			global::com.ms.com.ILWrappers.IMoniker __result__ = null;
			try {
			IBindCtx local_pbc=__IBindCtx_Helper.getJavaCOMInterfaceWrapper(pbc);
			IMoniker local_pmkToLeft=__IMoniker_Helper.getJavaCOMInterfaceWrapper(pmkToLeft);
			System.String local_pszDisplayName=global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pszDisplayName);
			// pchEaten uses the same one-element cell as IsSystemMoniker: it starts at 0 and the
			// caller's incoming value is ignored. The count the Java side writes is copied back as
			// uint before the moniker is converted.
			int local__int_ArrayLength = (1);
if (local__int_ArrayLength < 0) throw new java.lang.NegativeArraySizeException();int[] local__int_pchEaten=new int[(local__int_ArrayLength)];
local__int_pchEaten[0] = 0;
			IMoniker local__int_moniker=null;

        try {
          local__int_moniker =  _java_obj.ParseDisplayName ( local_pbc, local_pmkToLeft, local_pszDisplayName, local__int_pchEaten );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
 try {
pchEaten=(uint) local__int_pchEaten[0];
}
catch (System.NullReferenceException) {
}
 // The moniker is converted after pchEaten has been written, so a failed conversion still leaves
 // the updated count in the caller's variable.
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
	
		[global::com.ms.vjsharp.cor.JavaFlags(0x8009)]
[EditorBrowsable(EditorBrowsableState.Never)]
		public static  void Save(IMoniker _java_obj, global::com.ms.com.ILWrappers.IStream  pstm, bool  fClearDirty) {
			System.Exception __jexception__ = null;
			try {
			IStream local_pstm=__IStream_Helper.getJavaCOMInterfaceWrapper(pstm);
			System.Boolean local_fClearDirty=fClearDirty;

        try {
          _java_obj.Save ( local_pstm, local_fClearDirty );
        }
        catch (ComSuccessException ex) {
          if (ex.getHResult() != 0) __jexception__ = ex;
        }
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
		}
	
	}
}
