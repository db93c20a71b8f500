/*
 * Static helpers that link Java-style calls to Win32. They cover a bounded comparison of
 * object-array references, a byte copy between primitive arrays, locale string comparison,
 * keyboard-layout queries, and conversion between UTF-16 chars and bytes in the system ANSI code
 * page. Most methods that call native code first demand the unrestricted permission set from
 * callers. They then assert unmanaged-code permission just for the native call and revert it right
 * after. Every char/byte conversion overload ends in one of two array versions, which size their
 * output with one native call and convert with a second.
 */
namespace com.ms.lang
{
	using System;
	using java;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.util.InputMethod;
	
	/// <summary>
	/// Link and inheritance demands require full trust of any code that links to this class.
	/// </summary>
	[
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"),
	System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public sealed class SystemX 
	{
		
		/// <summary>
		/// Returns true when count elements from pStart in p and from qStart in q are pairwise the
		/// same references. Count 0 with in-range starts gives true without reading either array.
		/// </summary>
		public static bool arrayCompare(System.Object[] p, int pStart, System.Object[] q, int qStart, int count)
		{
			// Rejects a window running past either array and a negative count. For example,
			// p.Length 5, pStart 3 and count 3 give 6 > 5, which throws.
			if (pStart + count > p.Length || qStart + count > q.Length || count < 0)
				throw new java.lang.ArrayIndexOutOfBoundsException();

			bool retVal = true;
			for (int i = 0; i < count; ++ i)
			{
				// != on System.Object compares references, so two distinct but equal objects count
				// as different. The first mismatch ends the loop.
				if (p[pStart + i] != q[qStart + i])
				{
					retVal = false;
					break;
				}
			}
			return retVal;
		}
		
		/// <param name="objSrc">Source object (any non-Object[] type).
		/// </param>
		/// <param name="nSrcOffset">Number of bytes from the beginning of the source object.
		/// </param>
		/// <param name="objDest">Destination object (any non-Object[] type).
		/// </param>
		/// <param name="nDestOffset">Number of bytes from the the beginning of the destination object.
		/// </param>
		/// <param name="cBytes">Number of bytes to copy.
		/// </param>
		public static void blockcopy(System.Object objSrc, int nSrcOffset, System.Object objDest, int nDestOffset, int cBytes)
		{
			// Both arguments must be non-null before the type checks below run.
			if ((objSrc == (System.Object) null) || (objDest == (System.Object) null))
				throw new java.lang.NullPointerException(global::com.ms.vjsharp.VJSlibString.getString(10531));
			// Each side must be one of these eight primitive array types, so an Object[] or any
			// other type is rejected before copying. The two arrays need not share an element
			// type, because offsets and count are in bytes.
			if	(	!	(objSrc is System.Int32[] || objSrc is System.SByte[] || objSrc is System.Char[] ||
					objSrc is System.Int16[] || objSrc is System.Int64[] ||
					objSrc is System.Single[] || objSrc is System.Double[] || objSrc is System.Boolean[]) ||
					!	(objDest is System.Int32[] || objDest is System.SByte[] || objDest is System.Char[] ||
					objDest is System.Int16[] || objDest is System.Int64[] ||
					objDest is System.Single[] || objDest is System.Double[] || objDest is System.Boolean[])
				)
				throw new java.lang.ArrayStoreException(); 

			try
			{
				// Offsets and count are byte positions, not element indices: copying 8 bytes from
				// an int[] at offset 4 moves elements 1 and 2.
				System.Buffer.BlockCopy((System.Array) objSrc, nSrcOffset, (System.Array) objDest, nDestOffset, cBytes);
			}
			catch (System.Exception ex)
			{
				// Any failure from the copy, such as a byte range outside either array, surfaces
				// as IndexOutOfRangeException, and the caught exception is not passed on.
				throw new System.IndexOutOfRangeException();
			}
		}

		/// <summary>
		/// Compares the strings by the Win32 CompareString rules for the given locale id and flags,
		/// passing each string's explicit length.
		/// </summary>
		public static int compareString(int lcid, int flags, System.String string1, System.String string2)
		{
			// NOTE: CompareString always returns 2 more than the value Microsoft J++ expects
			int retVal = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.CompareString(
				lcid,
				flags,
				string1,
				global::com.ms.vjsharp.lang.StringImpl.length(string1),
				string2,
				global::com.ms.vjsharp.lang.StringImpl.length(string2)
				);
			// Win32 returns 1, 2 or 3 for less, equal or greater, so subtracting 2 yields -1, 0 or
			// 1. A failed call returning 0 comes out as -2.
			return retVal - 2;
		}
		
		/// <summary>
		/// Needs the unrestricted permission set, then only records the flag in the static
		/// Utilities.exitProcessCalled; nothing ends here.
		/// </summary>
		public static void  exitProcessAfterMainThreadReturns(bool value)
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();

			global::com.ms.vjsharp.util.Utilities.exitProcessCalled = value;
		}
		
		public static void  gc()
		{
			// Forwards the request to the runtime's gc.
			java.lang.Runtime.getRuntime().gc();
		}
		
		/// <summary>
		/// This accessor, getInputManager, setKeyboardLanguage and setInputManager are all marked
		/// CannotUse and always throw MethodNotSupportedException.
		/// </summary>
		[CompatError(CompatErrorType.CannotUse)]
		public static InputManagerListener  getDefaultInputManager()
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[CompatError(CompatErrorType.CannotUse)]
		public static InputManagerListener  getInputManager()
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <returns>The language id (low word) of the current keyboard layout.
		/// </returns>
		public static int  getKeyboardLanguage()
		{
			// Callers must hold the unrestricted set. The unmanaged-code assert that follows is
			// limited to the single native call by the RevertAssert after it.
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			// Thread id 0 asks for the layout of the calling thread.
			System.Int32 retVal = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetKeyboardLayout(0);
			System.Security.CodeAccessPermission.RevertAssert();
			// The layout handle carries the language id in its low 16 bits, so masking with 65535
			// keeps just that id: 0x04090409 becomes 0x0409, equal to LANG_ENGLISH.
			return retVal & 65535;
		}

		public static System.String getKeyboardLanguageName(int id)
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			// The native call fills this buffer with the name of the active layout; capacity 9
			// follows the name-length constant noted beside it.
			java.lang.StringBuffer sb = new java.lang.StringBuffer(9); // KL_NAMELENGTH
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetKeyboardLayoutName(sb);
			System.Security.CodeAccessPermission.RevertAssert();
			return sb.ToString();
		}
		
