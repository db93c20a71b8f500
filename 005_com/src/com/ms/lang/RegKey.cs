/*
 * Wraps a Win32 registry key handle for Java-style callers. The constructors open or create a
 * subkey under a parent RegKey or one of four root keys, and the instance methods read, write,
 * enumerate, delete, load, replace, restore and close it through UnsafeWin32Calls. Most operations
 * first demand a .NET RegistryPermission built from the key's accumulated path name, then assert
 * unmanaged-code permission around the native call and revert it afterwards. Value data moves as
 * sbyte buffers: integers are assembled little-endian, and strings are decoded with a fixed
 * charset after the two-byte terminator is dropped. Native failures become RegKeyException, or
 * null in the enumeration methods.
 */
namespace com.ms.lang {
	using System;
	using System.Security;
	using System.Security.Permissions;
	using global::com.ms.security;
	using global::com.ms.vjsharp;
	using global::com.ms.vjsharp.cor;
	using global::com.ms.vjsharp.lang;
	using global::com.ms.vjsharp.util;
	using global::com.ms.vjsharp.win32;
	using global::com.ms.vjsharp.windowing.win32;
	using java.io;
	using java.lang;
	using java.util;
	
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
	public partial class RegKey {
		/// <summary>
		/// Public root ids (1–4) are accepted by getRootKey and the rootID constructors; the access
		/// modes (1–4) are mapped both to Win32 access masks and to RegistryPermission kinds.
		/// </summary>
		public const int CLASSES_ROOT = 1;
		public const int KEYOPEN_ALL = 3;
		public const int KEYOPEN_CREATE = 4;
		public const int KEYOPEN_READ = 1;
		public const int KEYOPEN_WRITE = 2;
		public const int LOCALMACHINE_ROOT = 2;
		public const int USER_ROOT = 3;
		public const int USERS_ROOT = 4;
		/// <summary>
		/// Native key handle from RegOpenKeyEx or RegCreateKeyEx, passed to the native registry
		/// calls and released by close.
		/// </summary>
		private int __hKey;
		/// <summary>
		/// Path used for permission demands and ToString, built in __RegKey as the parent's name
		/// plus subKey, followed by a suffix unless subKey already ends with a given VJSlibConsts
		/// string.
		/// </summary>
		private string __name;
		/// <summary>
		/// Starting capacity and length limit for the name buffers given to RegEnumKeyEx,
		/// RegEnumValue and RegQueryInfoKey.
		/// </summary>
		private const int MAX_KEY_SIZE = 256;
		/// <summary>
		/// Cached root objects returned by getRootKey; they become the parents when a key is built
		/// from a root id.
		/// </summary>
		private static readonly RegKey __HKCR;
		private static readonly RegKey __HKLM;
		private static readonly RegKey __HKCU;
		private static readonly RegKey __HKUS;
		/// <summary>
		/// Predefined Win32 root handles returned by __mapRootConstantsToWin32.
		/// </summary>
		private const int HKEY_CLASSES_ROOT = unchecked((int)0x80000000);
		private const int HKEY_CURRENT_USER = unchecked((int)0x80000001);
		private const int HKEY_LOCAL_MACHINE = unchecked((int)0x80000002);
		private const int HKEY_USERS = unchecked((int)0x80000003);
		/// <summary>
		/// Win32 access masks handed to the native open and create calls; KEY_EXECUTE has the same
		/// value as KEY_READ here.
		/// </summary>
		private const int KEY_READ = 131097;
		private const int KEY_WRITE = 131078;
		private const int KEY_EXECUTE = 131097;
		private const int KEY_ALL_ACCESS = 983103;

		/// <summary>
		/// Stores the name and handle as given, with no native call and no permission demand.
		/// </summary>
		private RegKey(string name, int hKey) {
			__name = name;
			__hKey = hKey;
		}

