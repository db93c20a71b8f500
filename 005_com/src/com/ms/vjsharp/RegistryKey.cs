/*
 * Wraps a native registry key handle for read-only lookups through the vjsnativ library. A base
 * key comes from getBaseKey, which matches one of five predefined root handles and gives it a
 * fixed name. getSubKey then opens a child with read access and builds the child's name from the
 * parent's name, a separator string and the subkey name. Each wrapper owns its handle until close
 * releases it and zeroes the field. The private RegOpenKeyEx and RegQueryValueEx helpers forward
 * to the extern bindings; the StringBuffer variant first turns its buffer into a StringBuilder.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace com.ms.vjsharp
{
	[global::com.ms.vjsharp.cor.JavaFlags(4146), EditorBrowsableAttribute(EditorBrowsableState.Never), SuppressUnmanagedCodeSecurityAttribute(),PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	sealed internal class RegistryKey 
	{
		/// <summary>
		/// Closes a handle through the library's BJRegCloseKey export; close ignores the returned
		/// status.
		/// </summary>
		[DllImport("vjsnativ", EntryPoint="BJRegCloseKey", CharSet=CharSet.Unicode),global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern System.Int32 RegCloseKey([In,Out]System.IntPtr hKey);
		/// <summary>
		/// getBaseKey compares a caller's handle with these five roots by value and gives each root
		/// a different name.
		/// </summary>
		public static readonly System.IntPtr HKEY_CLASSES_ROOT;
		public static readonly System.IntPtr HKEY_CURRENT_USER;
		public static readonly System.IntPtr HKEY_LOCAL_MACHINE;
		public static readonly System.IntPtr HKEY_USERS;
		public static readonly System.IntPtr HKEY_PERFORMANCE_DATA;
		/// <summary>
		/// Binds to BJRegOpenKeyEx; the opened handle comes back in the first element of phkResult,
		/// which is an in/out array so the native side can write into it.
		/// </summary>
		[DllImport("vjsnativ", EntryPoint="BJRegOpenKeyEx", CharSet=CharSet.Unicode), EditorBrowsableAttribute(EditorBrowsableState.Never),global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern System.Int32 cnz([In,Out]System.IntPtr hKey, string lpSubKey, System.Int32 ulOptions, System.Int32 samDesired,[In,Out] System.IntPtr[] phkResult);

		/// <summary>
		/// Four overloads share the BJRegQueryValueEx entry point and differ only in the data
		/// buffer type: signed bytes, ints, chars or a StringBuilder.
		/// </summary>
		[DllImport("vjsnativ",EntryPoint="BJRegQueryValueEx", CharSet=CharSet.Unicode), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern System.Int32 coa([In,Out]System.IntPtr hKey, string lpValueName, [In,Out]int[] lpReserved, [In,Out]int[] lpType, [In,Out]SByte[] lpData, [In,Out]int[] lpcbData);
		[DllImport("vjsnativ",EntryPoint="BJRegQueryValueEx", CharSet=CharSet.Unicode), EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern System.Int32 coa([In,Out]System.IntPtr hKey, string lpValueName, [In,Out]int[] lpReserved, [In,Out]int[] lpType, [In,Out]Int32[] lpData, [In,Out]int[] lpcbData);
		[DllImport("vjsnativ",EntryPoint="BJRegQueryValueEx", CharSet=CharSet.Unicode), EditorBrowsableAttribute(EditorBrowsableState.Never),global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern System.Int32 coa([In,Out]System.IntPtr hKey, string lpValueName,[In,Out]int[] lpReserved,[In,Out]int[] lpType,[In,Out]char[] lpData,[In,Out]int[] lpcbData);
		[DllImport("vjsnativ",EntryPoint="BJRegQueryValueEx", CharSet=CharSet.Unicode), EditorBrowsableAttribute(EditorBrowsableState.Never),global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern System.Int32 coa([In,Out]System.IntPtr hKey, string lpValueName,[In,Out]int[] lpReserved,[In,Out]int[] lpType, System.Text.StringBuilder lpData,[In,Out]int[] lpcbData);

		System.IntPtr hkey;
		string keyName;
		/// <summary>
		/// keyName starts as a stored library string; getBaseKey and getSubKey overwrite it right
		/// after construction.
		/// </summary>
		private RegistryKey(System.IntPtr hkey)
		{
			this.hkey = System.IntPtr.Zero;
			this.hkey = hkey;
			keyName = VJSlibConsts.getString(1952);
		}
		/// <summary>
		/// Closing twice is harmless: the handle is zeroed after the first call, so later calls
		/// skip RegCloseKey.
		/// </summary>
		public void close()
		{
			if(!hkey.Equals(System.IntPtr.Zero))
			{
				RegCloseKey(hkey);
				hkey = System.IntPtr.Zero;
			}
		}
		/// <summary>
		/// Returns null for any handle that equals none of the five roots, so callers must check
		/// the result. The wrapper keeps the given handle value as is rather than opening a new
		/// one.
		/// </summary>
		public static RegistryKey getBaseKey(System.IntPtr hKey)
		{
			RegistryKey key = null;
			if(hKey.Equals(RegistryKey.HKEY_CLASSES_ROOT))
			{
				key = new RegistryKey(hKey);
				key.keyName = VJSlibConsts.getString(136);
			}
			else if(hKey.Equals(RegistryKey.HKEY_CURRENT_USER))
			{
				key = new RegistryKey(hKey);
				key.keyName = VJSlibConsts.getString(137);
			}
			else if(hKey.Equals(RegistryKey.HKEY_LOCAL_MACHINE))
			{
				key = new RegistryKey(hKey);
				key.keyName = VJSlibConsts.getString(138);
			}
			else if(hKey.Equals(RegistryKey.HKEY_USERS))
			{
				key = new RegistryKey(hKey);
				key.keyName = VJSlibConsts.getString(139);
			}
			else if(hKey.Equals(RegistryKey.HKEY_PERFORMANCE_DATA))
			{
				key = new RegistryKey(hKey);
				key.keyName = VJSlibConsts.getString(140);
			}
			return key;
		}

		/// <summary>
		/// Opens name under this key with read access and returns a new wrapper that owns the
		/// opened handle. Returns null when the open fails or yields a zero handle. The child's
		/// name is this key's name, then the separator string, then name, so a chain of getSubKey
		/// calls builds a full path.
		/// </summary>
		public RegistryKey getSubKey(string name)
		{
			int KEY_READ = 131097/*0x20019*/;/*(STANDARD_RIGHTS_READ | KEY_QUERY_VALUE | KEY_ENUMERATE_SUB_KEYS | KEY_NOTIFY) & (~SYNCHRONIZE)*/;
			int size;
			size=1;
			if(size>=0){}else throw new java.lang.NegativeArraySizeException();
			System.IntPtr[] subKeyResults = new System.IntPtr[size]; 	subKeyResults[0] = new System.IntPtr();
			int res = RegOpenKeyEx(hkey, name, 0, KEY_READ, subKeyResults);
			// A zero status means success; the handle check also rejects a call that reports
			// success without returning a handle.
			if(res== 0 && !subKeyResults[0].Equals(System.IntPtr.Zero))
			{
				RegistryKey key = new RegistryKey(subKeyResults[0]);
				key.keyName = new java.lang.StringBuffer().append(keyName).append(VJSlibConsts.getString(141)).append(name).ToString();
				return key;
			}
			else
				return null;
		}
		[global::com.ms.vjsharp.cor.PInvokeHelperName("RegOpenKeyEx<PInvokeHelper>vjsnativ"),global::com.ms.vjsharp.cor.JavaFlags(266),DebuggerHidden()]
		private static int RegOpenKeyEx([In,Out]System.IntPtr hKey,String lpSubKey,int ulOptions,int samDesired,[In,Out]System.IntPtr[] phkResult)
		{return RegistryKey.cnz(hKey,lpSubKey,ulOptions,samDesired,phkResult);}
		[global::com.ms.vjsharp.cor.PInvokeHelperName("RegQueryValueEx<PInvokeHelper>vjsnativ"),global::com.ms.vjsharp.cor.JavaFlags(266),DebuggerHidden()]
		private static int RegQueryValueEx([In,Out]System.IntPtr hKey,String lpValueName,[In,Out]int[] lpReserved,[In,Out]int[] lpType,[In,Out]SByte[] lpData,[In,Out]int[] lpcbData)
		{return RegistryKey.coa(hKey,lpValueName,lpReserved,lpType,lpData,lpcbData);}
		[global::com.ms.vjsharp.cor.PInvokeHelperName("RegQueryValueEx<PInvokeHelper>vjsnativ"),global::com.ms.vjsharp.cor.JavaFlags(266),DebuggerHidden()]
		private static int RegQueryValueEx([In,Out]System.IntPtr hKey,String lpValueName,[In,Out]int[] lpReserved,[In,Out]int[] lpType,[In,Out]int[] lpData,[In,Out]int[] lpcbData)
		{return RegistryKey.coa(hKey,lpValueName,lpReserved,lpType,lpData,lpcbData);}
		[global::com.ms.vjsharp.cor.PInvokeHelperName("RegQueryValueEx<PInvokeHelper>vjsnativ"),global::com.ms.vjsharp.cor.JavaFlags(266),DebuggerHidden()]
		private static int RegQueryValueEx([In,Out]System.IntPtr hKey,String lpValueName,[In,Out]int[] lpReserved,[In,Out]int[] lpType,[In,Out]char[] lpData,[In,Out]int[] lpcbData)
		{return RegistryKey.coa(hKey,lpValueName,lpReserved,lpType,lpData,lpcbData);}
		[global::com.ms.vjsharp.cor.PInvokeHelperName("RegQueryValueEx<PInvokeHelper>vjsnativ"),global::com.ms.vjsharp.cor.JavaFlags(266),DebuggerHidden()]
		private static int RegQueryValueEx([In,Out]System.IntPtr hKey,String lpValueName,[In,Out]int[] lpReserved,[In,Out]int[] lpType, java.lang.StringBuffer lpData,[In,Out]int[] lpcbData)
		{return RegistryKey.coa(hKey,lpValueName,lpReserved,lpType,global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpData),lpcbData);}
		/// <summary>
		/// Runs ObjectImpl.clone on this object first, then returns the shallow copy from the base
		/// MemberwiseClone. The attribute records CloneNotSupportedException as a thrown exception.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227077),global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public new object MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		/// <summary>
		/// Text comes from ObjectImpl.jloToString rather than the default .NET form.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
	}
}