		/// <summary>
		/// Fills the caller's array, up to its length, with layout handles and masks each of the
		/// returned count of entries to its language id. Entries past that count keep their old
		/// values.
		/// </summary>
		public static int  getKeyboardLanguages(int[] array)
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			System.Int32 retVal;
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			retVal = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetKeyboardLayoutList(array.Length, array);
			System.Security.CodeAccessPermission.RevertAssert();
			for (int i = 0; i < retVal; i++)
				array[i] = array[i] & 65535;
			return retVal;
		}

		public static int[] getKeyboardLanguages()
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			// The list is read twice, once to size the array and once to fill it, and each read
			// makes its own permission demand.
			int count = getNumKeyboardLanguages();
			int[] array = new int[count];
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetKeyboardLayoutList(count, array);
			System.Security.CodeAccessPermission.RevertAssert();
			// Same low-word masking as the filling overload.
			for (int i = 0; i < count; i++)
				array[i] = array[i] & 65535;
			return array;
		}

		/// <returns>
		/// the number of keyboard layouts installed
		/// </returns>
		public static int  getNumKeyboardLanguages()
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			System.Int32 retVal;
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			// A zero size and a null buffer make GetKeyboardLayoutList return only the number of
			// installed layouts.
			retVal = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetKeyboardLayoutList(0, null);
			System.Security.CodeAccessPermission.RevertAssert();
			return retVal;
		}
		
		[CompatError(CompatErrorType.CannotUse)]
		public static bool setKeyboardLanguage(java.applet.Applet App, int idLanguage)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public static bool isLocalCharDBCSLeadByte(sbyte local)
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			// IsDBCSLeadByte tests the byte against the lead-byte ranges of the system ANSI code
			// page.
			bool retVal = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.IsDBCSLeadByte(local);
			System.Security.CodeAccessPermission.RevertAssert();
			return retVal;
		}
		
		/// <summary>
		/// Encodes one char through the array overload and returns the first byte of the result.
		/// </summary>
		public static sbyte JavaStringToLocalString(char uni)
		{
			char[] ja = new char[1];
			ja[0] = uni;
			sbyte[] sa = JavaStringToLocalString(ja);
			return sa[0];
		}

		/// <summary>
		/// Encodes into the code page from GetACP with two native calls. The first, given no buffer
		/// and size 0, returns the bytes needed; the second writes into an array of exactly that
		/// size. An empty c yields an empty array.
		/// </summary>
		public static sbyte[] JavaStringToLocalString(char[] c)
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();

			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			int codepage = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetACP();
			int size = global::com.ms.vjsharp.windowing.win32.UnsafeWin32Calls.WideCharToMultiByte(
				codepage,			// code page
				0,					// performance and mapping flags
				c,					// wide-character string
				c.Length,			// number of chars in string, pass -1 to figure out on our own
				(System.SByte[]) null,// buffer for new string
				0,					// size of buffer in chars
				0,
				0
				);
			sbyte[] sa = new sbyte[size];
			int iret = global::com.ms.vjsharp.windowing.win32.UnsafeWin32Calls.WideCharToMultiByte(
				codepage,			// code page
				0,					// performance and mapping flags
				c,					// wide-character string
				c.Length,			// number of chars in string, pass -1 to figure out on our own
				sa,					// buffer for new string
				size,				// size of buffer in chars
				0,
				0
				);
			System.Security.CodeAccessPermission.RevertAssert();
			return sa;
		}

		public static sbyte[] JavaStringToLocalString(char[] c, int off, int len)
		{
			// Rejects a negative offset or length and any slice past the end. For example,
			// c.Length 10, off 8 and len 3 throw because 11 > 10.
			if (off < 0 || len < 0 || (off+len) > c.Length)
				throw new java.lang.ArrayIndexOutOfBoundsException();
			// Copies the slice so the whole-array overload can do the encoding.
			char[] ja = new char[len];
			for (int i = 0; i < len; i++)
				ja[i] = c[off + i];
			return JavaStringToLocalString(ja);
		}

		/// <summary>
		/// Decodes one byte through the array overload and returns the first char.
		/// </summary>
		public static char LocalStringToJavaString(sbyte local)
		{
			sbyte[] sa = new sbyte[1];
			sa[0] = local;
			char[] ca = LocalStringToJavaString(sa);
			return ca[0];
		}

		/// <summary>
		/// Reverses the encoding path with the same ANSI code page and flag 1 on both calls. A
		/// sizing MultiByteToWideChar call with no buffer returns the char count, and a second call
		/// decodes b into an array of that size.
		/// </summary>
		public static char[] LocalStringToJavaString(sbyte[] b)
		{
			global::com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
			global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
			int codepage = global::com.ms.vjsharp.windowing.win32.SafeWin32Calls.GetACP();
			int size = global::com.ms.vjsharp.windowing.win32.UnsafeWin32Calls.MultiByteToWideChar(
				codepage,  // code page
				1,			// character-type options
				b,				// string to map
				b.Length,		// length of string; pass -1 to figure out myself
				(char[]) null, // wide-character buffer
				0				// size of buffer in wide characters
				);
			char[] ca = new char[size];
			int iret = global::com.ms.vjsharp.windowing.win32.UnsafeWin32Calls.MultiByteToWideChar(
				codepage,  // code page
				1,			// character-type options
				b,				// string to map
				b.Length,		// length of string; pass -1 to figure out myself
				ca,				// wide-character buffer
				size			// size of buffer in wide characters
				);
			System.Security.CodeAccessPermission.RevertAssert();
			return ca;
		}

		public static char[] LocalStringToJavaString(sbyte[] b, int off, int len)
		{
			// Same slice bounds rule as the encoding overload, applied to b.Length.
			if (off < 0 || len < 0 || (off+len) > b.Length)
				throw new java.lang.ArrayIndexOutOfBoundsException();
			sbyte[] sa = new sbyte[len];
			for (int i = 0; i < len; i++)
				sa[i] = b[off + i];
			return LocalStringToJavaString(sa);
		}

		/// <summary>
		/// Passes the whole char array to the offset overload, starting at index 0.
		/// </summary>
		public static char[] LocalStringToJavaString(char[] b)
		{
			return LocalStringToJavaString(b, 0, b.Length);
		}

		/// <summary>
		/// Builds a string from the slice, decodes it through the string overload, and returns the
		/// chars of the result.
		/// </summary>
		public static char[] LocalStringToJavaString(char[] b, int off, int len)
		{
			String s = global::com.ms.vjsharp.lang.StringImpl.createString(b, off, len);
			String s2 = LocalStringToJavaString(s);
			return global::com.ms.vjsharp.lang.StringImpl.toCharArray(s2);
		}

		public static String LocalStringToJavaString(String local)
		{
			// The string becomes bytes through StringImpl.getBytes, and those bytes are decoded
			// from the ANSI code page.
			char[] unicodeBuf = LocalStringToJavaString(global::com.ms.vjsharp.lang.StringImpl.getBytes(local));
			String s = global::com.ms.vjsharp.lang.StringImpl.createString(unicodeBuf);
			return s;
		}

		[CompatError(CompatErrorType.CannotUse)]
		public static void  setInputManager(InputManagerListener imm, bool retainCurrentList)
		{
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		/// <summary>
		/// Runs ObjectImpl.clone on this first and discards its result, so anything it throws
		/// prevents the shallow copy made by base.MemberwiseClone.
		/// </summary>
		[
		global::com.ms.vjsharp.cor.JavaFlags(4227077), 
		global::com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/CloneNotSupportedException;")]
		public System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		/// <summary>
		/// The text comes from ObjectImpl.jloToString, not from the base ToString.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}

		#region VJ++ EXTENSIONS CONSTANTS
		/// <summary>
		/// Each value is a Windows language id: the low 10 bits hold the primary language and the
		/// bits above hold the sublanguage, so 0x409 is primary 0x09 with sublanguage 1. Values
		/// from getKeyboardLanguage compare directly with these.
		/// </summary>
		public const int LANG_AFRIKAANS = 0x436;
		public const int LANG_ALBANIAN = 0x41c;
		public const int LANG_ARABIC = 0x401;
		public const int LANG_BASQUE = 0x42d;
		public const int LANG_BULGARIAN = 0x402;
		public const int LANG_BYELORUSSIAN = 0x423;
		public const int LANG_CATALAN = 0x403;
		public const int LANG_CHINESE = 0x404;
		public const int LANG_CROATIAN = 0x41a;
		public const int LANG_CZECH = 0x405;
		public const int LANG_DANISH = 0x406;
		public const int LANG_DUTCH = 0x413;
		public const int LANG_ENGLISH = 0x409;
		public const int LANG_ESTONIAN = 0x425;
		public const int LANG_FINNISH = 0x40b;
		public const int LANG_FRENCH = 0x40c;
		public const int LANG_GERMAN = 0x407;
		public const int LANG_GREEK = 0x408;
		public const int LANG_HEBREW = 0x40d;
		public const int LANG_HUNGARIAN = 0x40e;
		public const int LANG_ICELANDIC = 0x40f;
		public const int LANG_INDONESIAN = 0x421;
		public const int LANG_ITALIAN = 0x410;
		public const int LANG_JAPANESE = 0x411;
		public const int LANG_KOREAN = 0x412;
		public const int LANG_LATVIAN = 0x426;
		public const int LANG_LITHUANIAN = 0x427; 
		public const int LANG_NORWEGIAN = 0x414;
		public const int LANG_POLISH = 0x415;
		public const int LANG_PORTUGUESE = 0x416;
		public const int LANG_ROMANIAN = 0x418;
		public const int LANG_RUSSIAN = 0x419;
		public const int LANG_SLOVAK = 0x41b;
		public const int LANG_SLOVENIAN = 0x424;
		public const int LANG_SORBIAN = 0x42e;
		public const int LANG_SPANISH = 0x40a;
		public const int LANG_SWEDISH = 0x41d;
		public const int LANG_THAI = 0x41e;
		public const int LANG_TURKISH = 0x41f;
		public const int LANG_UKRAINIAN = 0x422;

		/// <summary>
		/// Sublanguage ids keep their language's low bits and differ above them: SUBLANG_ENGLISH_UK
		/// 0x809 and SUBLANG_ENGLISH_US 0x409 both have 0x09 there. Several equal a LANG_ value,
		/// such as SUBLANG_CHINESE_TRADITIONAL and LANG_CHINESE.
		/// </summary>
		public const int SUBLANG_CHINESE_HONGKONG = 0xc04;
		public const int SUBLANG_CHINESE_SIMPLIFIED = 0x804;
		public const int SUBLANG_CHINESE_SINGAPORE = 0x1004;
		public const int SUBLANG_CHINESE_TRADITIONAL = 0x404;
		public const int SUBLANG_DUTCH_BELGIAN = 0x813;
		public const int SUBLANG_ENGLISH_AUS = 0xc09;
		public const int SUBLANG_ENGLISH_CAN = 0x1009;
		public const int SUBLANG_ENGLISH_EIRE = 0x1809;
		public const int SUBLANG_ENGLISH_NZ = 0x1409;
		public const int SUBLANG_ENGLISH_UK = 0x809;
		public const int SUBLANG_ENGLISH_US = 0x409;
		public const int SUBLANG_FRENCH = 0x40c;
		public const int SUBLANG_FRENCH_BELGIAN = 0x80c;
		public const int SUBLANG_FRENCH_CANADIAN = 0xc0c;
		public const int SUBLANG_FRENCH_SWISS = 0x100c;
		public const int SUBLANG_GERMAN = 0x407;
		public const int SUBLANG_GERMAN_AUSTRIAN = 0xc07;
		public const int SUBLANG_GERMAN_SWISS = 0x807;
		public const int SUBLANG_ITALIAN = 0x410;
		public const int SUBLANG_ITALIAN_SWISS = 0x810;
		public const int SUBLANG_NORWEGIAN_BOKMAL = 0x414;
		public const int SUBLANG_NORWEGIAN_NYNORSK = 0x814;
		public const int SUBLANG_PORTUGUESE = 0x816;
		public const int SUBLANG_PORTUGUESE_BRAZILIAN = 0x416;
		public const int SUBLANG_SPANISH = 0x40a;
		public const int SUBLANG_SPANISH_MEXICAN = 0x80a;
		public const int SUBLANG_SPANISH_MODERN = 0xc0a;
		#endregion
	}
}