		/// <summary>
		/// Maps public access modes to Win32 masks: ALL and CREATE both give KEY_ALL_ACCESS, and
		/// any other value gives 0, which is then passed on as the requested access.
		/// </summary>
		[JavaFlags(26)]
		private static int __mapAccessConstantsToWin32(int access) {
			switch (access) {
			case KEYOPEN_ALL:
			case KEYOPEN_CREATE:
				return KEY_ALL_ACCESS;
			case KEYOPEN_READ:
				return KEY_READ;
			case KEYOPEN_WRITE:
				return KEY_WRITE;
			default:
				return 0;
			}
		}

		/// <summary>
		/// Maps a public root id to its predefined HKEY handle, e.g. USER_ROOT (3) gives
		/// HKEY_CURRENT_USER; unknown ids give 0.
		/// </summary>
		[JavaFlags(26)]
		private static int __mapRootConstantsToWin32(int root) {
			switch (root) {
			case CLASSES_ROOT:
				return HKEY_CLASSES_ROOT;
			case LOCALMACHINE_ROOT:
				return HKEY_LOCAL_MACHINE;
			case USER_ROOT:
				return HKEY_CURRENT_USER;
			case USERS_ROOT:
				return HKEY_USERS;
			default:
				return 0;
			}
		}

		/// <summary>
		/// Opens or creates a fixed subkey under the current-user root as the fallback parent. A
		/// RegKeyException is swallowed and null returned, which __RegKey then reports as its own
		/// RegKeyException.
		/// </summary>
		private RegKey __createDefaultKey() {
			try {
				RegKey rk = new RegKey(USER_ROOT, VJSlibConsts.getString(4), KEYOPEN_CREATE);
				return rk;
			} catch (RegKeyException e) {
				return null;
			}
		}
		
		/// <summary>
		/// Shared body of the public constructors. It resolves the parent, demands the requested
		/// access on the parent's path, opens or creates subKey under the parent's handle, and then
		/// stores the new handle and derives __name. It throws NullPointerException on a null
		/// subKey and RegKeyException when no parent is available or the native call fails.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		private void __RegKey(RegKey rkParent, string subKey, int access) {
			// A null parent falls back to the default key and skips the demand here; otherwise the
			// caller must hold the requested access on the parent's path.
			if (rkParent == null)
				rkParent = __createDefaultKey();
			else {
				try {
					__checkAccess(rkParent, access);
				} catch (global::System.Security.SecurityException se) {
					// The .NET SecurityException is replaced by SecurityExceptionEx, and the
					// original is not carried along.
					throw new SecurityExceptionEx();
				}
			}
			if (subKey == null)
				throw new NullPointerException(VJSlibString.getString(10531));
			if (rkParent == null)
				throw new RegKeyException(VJSlibString.getString(10130));
			
			// The one-element array acts as the out parameter that receives the new handle; the
			// same pattern is used for every native out value below.
			int[] aHKey = new int[1];
			aHKey[0] = 0;
			int[] hKey = aHKey;
			
