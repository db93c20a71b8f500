/*
 * Presents a .NET ILWrappers.IStream to Java code as a Java IStream, and converts stream
 * references between the two forms. Each instance wraps one .NET stream in __obj; its methods cast
 * Java's signed ints and longs to the unsigned types the .NET interface takes, call the stream,
 * copy results back into Java-style arrays or structures, and convert any exception through
 * COMMarshaller.getJavaException. Read and Write go through COMMethodMarshaller instead. The
 * static methods find the .NET stream behind a Java-side object or wrap a .NET stream for Java,
 * reusing an existing Java object when the stream is itself a wrapper around one. The class
 * wrapper tied to a helper is either supplied at construction or created lazily by getJCCW.
 */
using System;

namespace com.ms.com.JCW
{
	using ComVisibleAttribute = System.Runtime.InteropServices.ComVisibleAttribute;
	using ILWrappers = global::com.ms.com.ILWrappers;
	using COMMarshaller = global::com.ms.vjsharp.com.COMMarshaller;
	using COMMethodMarshaller = global::com.ms.vjsharp.com.COMMethodMarshaller;
	using INETCallableWrapper = global::com.ms.vjsharp.com.INETCallableWrapper;
	using IJavaCOMClassWrapper = global::com.ms.vjsharp.com.IJavaCOMClassWrapper;
	using IJavaCOMInterfaceWrapper = global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper;
	using ICOMAccessable = global::com.ms.vjsharp.com.ICOMAccessable;

	using EditorBrowsable = System.ComponentModel.EditorBrowsableAttribute;
	using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;
	using PermissionSet = System.Security.Permissions.PermissionSetAttribute;
	using SecurityAction = System.Security.Permissions.SecurityAction;

