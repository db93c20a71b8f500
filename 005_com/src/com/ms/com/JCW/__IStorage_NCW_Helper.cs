/*
 * Adapts calls that arrive with .NET interop types so they can run on a Java-side IStorage object,
 * one static method per storage operation, each taking that object as its first argument. Most
 * methods follow one pattern: convert each argument, call the Java method, then turn a returned
 * Java interface back into its ILWrappers form through the matching helper's getCOMInterface.
 * Unsigned flags are cast to int, names go through COMMarshaller.toJavaString, the class Guid goes
 * through toJavaGUID, and a destination storage goes through
 * __IStorage_Helper.getJavaCOMInterfaceWrapper. A ComSuccessException with a zero HResult is
 * swallowed, one with any other HResult is held and rethrown after the call as a COM exception,
 * and every other exception is converted through COMMarshaller.getCOMException. CopyTo and Stat
 * instead hand their raw arguments to COMMethodMarshaller, and the class attributes demand full
 * trust from linking callers and from subclasses.
 */
using System;

namespace com.ms.com.JCW
{
	using ComVisibleAttribute = System.Runtime.InteropServices.ComVisibleAttribute;
	using ILWrappers = global::com.ms.com.ILWrappers;
	using COMMarshaller = global::com.ms.vjsharp.com.COMMarshaller;
	using COMMethodMarshaller = global::com.ms.vjsharp.com.COMMethodMarshaller;

	using EditorBrowsable = System.ComponentModel.EditorBrowsableAttribute;
	using EditorBrowsableState = System.ComponentModel.EditorBrowsableState;
	using PermissionSet = System.Security.Permissions.PermissionSetAttribute;
	using SecurityAction = System.Security.Permissions.SecurityAction;

