/*
 * Static helpers over .NET COM interop for Java-style callers. Most methods first unwrap their
 * argument with COMMarshaller.toSystemObject, then obtain an IUnknown pointer with
 * Marshal.GetIUnknownForObject, query or compare it, and release each pointer they obtain.
 * Pointers cross the API as int values and are widened to IntPtr internally. Threading helpers put
 * the current thread into an STA or start a Java thread in an MTA.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using com.ms.dll;
using com.ms.vjsharp;
using System.Security.Permissions;

namespace com.ms.com
{
	/// <summary>	 ComLib implements useful COM calls as static methods
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand,Name="FullTrust")][PermissionSet(SecurityAction.LinkDemand,Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand,Name="FullTrust")]	public class ComLib
	{
		[DllImport("ole32", EntryPoint="CoFreeUnusedLibraries", CharSet=CharSet.Ansi)]
		[global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern void CoFreeUnusedLibraries();
		public static readonly _Guid IID_IUnknown = new _Guid(VJSlibConsts.getString(1891));
		public static readonly _Guid IID_IDispatch = new _Guid(VJSlibConsts.getString(1892));
		[global::com.ms.vjsharp.cor.JavaFlags(4122)]
		internal const int ApartmentThreaded = 4;
		[global::com.ms.vjsharp.cor.JavaFlags(4122)]
		internal const int FreeThreaded = 8;

		/// <summary>
		/// Not supported; always throws a ComFailException.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(12)]
		public static void setDataWrapperSize(System.Object DataWrapper, int cb) 
		{throw new ComFailException(VJSlibString.getString(10073));}

		/// <summary>
		/// Looks up the field offset on the object's runtime class through DllLib.offsetOf.
		/// </summary>
		public static int jcdwOffsetOf(System.Object jcdw, System.String fieldName) 
		{
			return global::com.ms.dll.DllLib.offsetOf(global::com.ms.vjsharp.lang.ObjectImpl.getClass(jcdw), fieldName);
		}
		
		public static int jcdwClassOffsetOf(java.lang.Class cls, System.String fieldName) 
		{
			return global::com.ms.dll.DllLib.offsetOf(cls, fieldName);
		}
		
		public static System.Object makeProxyRef(System.Object o) 
		{
			return global::com.ms.vjsharp.com.COMMarshaller.makeProxy(o);
		}

		
		/// <summary>
		/// Objects that do not unwrap to a runtime-callable wrapper are left untouched; for
		/// wrappers, ReleaseComObject drops one wrapper reference.
		/// </summary>
		public static void  release(System.Object o) 
		{
			System.Object native = global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(o);
			if (System.Runtime.InteropServices.Marshal.IsComObject(native))
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject(native);
			}
		}
		
		public static void  declareMessagePumpThread() 
		{
			System.Threading.Thread thrd = System.Threading.Thread.CurrentThread;
			// The apartment state is assigned only when it is not already STA.
			if (!thrd.ApartmentState.Equals(System.Threading.ApartmentState.STA))
				thrd.ApartmentState = System.Threading.ApartmentState.STA;
		}
		
		public static void  freeUnusedLibraries() 
		{
			CoFreeUnusedLibraries();
		}
		
		public static _Guid getGuidOf(java.lang.Class cls) 
		{
			return null;
		}

		public static bool  supportsInterface(System.Object pComObject, _Guid iid) 
		{
			// Objects that are not IUnknown instances report false without touching COM.
			if (!global::com.ms.com.JCW.__IUnknown_Helper.IsInstanceOf(pComObject))
				return false;
			
			// GetIUnknownForObject adds a reference, which the Release call after the query gives
			// back.
			IntPtr ptrIn = Marshal.GetIUnknownForObject(global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(pComObject));
			if (ptrIn.Equals((System.IntPtr)0))
				return false;
			
			IntPtr ptrOut = (System.IntPtr)0;
			System.Guid guidIID = new System.Guid(iid.ToString());
			// On failure ptrOut stays zero, so the method reports false; on success the extra
			// reference from the query is released before returning true.
			Marshal.QueryInterface(ptrIn, ref guidIID, out ptrOut);
			Marshal.Release(ptrIn);
			if (ptrOut.ToInt32() != 0)
			{
				Marshal.Release(ptrOut);
				return true;
			}
			return false;
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public static bool  ownsCleanup(System.Object structObj) 
		{
			return true;
		}
		
		public static System.Object ptrToStruct(java.lang.Class structClass, int ptr) 
		{
			// Copies the native memory at ptr into a new instance of the class's .NET type.
			return System.Runtime.InteropServices.Marshal.PtrToStructure(new System.IntPtr(ptr), structClass.ToType());
		}
		
		public static System.Object ptrToUnknown(java.lang.Class unknownClass, int ptr, bool isFreeThreaded) 
		{
			object obj;
			
			// A zero pointer or a pointer that yields no object both give null.
			if (ptr == 0)
				return null;
			obj = System.Runtime.InteropServices.Marshal.GetObjectForIUnknown(new IntPtr(ptr));
			if (obj == null)
				return null;
			
			System.Object obj2 = null;
			try
			{
				System.Type type = unknownClass.ToType();
				// Interfaces and classes are converted by different static methods, chosen by name
				// and invoked with the runtime-callable wrapper as the only argument.
				System.String methodName = unknownClass.isInterface() ? VJSlibConsts.getString(1893) : VJSlibConsts.getString(1894);
				System.Object[] parameters = new System.Object[] { obj };
				obj2 = type.InvokeMember(methodName, System.Reflection.BindingFlags.InvokeMethod, null, null, parameters, null, null, null);
			}
			catch (System.Exception)
			{
				// Any failure during the reflective call, including a missing method, gives null
				// instead of an exception.
				obj2 = null;
			}
			// The wrapper obtained above is released in both the success and the failure path.
			Marshal.ReleaseComObject(obj);
			return obj2;
		}
		
		public static int unknownToPtr(System.Object obj, _Guid iid) 
		{
			IntPtr ptra;
			IntPtr ptrb;
			
			ptra = Marshal.GetIUnknownForObject(global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(obj));
			if (ptra.Equals((System.IntPtr)0))
				return 0;
			ptrb = (System.IntPtr)0;
			System.Guid guidIID = iid.getSysGuid();
			// The queried pointer keeps its added reference and is handed to the caller, who can
			// return it with ptrRelease; a failed query leaves ptrb at zero, so 0 is returned.
			Marshal.QueryInterface(ptra, ref guidIID, out ptrb);
			Marshal.Release(ptra);
			
			return ptrb.ToInt32();
		}
		
		public static int ptrRelease(int ptr) 
		{
			// Returns the reference count that Marshal.Release reports after the release.
			return Marshal.Release(new IntPtr(ptr));
		}
		
		public static bool  isEqualUnknown(System.Object o1, System.Object o2) 
		{
			System.IntPtr ptra;
			System.IntPtr ptrb;
			
			ptra = Marshal.GetIUnknownForObject(global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(o1));
			ptrb = Marshal.GetIUnknownForObject(global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(o2));
			
			// Both references are released before the comparison; only the numeric addresses are
			// compared afterwards, so two wrappers of the same COM identity compare equal.
			if (!ptra.Equals((System.IntPtr)0))
				Marshal.Release(ptra);
			
			if (!ptrb.Equals((System.IntPtr)0))
				Marshal.Release(ptrb);
			
			if (ptra.ToInt32() == ptrb.ToInt32())
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// This function has been deprecated.  Please use ComLib.threadStartMTA instead.
		/// </summary>
		public static void  startMTAThread(java.lang.Thread thd) 
		{
			thd.startMTA();
		}
		
		public static void  threadStartMTA(java.lang.Thread thd) 
		{
			thd.startMTA();
		}
		
		public ComLib() 
		{
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")][global::com.ms.vjsharp.cor.JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone() 
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString() 
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