	[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
	[ PermissionSet(SecurityAction.LinkDemand, Name="FullTrust") ]
	[ PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust") ]
	[global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IStream;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]
	public class __IStream_Helper : IStream, IJavaCOMInterfaceWrapper
	{
		/// <summary>
		/// The wrapped .NET stream that every instance method forwards to; set once by a
		/// constructor.
		/// </summary>
		private ILWrappers.IStream __obj;
		/// <summary>
		/// The class wrapper behind this helper; null until AttemptQI supplies one or getJCCW
		/// creates one.
		/// </summary>
		private IJavaCOMClassWrapper __jccw_obj;

		/// <summary>
		/// Used by AttemptQI, which also caches the new helper on the given class wrapper.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32770), EditorBrowsable(EditorBrowsableState.Never)]
		private __IStream_Helper(ILWrappers.IStream obj, IJavaCOMClassWrapper jccw)
		{
			__obj = obj;
			__jccw_obj = jccw;
		}

		/// <summary>
		/// Used by getJavaCOMInterfaceWrapper; the class wrapper is left for getJCCW to create on
		/// demand.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32770), EditorBrowsable(EditorBrowsableState.Never)]
		private __IStream_Helper(ILWrappers.IStream obj)
		{
			__obj = obj;
			__jccw_obj = null;
		}

		/// <summary>
		/// Returns a Java IStream view of obj. A plain object, including null, is simply cast, so a
		/// non-IStream object throws InvalidCastException. For a wrapper, the underlying COM object
		/// must be an ILWrappers.IStream, and one helper is kept per class wrapper under this
		/// class's full name, so repeated calls for the same wrapper return the same instance.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static IStream AttemptQI(object obj)
		{
			IJavaCOMClassWrapper jccw = null;
			if (obj is IJavaCOMInterfaceWrapper)
				jccw = ((IJavaCOMInterfaceWrapper) obj).getJCCW();
			else if (obj is IJavaCOMClassWrapper)
				jccw = (IJavaCOMClassWrapper) obj;
			else
				return (IStream) obj;
			object o = jccw.getCOMObject();
			ILWrappers.IStream newObj = (ILWrappers.IStream) o;
			__IStream_Helper helper = (__IStream_Helper) jccw.getInterfaceWrapper("com.ms.com.JCW.__IStream_Helper");
			if (helper == null)
			{
				helper = new __IStream_Helper(newObj, jccw);
				jccw.setInterfaceWrapper("com.ms.com.JCW.__IStream_Helper", helper);
			}
			return helper;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IStream Clone()
		{
			try
			{
				ILWrappers.IStream __jWrap_ppstm = __obj.Clone();
				IStream __jWrap_result = getJavaCOMInterfaceWrapper(__jWrap_ppstm);
				return __jWrap_result;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				// Every failure of the .NET call, or of a cast or conversion in this method,
				// reaches Java as the exception getJavaException builds.
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Commit(int grfCommitFlags)
		{
			try
			{
				uint __jWrap_grfCommitFlags = (uint) grfCommitFlags;
				__obj.Commit(__jWrap_grfCommitFlags);
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		/// <summary>
		/// pcbRead and pcbWritten are one-element arrays used as out parameters; either may be null
		/// to skip that count. An empty array throws on index 0, and the catch then converts that
		/// exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void CopyTo(IStream pstm, long cb, long[] pcbRead, long[] pcbWritten)
		{
			try
			{
				ILWrappers.IStream __jWrap_pstm = getCOMInterface(pstm);
				// In an unchecked context the cast keeps the bits, so a cb of -1 becomes
				// ulong.MaxValue.
				ulong __jWrap_cb = (ulong) cb;
				// The value read here is only a starting value, since the .NET call takes these as
				// out parameters and must assign them.
				ulong __jWrap_pcbRead = (ulong) (pcbRead != null ? pcbRead[0] : 0);
				ulong __jWrap_pcbWritten = (ulong) (pcbWritten != null ? pcbWritten[0] : 0);
				__obj.CopyTo(__jWrap_pstm, __jWrap_cb, out __jWrap_pcbRead, out __jWrap_pcbWritten);
				if (pcbRead != null)
					pcbRead[0] = (long) __jWrap_pcbRead;
				if (pcbWritten != null)
					pcbWritten[0] = (long) __jWrap_pcbWritten;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		/// <summary>
		/// Follows the same dispatch as AttemptQI but only tests types: null gives false, and for a
		/// wrapper the answer depends on its COM object being an ILWrappers.IStream.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static bool IsInstanceOf(object obj)
		{
			IJavaCOMClassWrapper jccw = null;
			if (obj is IJavaCOMInterfaceWrapper)
				jccw = ((IJavaCOMInterfaceWrapper) obj).getJCCW();
			else if (obj is IJavaCOMClassWrapper)
				jccw = (IJavaCOMClassWrapper) obj;
			else
				return obj is IStream;
			object o = jccw.getCOMObject();
			return o is ILWrappers.IStream;
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void LockRegion(long libOffset, long cb, int dwLockType)
		{
			try
			{
				ulong __jWrap_libOffset = (ulong) libOffset;
				ulong __jWrap_cb = (ulong) cb;
				uint __jWrap_dwLockType = (uint) dwLockType;
				__obj.LockRegion(__jWrap_libOffset, __jWrap_cb, __jWrap_dwLockType);
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		/// <summary>
		/// Buffer, offset and length go unchanged to COMMethodMarshaller, with no exception
		/// conversion in this method.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int Read(sbyte[] buf, int off, int len)
		{
			return global::com.ms.vjsharp.com.COMMethodMarshaller.IStreamReadJavaToComMarshaller(__obj, buf, off, len);
		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Revert()
		{
			try
			{
				__obj.Revert();
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		/// <summary>
		/// dlibMove is reinterpreted as ulong, so a negative move such as -10 is passed as its
		/// two's-complement bit pattern; the new position comes back as a long.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual long Seek(long dlibMove, int dwOrigin)
		{
			try
			{
				ulong __jWrap_dlibMove = (ulong) dlibMove;
				uint __jWrap_dwOrigin = (uint) dwOrigin;
				long __jResult = __obj.Seek(__jWrap_dlibMove, __jWrap_dwOrigin);
				return __jResult;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void SetSize(long libNewSize)
		{
			try
			{
				ulong __jWrap_libNewSize = (ulong) libNewSize;
				__obj.SetSize(__jWrap_libNewSize);
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		/// <summary>
		/// Lets the .NET stream fill a fresh ILWrappers.STATSTG, then copies it into the caller's
		/// Java STATSTG with toJavaStruct, so results reach the caller through the object passed
		/// in.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void Stat(STATSTG pstatstg, int grfStatFlag)
		{
			try
			{
				// This initial instance is replaced, as the .NET call takes the structure as an
				// out parameter.
				ILWrappers.STATSTG tempVar = new ILWrappers.STATSTG();
				ILWrappers.STATSTG __jWrap_pstatstg = tempVar;
				uint __jWrap_grfStatFlag = (uint) grfStatFlag;
				__obj.Stat(out __jWrap_pstatstg, __jWrap_grfStatFlag);
				global::com.ms.vjsharp.com.COMMarshaller.toJavaStruct(__jWrap_pstatstg, pstatstg);
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void UnlockRegion(long libOffset, long cb, int dwLockType)
		{
			try
			{
				ulong __jWrap_libOffset = (ulong) libOffset;
				ulong __jWrap_cb = (ulong) cb;
				uint __jWrap_dwLockType = (uint) dwLockType;
				__obj.UnlockRegion(__jWrap_libOffset, __jWrap_cb, __jWrap_dwLockType);
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getJavaException(__jExc_e);
			}

		}

		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int Write(sbyte[] buf, int off, int len)
		{
			return global::com.ms.vjsharp.com.COMMethodMarshaller.IStreamWriteJavaToComMarshaller(__obj, buf, off, len);
		}

		/// <summary>
		/// Finds the .NET stream behind a Java-side object: through an interface wrapper's class
		/// wrapper, a class wrapper directly, or a COM-accessible object's .NET callable wrapper.
		/// Null returns null, any other object throws ComError, and a found object of another type
		/// throws InvalidCastException at the final cast.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static ILWrappers.IStream getCOMInterface(object obj)
		{
			if (obj == null)
				return null;
			object objToWrap = null;
			if (obj is IJavaCOMInterfaceWrapper)
			{
				objToWrap = ((IJavaCOMInterfaceWrapper) obj).getJCCW().getCOMObject();
			}
			else if (obj is IJavaCOMClassWrapper)
			{
				objToWrap = ((IJavaCOMClassWrapper) obj).getCOMObject();
			}
			else if (obj is ICOMAccessable)
			{
				objToWrap = ((ICOMAccessable) obj).getNETCallableWrapper();
			}
			else
				throw new ComError("Invalid COM Object");
			return (ILWrappers.IStream) objToWrap;
		}

		/// <summary>
		/// Converts element by element into a new array of the same length; null stays null, both
		/// for the array and for each element.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static ILWrappers.IStream[] getCOMInterfaceArray(object[] objArray)
		{
			if (objArray == null)
				return null;
			int n = objArray.Length;
			if (n >= 0)
			{
			}
			else
				throw new java.lang.NegativeArraySizeException();
			ILWrappers.IStream[] objs = new ILWrappers.IStream[n];
			for (int i = 0;i < objs.Length;i++)
			{
				objs[i] = getCOMInterface(objArray[i]);
			}
			return objs;
		}

		/// <summary>
		/// Creates a CUnknown around the wrapped stream on first use and keeps it, so later calls
		/// return the same object.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IJavaCOMClassWrapper getJCCW()
		{
			if (__jccw_obj == null)
				__jccw_obj = new CUnknown(__obj);
			return __jccw_obj;
		}

		/// <summary>
		/// If the stream is a .NET callable wrapper whose wrapped object already is a Java IStream,
		/// returns that object; otherwise builds a new helper on each call, with no caching, unlike
		/// AttemptQI.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static IStream getJavaCOMInterfaceWrapper(ILWrappers.IStream obj)
		{
			if (obj == null)
				return null;
			if (obj is INETCallableWrapper)
			{
				object wrappedObject = ((INETCallableWrapper) obj).getWrappedObject();
				if (wrappedObject is IStream) return (IStream) wrappedObject;
				else return new __IStream_Helper(obj);
			}
			return new __IStream_Helper(obj);
		}

		/// <summary>
		/// Casts first, so an object that is not an ILWrappers.IStream throws InvalidCastException,
		/// while null passes through and returns null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static IStream getJavaCOMInterfaceWrapper(object obj)
		{
			return getJavaCOMInterfaceWrapper((ILWrappers.IStream) obj);
		}

		/// <summary>
		/// Fills only as many slots as both arrays have: for 5 .NET streams and a Java array of 3,
		/// the first 3 are converted and nothing else changes. If either array is null, nothing is
		/// done.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void getJavaCOMInterfaceWrapperArray(ILWrappers.IStream[] sysObjArray, IStream[] javaArray)
		{
			if ((sysObjArray == null) || (javaArray == null))
				return ;
			int count = javaArray.Length >= sysObjArray.Length ? sysObjArray.Length : javaArray.Length;
			for (int i = 0;i < count;i++)
				javaArray[i] = getJavaCOMInterfaceWrapper(sysObjArray[i]);
		}
	}
}