	/// <summary>
	/// Holds no state; every operation is static, so the Java object receiving the call is passed
	/// explicitly and no instance is needed.
	/// </summary>
	[ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)]
	[ PermissionSet(SecurityAction.LinkDemand, Name="FullTrust") ]
	[ PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust") ]
	public class __IStorage_NCW_Helper
	{
		/// <summary>
		/// Sets nothing, since the class has no fields and the static methods never use an
		/// instance.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32769), EditorBrowsable(EditorBrowsableState.Never)]
		public __IStorage_NCW_Helper()
		{
		}

		/// <summary>
		/// Passes the commit flags through with their bit pattern unchanged and reports failure
		/// only by throwing; in an unchecked context a flags value of 0x80000000 reaches the Java
		/// side as int.MinValue.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void Commit(IStorage _java_obj, uint grfCommitFlags)
		{
			// Holds a nonzero-HResult success exception from the call until the finally block
			// rethrows it, so the caller sees a COM exception instead of a normal return.
			System.Exception ___jExcep = null;
			try
			{
				int __jWrap_grfCommitFlags = (int) grfCommitFlags;
				try
				{
					_java_obj.Commit(__jWrap_grfCommitFlags);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					// An HResult of 0 drops the exception and lets the method return normally; any
					// other value is kept for the finally block.
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				// Every exception other than ComSuccessException, including one raised while
				// converting arguments, leaves as the result of getCOMException. If a held
				// exception is also set, the throw in finally runs afterwards and replaces this
				// one.
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				// Runs after both normal completion and the catch; throwing here is what turns a
				// held nonzero HResult into the method's outcome.
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Passes its raw arguments straight to COMMethodMarshaller, so the per-argument conversion
		/// and success-code handling written out in the other methods of this class are not applied
		/// here.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void CopyTo(IStorage _java_obj, uint ciidExclude, System.Guid[] rgiidExclude, System.IntPtr snbExclude, ILWrappers.IStorage pstgDest)
		{
			global::com.ms.vjsharp.com.COMMethodMarshaller.IStorageCopyToComToJavaMarshaller(_java_obj, ciidExclude, rgiidExclude, snbExclude, pstgDest);
		}

		/// <summary>
		/// Returns the new child storage in ILWrappers form. When the Java call raises a
		/// ComSuccessException no result is assigned, so getCOMInterface receives null; with
		/// HResult 0 whatever it makes of null is returned, otherwise that return is discarded
		/// because the finally block throws.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static ILWrappers.IStorage CreateStorage(IStorage _java_obj, string pwcsName, uint grfMode, uint reserved1, uint reserved2)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsName);
				int __jWrap_grfMode = (int) grfMode;
				int __jWrap_reserved1 = (int) reserved1;
				int __jWrap_reserved2 = (int) reserved2;
				IStorage __jResult = null;
				try
				{
					__jResult = _java_obj.CreateStorage(__jWrap_pwcsName, __jWrap_grfMode, __jWrap_reserved1, __jWrap_reserved2);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
				// The conversion runs inside the outer try, so a failure here is also mapped
				// through getCOMException.
				ILWrappers.IStorage __jWrap_result = global::com.ms.com.JCW.__IStorage_Helper.getCOMInterface(__jResult);
				return __jWrap_result;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Same flow as CreateStorage, but the result goes through
		/// __IStream_Helper.getCOMInterface, which returns null for null, so a swallowed zero
		/// HResult makes this method return null.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static ILWrappers.IStream CreateStream(IStorage _java_obj, string pwcsName, uint grfMode, uint reserved1, uint reserved2)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsName);
				int __jWrap_grfMode = (int) grfMode;
				int __jWrap_reserved1 = (int) reserved1;
				int __jWrap_reserved2 = (int) reserved2;
				IStream __jResult = null;
				try
				{
					__jResult = _java_obj.CreateStream(__jWrap_pwcsName, __jWrap_grfMode, __jWrap_reserved1, __jWrap_reserved2);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
				// getCOMInterface throws ComError for an object that is neither a known wrapper
				// nor COM-accessible; the outer catch then maps that error like any other.
				ILWrappers.IStream __jWrap_result = __IStream_Helper.getCOMInterface(__jResult);
				return __jWrap_result;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Converts only the name before the call; the outcome is reported solely through the
		/// exception handling, as there is no return value.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void DestroyElement(IStorage _java_obj, string pwcsName)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsName);
				try
				{
					_java_obj.DestroyElement(__jWrap_pwcsName);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// The three reserved values are cast to int and forwarded unchanged; the returned
		/// enumerator is wrapped through __IEnumSTATSTG_Helper, which is handed null when a zero
		/// HResult was swallowed.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static ILWrappers.IEnumSTATSTG EnumElements(IStorage _java_obj, uint reserved1, uint reserved2, uint reserved3)
		{
			System.Exception ___jExcep = null;
			try
			{
				int __jWrap_reserved1 = (int) reserved1;
				int __jWrap_reserved2 = (int) reserved2;
				int __jWrap_reserved3 = (int) reserved3;
				IEnumSTATSTG __jResult = null;
				try
				{
					__jResult = _java_obj.EnumElements(__jWrap_reserved1, __jWrap_reserved2, __jWrap_reserved3);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
				ILWrappers.IEnumSTATSTG __jWrap_result = __IEnumSTATSTG_Helper.getCOMInterface(__jResult);
				return __jWrap_result;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// The destination storage travels in the opposite direction to the results of the other
		/// methods: its ILWrappers form is turned into a Java IStorage through
		/// __IStorage_Helper.getJavaCOMInterfaceWrapper before the call.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void MoveElementTo(IStorage _java_obj, string pwcsName, ILWrappers.IStorage pstgDest, string pwcsNewName, uint grfFlags)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsName);
				IStorage __jWrap_pstgDest = __IStorage_Helper.getJavaCOMInterfaceWrapper(pstgDest);
				string __jWrap_pwcsNewName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsNewName);
				int __jWrap_grfFlags = (int) grfFlags;
				try
				{
					_java_obj.MoveElementTo(__jWrap_pwcsName, __jWrap_pstgDest, __jWrap_pwcsNewName, __jWrap_grfFlags);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// In this method reserved1 comes before grfMode, unlike CreateStream, and the Java method
		/// receives them in that same order.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static ILWrappers.IStream OpenStream(IStorage _java_obj, string pwcsName, uint reserved1, uint grfMode, uint reserved2)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsName);
				int __jWrap_reserved1 = (int) reserved1;
				int __jWrap_grfMode = (int) grfMode;
				int __jWrap_reserved2 = (int) reserved2;
				IStream __jResult = null;
				try
				{
					__jResult = _java_obj.OpenStream(__jWrap_pwcsName, __jWrap_reserved1, __jWrap_grfMode, __jWrap_reserved2);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
				ILWrappers.IStream __jWrap_result = __IStream_Helper.getCOMInterface(__jResult);
				return __jWrap_result;
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Both names are converted before the Java method is called, old name first, so a failure
		/// converting either one reaches the outer catch without the rename being attempted.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void RenameElement(IStorage _java_obj, string pwcsOldName, string pwcsNewName)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsOldName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsOldName);
				string __jWrap_pwcsNewName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsNewName);
				try
				{
					_java_obj.RenameElement(__jWrap_pwcsOldName, __jWrap_pwcsNewName);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Takes no arguments, so only the exception handling of the shared pattern remains.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void Revert(IStorage _java_obj)
		{
			System.Exception ___jExcep = null;
			try
			{
				try
				{
					_java_obj.Revert();
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// The Guid is taken by ref but only read: it is converted once with toJavaGUID, and this
		/// method never assigns the caller's variable.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetClass(IStorage _java_obj, ref System.Guid clsid)
		{
			System.Exception ___jExcep = null;
			try
			{
				_Guid __jWrap_clsid = global::com.ms.vjsharp.com.COMMarshaller.toJavaGUID(clsid);
				try
				{
					_java_obj.SetClass(__jWrap_clsid);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Each of the three times is copied into its own one-element long array, the form the Java
		/// method takes for these values.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetElementTimes(IStorage _java_obj, string pwcsName, ref long pctime, ref long patime, ref long pmtime)
		{
			System.Exception ___jExcep = null;
			try
			{
				string __jWrap_pwcsName = global::com.ms.vjsharp.com.COMMarshaller.toJavaString(pwcsName);
				// The size is the constant 1, so each array holds exactly the caller's value at
				// index 0.
				int __jWrapSize_pctime = 1;
				if (__jWrapSize_pctime >= 0)
				{
				}
				else
					throw new java.lang.NegativeArraySizeException();
				long[] __jWrap_pctime = new long[__jWrapSize_pctime];
				__jWrap_pctime[0] = pctime;
				int __jWrapSize_patime = 1;
				if (__jWrapSize_patime >= 0)
				{
				}
				else
					throw new java.lang.NegativeArraySizeException();
				long[] __jWrap_patime = new long[__jWrapSize_patime];
				__jWrap_patime[0] = patime;
				int __jWrapSize_pmtime = 1;
				if (__jWrapSize_pmtime >= 0)
				{
				}
				else
					throw new java.lang.NegativeArraySizeException();
				long[] __jWrap_pmtime = new long[__jWrapSize_pmtime];
				__jWrap_pmtime[0] = pmtime;
				try
				{
					_java_obj.SetElementTimes(__jWrap_pwcsName, __jWrap_pctime, __jWrap_patime, __jWrap_pmtime);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Both the state bits and the mask are reinterpreted as int before the call; in an
		/// unchecked context 0xFFFFFFFF becomes -1.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void SetStateBits(IStorage _java_obj, uint grfStateBits, uint grfMask)
		{
			System.Exception ___jExcep = null;
			try
			{
				int __jWrap_grfStateBits = (int) grfStateBits;
				int __jWrap_grfMask = (int) grfMask;
				try
				{
					_java_obj.SetStateBits(__jWrap_grfStateBits, __jWrap_grfMask);
				}
				catch (ComSuccessException __jExc1)
				{
					ComSuccessException __jExc_e_2 = __jExc1;
					ComSuccessException s = __jExc_e_2;
					if (s.getHResult() != 0)
						___jExcep = s;
				}
			}
			catch (System.Exception __jExc_e_0)
			{
				System.Exception e = __jExc_e_0;
				System.Exception __jExc_e = __jExc_e_0;
				throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(__jExc_e);
			}

			finally
			{
				if (___jExcep != null)
					throw global::com.ms.vjsharp.com.COMMarshaller.getCOMException(___jExcep);
			}

		}

		/// <summary>
		/// Like CopyTo, delegates wholly to COMMethodMarshaller, passing pstatstg by ref so that
		/// the marshaller is able to assign the caller's structure.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(32777), EditorBrowsable(EditorBrowsableState.Never)]
		public static void Stat(IStorage _java_obj, ref ILWrappers.STATSTG pstatstg, uint grfStatFlag)
		{
			global::com.ms.vjsharp.com.COMMethodMarshaller.IStorageStatComToJavaMarshaller(_java_obj, ref pstatstg, grfStatFlag);
		}
	}
}