			int result  = 0;
			// Unmanaged-code permission is asserted only around the native call and reverted
			// before the result is checked.
			PermissionObjects.UnmanagedCode.Assert();
			// KEYOPEN_CREATE uses RegCreateKeyEx, which also opens the key if it already exists;
			// every other mode uses RegOpenKeyEx, which fails if the key is absent.
			if (access == KEYOPEN_CREATE) {
				result = UnsafeWin32Calls.RegCreateKeyEx(rkParent.__hKey, subKey, 0, VJSlibConsts.getString(1952), 0, __mapAccessConstantsToWin32(access), null, hKey, null);
			} else {
				result = UnsafeWin32Calls.RegOpenKeyEx(rkParent.__hKey, subKey, 0, __mapAccessConstantsToWin32(access), hKey);
			}
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10130));
			// Name example: parent name P and subKey S give P followed by S, then the suffix
			// unless S already ends with the marker string.
			__hKey = hKey[0];
			__name = new StringBuffer().append(rkParent.__name).append(subKey).ToString();
			if (!StringImpl.endsWith(subKey, VJSlibConsts.getString(2)))
				__name = new StringBuffer().append(__name).append(VJSlibConsts.getString(3)).ToString();
		}

		/// <summary>
		/// Opens subKey under an existing key; a null parent falls back to __createDefaultKey.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public RegKey(RegKey rkParent, string subKey, int access) {
			__RegKey(rkParent, subKey, access);
		}

		/// <summary>
		/// Resolves rootID through getRootKey. An unknown id, or a root whose cached object is
		/// null, gives IllegalArgumentException before any registry access.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public RegKey(int rootID, string subKey, int access) {
			RegKey rkRoot = getRootKey(rootID);
			if (rkRoot == null)
				throw new IllegalArgumentException(VJSlibString.getString(10131));
			__RegKey(rkRoot, subKey, access);
		}

		/// <summary>
		/// The two-argument form opens the key for reading only.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public RegKey(int rootID, string subKey) : this(rootID, subKey, RegKey.KEYOPEN_READ) {
		}

		/// <summary>
		/// Releases the native handle and suppresses finalization; the return code is ignored, and
		/// __hKey keeps the closed value, so the object must not be used afterwards.
		/// </summary>
		public virtual void close() {
			UnsafeWin32Calls.RegCloseKey(__hKey);
			global::System.GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Deletes the subkey named sub under this key, after a write demand on this key's path; a
		/// null name or a native failure throws.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void deleteSubKey(string sub) {
			if (sub == null)
				throw new NullPointerException(VJSlibString.getString(10531));
			__checkAccess(this, RegKey.KEYOPEN_WRITE);
			
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegDeleteKey(__hKey, sub);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10132));
		}
		
		/// <summary>
		/// The write demand comes before the null check, so a caller without permission gets a
		/// SecurityException even when val is null.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void deleteValue(string val) {
			__checkAccess(this, RegKey.KEYOPEN_WRITE);
			
			if (val == null)
				throw new NullPointerException(VJSlibString.getString(10531));
			
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegDeleteValue(__hKey, val);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10133));
		}

		/// <summary>
		/// Returns the name of the subkey at position idx, or null on any native failure, including
		/// an idx past the last subkey; counting idx up from 0 until null yields every subkey name.
		/// </summary>
		public virtual string enumKey(int idx) {

			// In/out value: the buffer capacity in characters before the call, overwritten by
			// RegEnumKeyEx with the name length.
			int[] aMaxKeyLen = new int[1];
			aMaxKeyLen[0] = MAX_KEY_SIZE;
			int[] maxKeyLen = aMaxKeyLen;
			
			StringBuffer key = new StringBuffer(MAX_KEY_SIZE);
			
			// Receives the subkey's last write time, which is not read afterwards.
			FILETIME fileTime = new FILETIME();
			
			__checkAccess(this, RegKey.KEYOPEN_READ);
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegEnumKeyEx(__hKey, idx, key, maxKeyLen, 
					null, null, null, fileTime);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				return null;
			return key.ToString();
		}
		
		/// <summary>
		/// Returns the value at position idx as a typed RegKeyEnumValue. It returns null if
		/// queryInfo fails, if the native call fails (e.g. idx past the end), or if the type is not
		/// binary, DWORD or string. The data buffer is sized from queryInfo's longest value length,
		/// so any value of this key fits.
		/// </summary>
		public virtual RegKeyEnumValue enumValue(int idx) {
			int[] aMaxKeyValue = new int[1];
			aMaxKeyValue[0] = MAX_KEY_SIZE;
			int[] maxKeyValue = aMaxKeyValue;
			
			StringBuffer valueName = new StringBuffer(MAX_KEY_SIZE);
			
			int[] aType = new int[1];
			aType[0] = 0;
			int[] theType = aType;
			
			RegQueryInfo keyInfo = null;
			
			try {
				keyInfo = queryInfo();
			} catch (RegKeyException e) {
				return null;
			}
			
			// In/out size: the capacity before the call, and the actual data length in bytes after
			// it.
			int[] aSize = new int[1];
			aSize[0] = keyInfo.maxValueLen;
			int[] size = aSize;
			
			int length = size[0];

			if (length < 0)
				throw new NegativeArraySizeException();
			
			sbyte[] value = new sbyte[length];
			StringBuffer valueStr = new StringBuffer(size[0]);
			
			__checkAccess(this, RegKey.KEYOPEN_READ);
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegEnumValue(__hKey, idx, valueName, maxKeyValue, 
					null, theType, value, size, valueStr);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				return null;
			
			
			// The data is copied into an exact-length array, e.g. a 4-byte DWORD read into a
			// 16-byte buffer gives a valueBytes of length 4.
			length = size[0];
			if (length < 0)
				throw new NegativeArraySizeException();
			
			sbyte[] valueBytes = new sbyte[length];

			System.arraycopy(value, 0, valueBytes, 0, size[0]);
			
			RegKeyEnumValue ret = null;
			// Win32 REG_* type codes pick the subclass. DWORD data is assembled from valueBytes by
			// __byteArrayToInt, while string values take their text from valueStr, which the
			// native call fills, rather than from the byte buffer.
			switch (theType[0]) {
				case 3 /* REG_BINARY */:
					ret = new RegKeyEnumValueByteArray();
					ret.theType = ret.REGTYPE_BINARY;
					((RegKeyEnumValueByteArray)ret).value = valueBytes;
					break;
				case 4 /* REG_DWORD */:
					ret = new RegKeyEnumValueInt();
					ret.theType = ret.REGTYPE_DWORD;
					((RegKeyEnumValueInt)ret).value = __byteArrayToInt(valueBytes);
					break;
				case 5 /* REG_DWORD_BIG_ENDIAN */:
					ret = new RegKeyEnumValueInt();
					ret.theType = ret.REGTYPE_DWORD_BIG_ENDIAN;
					((RegKeyEnumValueInt)ret).value = __byteArrayToInt(valueBytes);
					break;
				case 1 /* REG_SZ */:
					ret = new RegKeyEnumValueString();
					ret.theType = ret.REGTYPE_SZ;
					((RegKeyEnumValueString)ret).value = valueStr.ToString();
					break;
				case 2 /* REG_EXPAND_SZ */:
					ret = new RegKeyEnumValueString();
					ret.theType = ret.REGTYPE_EXPAND_SZ;
					((RegKeyEnumValueString)ret).value = valueStr.ToString();
					break;
				case 6 /* REG_LINK */:
				case 7 /* REG_MULTI_SZ */:
				case 0 /* REG_NONE */:
				case 8 /* REG_RESOURCE_LIST */:
					// Link, multi-string, none and resource-list types, like any unknown code,
					// give null just as a failed call does.
					return null;
				default:
					return null;
			}
			// The name is set only for the supported types.
			ret.name = valueName.ToString();
			return ret;
		}
		
		/// <summary>
		/// Commits this key's changes through RegFlushKey; the native result is discarded.
		/// </summary>
		public virtual void flush() {
			PermissionObjects.UnmanagedCode.Assert();
			UnsafeWin32Calls.RegFlushKey(__hKey);  // ignore result
			CodeAccessPermission.RevertAssert();
		}
		
		/// <summary>
		/// Reads raw value data in two native calls: the first, with a null buffer, reports the
		/// size in bytes, and the second fills an array of exactly that size. It returns null if
		/// either call fails, e.g. for a missing value name; the value's registry type is not
		/// checked.
		/// </summary>
		private sbyte[] __getValue(string name) {
			// length here is only the size of the one-element out array.
			int length = 1;

			if (length < 0)
				throw new NegativeArraySizeException();
			
			int[] aSize = new int[length];
			aSize[0] = 0;
			int[] size = aSize;
			
			__checkAccess(this, RegKey.KEYOPEN_READ);
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegQueryValueEx(__hKey, name, null, null, null, size);
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS) {
				return null;
			}
			
			length = size[0];
			if (length < 0)
				throw new NegativeArraySizeException();
			
			sbyte[] valBin = new sbyte[length];
			
			result = UnsafeWin32Calls.RegQueryValueEx(__hKey, name, null, null, valBin, size);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS) {
				return null;
			}
			return valBin;
		}
		
		/// <summary>
		/// Assembles bytes little-endian: byte i lands at bit 8*i, and the mask with 255 stops
		/// sbyte sign extension from filling the higher bits. Example: {0x10, 0x27, 0, 0} gives
		/// 0x2710 = 10000, and four bytes of -1 give -1.
		/// </summary>
		private int __byteArrayToInt(sbyte[] bArray) {
			int theInt = 0;
			int shift = 0;
			for (int i = 0; i < bArray.Length; ++i) {
				theInt |= (bArray[i] & 255) << shift;
				shift += 8;
			}
			return theInt;
		}
		
		/// <summary>
		/// Returns a value's raw bytes whatever its registry type; throws RegKeyException if the
		/// value cannot be read.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual sbyte[] getBinaryValue(string name) {
			sbyte[] val = __getValue(name);
			if (val == null)
				throw new RegKeyException(VJSlibString.getString(10134));
			return val;
		}
		
		/// <summary>
		/// Accepts 0 to 4 bytes of data regardless of registry type. No bytes give 0, and {0xE8,
		/// 0x03} gives 1000; more than 4 bytes, or an unreadable value, throws RegKeyException.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual int getIntValue(string name) {
			sbyte[] valBin = __getValue(name);
			if (valBin == null || valBin.Length > 4)
				throw new RegKeyException(VJSlibString.getString(10135));
			if (valBin.Length == 0)
				return 0;
			
			int result = __byteArrayToInt(valBin);
			return result;
		}

		/// <summary>
		/// Returns defval when the value is missing or longer than 4 bytes; permission failures
		/// still propagate, since only RegKeyException is caught.
		/// </summary>
		public virtual int getIntValue(string name, int defval) {
			int result;
			try {
				result = getIntValue(name);
			} catch (RegKeyException e) {
				result = defval;
			}
			return result;
		}

		/// <summary>
		/// Returns the cached root object for ids 1–4, the same object on each call, and null for
		/// any other id.
		/// </summary>
		[JavaFlags(25)]
		public static RegKey getRootKey(int id) {
			switch (id) {
				case CLASSES_ROOT:
					return __HKCR;
				case LOCALMACHINE_ROOT:
					return __HKLM;
				case USER_ROOT:
					return __HKCU;
				case USERS_ROOT:
					return __HKUS;
			}
			return null;
		}

		/// <summary>
		/// Decodes the raw bytes with a fixed VJSlibConsts charset after dropping the last two
		/// bytes, the terminator that setValue writes. Math.Max keeps the length at 0 for data
		/// shorter than 2 bytes; e.g. 10 bytes of data decode bytes 0–7.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual string getStringValue(string name) {
			sbyte[] val = __getValue(name);
			if (val == null) {
				throw new RegKeyException(VJSlibString.getString(10136));
			}
			
			string tmp;
			try {
				tmp = StringImpl.createString(val, 0, global::System.Math.Max(0, val.Length - 2), VJSlibConsts.getString(10));
			} catch (UnsupportedEncodingException e) {
				throw new RegKeyException(VJSlibString.getString(10137));
			}
			return tmp;
		}

		/// <summary>
		/// Returns defval when the value is missing or cannot be decoded; permission failures still
		/// propagate.
		/// </summary>
		public virtual string getStringValue(string name, string defval) {
			string tmp;
			try {
				tmp = getStringValue(name);
			} catch (RegKeyException e) {
				tmp = defval;
			}
			return tmp;
		}

		/// <summary>
		/// Loads a hive file as subKey under this key via RegLoadKey, after a write demand on this
		/// key's path.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void loadKey(string subKey, string fileName) {
			__checkAccess(this, RegKey.KEYOPEN_WRITE);
			
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegLoadKey(__hKey, subKey, fileName);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10138));
		}
		
		/// <summary>
		/// Converts a Win32 FILETIME to a Date. The SYSTEMTIME fields are set on a calendar in a
		/// fixed VJSlibConsts zone, with the month shifted to Java's 0-based count. The first
		/// getTime makes the calendar compute the instant from those fields, so switching to the
		/// default zone afterwards keeps the same instant.
		/// </summary>
		private Date __getLastWriteTime(FILETIME fileTime) {
			SYSTEMTIME sysTime = new SYSTEMTIME();
			PermissionObjects.UnmanagedCode.Assert();
			UnsafeWin32Calls.FileTimeToSystemTime(fileTime, sysTime);
			CodeAccessPermission.RevertAssert();
			Calendar cal = Calendar.getInstance(java.util.TimeZone.getTimeZone(VJSlibConsts.getString(5)));
			cal.@set(sysTime.wYear, (sysTime.wMonth - 1), sysTime.wDay, sysTime.wHour, sysTime.wMinute, sysTime.wSecond);
			cal.getTime();
			cal.setTimeZone(java.util.TimeZone.getDefault());
			return cal.getTime();
		}
		
		/// <summary>
		/// Returns the number of values in this key, from a RegQueryInfoKey call that asks only for
		/// the class size and the value count; it gives 0 if the call fails and never throws
		/// RegKeyException.
		/// </summary>
		[JavaFlags(4114)]
		internal int __getNumValues()
		{
			__checkAccess(this, KEYOPEN_READ);

			int[] aNumValues = new int[1];
			aNumValues[0] = 0;
			int[] numValues = aNumValues;

			
			int[] aMapValueLen = new int[1];
			aMapValueLen[0] = 0;
			int[] mapValueLen = aMapValueLen;

			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegQueryInfoKey(
				__hKey,
				new StringBuffer(),// class name
				mapValueLen,       // size of class
				null,              // reserved
				null,              // buffer to hold subkey count
				null,              // buffer to hold longest subkey
				null,              // buffer to hold longest class name
				numValues,            // number of values
				null,              // buffer to hold longest value name
				null,              // buffer to hold longest value    
				null,              // size of security description
				null               // FILETIME of last write
				);
			CodeAccessPermission.RevertAssert();

			return (result == WinError.ERROR_SUCCESS) ? numValues[0] : 0;
		}

		/// <summary>
		/// Collects the key's metadata in one RegQueryInfoKey call, with each count or length
		/// arriving through a one-element array, and copies it into a new RegQueryInfo; enumValue
		/// sizes its data buffer from maxValueLen.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual RegQueryInfo queryInfo() {
			__checkAccess(this, KEYOPEN_READ);

			StringBuffer theClass = new StringBuffer(MAX_KEY_SIZE);
			
			int[] aTheClassLen = new int[1];
			aTheClassLen[0] = MAX_KEY_SIZE;
			int[] theClassLen = aTheClassLen;

			int[] aSubKeys = new int[1];
			aSubKeys[0] = 0;
			int[] subKeys = aSubKeys;

			int[] aMaxSubKeyLen = new int[1];
			aMaxSubKeyLen[0] = 0;
			int[] maxSubKeyLen = aMaxSubKeyLen;

			int[] aMaxClassLen = new int[1];
			aMaxClassLen[0] = 0;
			int[] maxClassLen = aMaxClassLen;

			int[] aValues = new int[1];
			aValues[0] = 0;
			int[] values = aValues;

			int[] aMaxValueNameLen = new int[1];
			aMaxValueNameLen[0] = 0;
			int[] maxValueNameLen = aMaxValueNameLen;

			int[] aMaxValueLen = new int[1];
			aMaxValueLen[0] = 0;
			int[] maxValueLen = aMaxValueLen;

			int[] aSecurityDescriptor = new int[1];
			aSecurityDescriptor[0] = 0;
			int[] securityDescriptor = aSecurityDescriptor;

			FILETIME lastWriteTime = new FILETIME();

			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegQueryInfoKey(
				__hKey,                 /* handle of key to query           */
				theClass,               /* address of buffer for class name */
				theClassLen,            /* address of size of class string  */
				null,       /* reserved                         */
				subKeys,                /* address of buffer for number of subkeys  */
				maxSubKeyLen,           /* address of buffer for longest subkey length  */
				maxClassLen,            /* address of longest class string length   */
				values,                 /* address of buffer for number of value entries    */
				maxValueNameLen,        /* address of buffer for longest value name length  */
				maxValueLen,            /* address of buffer for longest value data length  */
				securityDescriptor,     /* address of buffer for security descriptor length */
				lastWriteTime           /* address of buffer for last write time  */
				);
			// ERROR_MORE_DATA means the class name did not fit. The buffer is rebuilt from the
			// reported length plus one for the terminator, that length is passed as the new
			// capacity, and the call is repeated once; a second failure throws.
			if (result == WinError.ERROR_MORE_DATA) {
				theClass = new StringBuffer((theClassLen[0] = theClassLen[0] + 1));
				result = UnsafeWin32Calls.RegQueryInfoKey(
					__hKey,                 /* handle of key to query           */
					theClass,               /* address of buffer for class name */
					theClassLen,            /* address of size of class string  */
					null,       /* reserved                         */
					subKeys,                /* address of buffer for number of subkeys  */
					maxSubKeyLen,           /* address of buffer for longest subkey length  */
					maxClassLen,            /* address of longest class string length   */
					values,                 /* address of buffer for number of value entries    */
					maxValueNameLen,        /* address of buffer for longest value name length  */
					maxValueLen,            /* address of buffer for longest value data length  */
					securityDescriptor,     /* address of buffer for security descriptor length */
					lastWriteTime           /* address of buffer for last write time  */
					);
			}
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10139));
			RegQueryInfo info = new RegQueryInfo();
			// The last write time is converted from FILETIME to a Date in the default zone.
			info.lastWriteTime = __getLastWriteTime(lastWriteTime);
			info.maxClassLen = maxClassLen[0];
			info.maxSubKeyLen = maxSubKeyLen[0];
			info.maxValueLen = maxValueLen[0];
			info.maxValueNameLen = maxValueNameLen[0];
			info.securityDescriptor = securityDescriptor[0];
			info.subKeys = subKeys[0];
			info.theClass = theClass.ToString();
			info.values = values[0];
			return info;
		}
		
		/// <summary>
		/// Replaces the file backing subKey with newFile, keeping the old data in oldFile, via
		/// RegReplaceKey; requires full access on this key's path.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void replace(string subKey, string newFile, string oldFile) {
			__checkAccess(this, RegKey.KEYOPEN_ALL);
			
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegReplaceKey(__hKey, subKey, newFile, oldFile);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10140));
		}
		
		/// <summary>
		/// Reloads this key from a saved file with RegRestoreKey, after a full-access demand; vol
		/// true passes flag 1 and false passes flag 2.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void restore(string filename, bool vol) {
			__checkAccess(this, RegKey.KEYOPEN_ALL);
			
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegRestoreKey(__hKey, filename, vol ? 1 : 2);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10141));
		}
		
		/// <summary>
		/// Writes val as REG_SZ under the value name given in subKey, which names a value, not a
		/// subkey.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void setValue(string subKey, string val) {
			__checkAccess(this, RegKey.KEYOPEN_WRITE);
			
			if (subKey == null)
				throw new NullPointerException(VJSlibString.getString(10531));

			sbyte[] value;
			try {
				// The string is encoded with the charset from VJSlibConsts and stored as REG_SZ,
				// with two zero bytes after it as the terminator that getStringValue drops.
				value = StringImpl.getBytes(val, VJSlibConsts.getString(11));
			} catch (UnsupportedEncodingException e) {
				throw new RegKeyException(VJSlibString.getString(10142));
			}
			// For example, 5 encoded bytes are stored as 7.
			global::System.Array.Resize(ref value, value.Length + 2);
			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegSetValueEx(
				__hKey,
				subKey,
				0,
				1 /* REG_SZ */,
				value,
				value.Length
				);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10143));
		}
		
		/// <summary>
		/// Stores val unchanged as REG_BINARY, so getBinaryValue returns the same bytes.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void setValue(string subKey, sbyte[] val) {
			__checkAccess(this, RegKey.KEYOPEN_WRITE);
			
			if (subKey == null)
				throw new NullPointerException(VJSlibString.getString(10531));

			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegSetValueEx(
				__hKey,
				subKey,
				0,
				3 /* REG_BINARY */,
				val,
				val.Length
				);
			CodeAccessPermission.RevertAssert();
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10144));
		}
		
		/// <summary>
		/// Stores val as REG_DWORD after conversion by __intToByteArray.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void setValue(string subKey, int val) {
			__checkAccess(this, RegKey.KEYOPEN_WRITE);
			
			if (subKey == null)
				throw new NullPointerException(VJSlibString.getString(10531));
			
			sbyte[] bIntArray = __intToByteArray(val);

			PermissionObjects.UnmanagedCode.Assert();
			int result = UnsafeWin32Calls.RegSetValueEx(
				__hKey,
				subKey,
				0,
				4 /* REG_DWORD */,
				bIntArray,
				bIntArray.Length
				);
			CodeAccessPermission.RevertAssert();

			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10145));
		}

		/// <summary>
		/// Wraps __name between two fixed VJSlibConsts strings.
		/// </summary>
		public override string ToString() { 
			return new StringBuffer().append(VJSlibConsts.getString(2414)).append(__name).append(VJSlibConsts.getString(2415)).ToString(); 
		}
		
		/// <summary>
		/// Unloads the hive loaded as subKey under this key via RegUnLoadKey; throws
		/// RegKeyException on failure.
		/// </summary>
		[JavaThrownExceptions("1;com/ms/lang/RegKeyException;")]
		public virtual void unload(string subKey) {
			int result = UnsafeWin32Calls.RegUnLoadKey(__hKey, subKey);
			if (result != global::com.ms.vjsharp.windowing.win32.WinError.ERROR_SUCCESS)
				throw new RegKeyException(VJSlibString.getString(10146));
		}

		/// <summary>
		/// Returns a new enumerator bound to this object for walking its values.
		/// </summary>
		public virtual RegKeyValueEnumerator values() {
			return new RegKeyValueEnumerator(this);
		}
		
		/// <summary>
		/// Demands a RegistryPermission of the requested kind on rkParent's accumulated path name;
		/// Demand throws SecurityException if a caller up the stack lacks it.
		/// </summary>
		private static void __checkAccess(RegKey rkParent, int access) {
			global::System.Security.Permissions.RegistryPermission rs = __createRegistryPermission(access, rkParent.__name);
			rs.Demand();
		}
		
		/// <summary>
		/// Maps access modes 1–4 (read, write, all, create) to RegistryPermissionAccess on the
		/// given path list; any other value falls back to AllAccess.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static RegistryPermission __createRegistryPermission(int access, string pathList) {
			switch (access) {
				case 1: return new RegistryPermission(RegistryPermissionAccess.Read, pathList);	
				case 2: return new RegistryPermission(RegistryPermissionAccess.Write, pathList);	
				case 3: return new RegistryPermission(RegistryPermissionAccess.AllAccess, pathList);	
				case 4: return new RegistryPermission(RegistryPermissionAccess.Create, pathList);	
			}
			
			return new RegistryPermission(RegistryPermissionAccess.AllAccess, pathList);	
		}

		/// <summary>
		/// Lets ObjectImpl.clone run first (the attribute declares CloneNotSupportedException),
		/// then returns a shallow copy that shares __hKey, so closing either copy closes the handle
		/// for both.
		/// </summary>
		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone() {
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
	}
}
