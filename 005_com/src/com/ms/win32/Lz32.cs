/*
 * Exposes LZ32 decompression routines to callers holding Java-style objects. Calls that take only
 * integer handles are direct P/Invoke declarations. The three calls taking a
 * java.lang.StringBuffer or an OFSTRUCT are public wrappers: each converts its Java arguments into
 * a StringBuilder or helper struct, then calls a private extern bound by EntryPoint to the same
 * native name. Only LZOpenFile copies native results back into the caller's object afterwards.
 */
using System.ComponentModel;
using System.Diagnostics;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.@struct;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using com.ms.win32;

namespace com.ms.win32
{
	/// <summary>
	/// Callers that link to this class or derive from it must hold the FullTrust permission set.
	/// </summary>
	[PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
	[PermissionSet(SecurityAction.InheritanceDemand, Name =  "FullTrust")]
	[PermissionSet(SecurityAction.LinkDemand, Name =  "FullTrust")]
	public class Lz32
	{
		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern int CopyLZFile(int hfSource, int hfDest);

		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern void LZClose(int hFile);

		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern int LZCopy(int hfSource, int hfDest);

		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern void LZDone();

		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern int LZInit(int hfSource);

		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern int LZSeek(int hFile, int lOffset, int iOrigin);

		[DllImport("LZ32", CharSet = CharSet.Auto)]
		[JavaFlags(265)]
		public static extern int LZStart();

		[DebuggerHidden]
		[JavaFlags(265)]
		[PInvokeHelperName("GetExpandedName<PInvokeHelper>LZ32")]
		public static int GetExpandedName(java.lang.StringBuffer lpszSource, java.lang.StringBuffer lpszBuffer)
		{
			// The native call sees only the StringBuilders returned by
			// marshalToSystemStringBuilder, and its int result is passed straight back.
			StringBuilder source = JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszSource);
			return GetExpandedName1(source, JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszBuffer));
		}

		[DebuggerHidden]
		[JavaFlags(265)]
		[PInvokeHelperName("LZOpenFile<PInvokeHelper>LZ32")]
		public static int LZOpenFile(java.lang.StringBuffer lpFileName, OFSTRUCT lpReOpenBuf, short wStyle)
		{
			StringBuilder fileName = JavaStructMarshalHelper.marshalToSystemStringBuilder(lpFileName);
			// A null lpReOpenBuf becomes a null helper. Otherwise the object from getUrtStruct is
			// cast to OFSTRUCTHelper, so a helper of any other type throws InvalidCastException
			// before the native call.
			OFSTRUCT.OFSTRUCTHelper helper = (lpReOpenBuf == null ? null : (OFSTRUCT.OFSTRUCTHelper) lpReOpenBuf.getUrtStruct());
			int _ret = LZOpenFile1(fileName, helper, wStyle);
			// The helper parameter is marshalled [In, Out], so this copies the native call's
			// changes back into the caller's OFSTRUCT. The copy is skipped when no buffer was
			// given.
			if (lpReOpenBuf != null) lpReOpenBuf.copyToJavaStruct(helper);
			return _ret;
		}

		[DebuggerHidden]
		[JavaFlags(265)]
		[PInvokeHelperName("LZRead<PInvokeHelper>LZ32")]
		public static int LZRead(int hFile, java.lang.StringBuffer lpBuffer, int cbRead)
		{
			// cbRead and hFile pass through unchanged, and LZRead1's int result is returned as is.
			StringBuilder buffer = JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer);
			return LZRead1(hFile, buffer, cbRead);
		}

		[JavaFlags(33034)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[DllImport("LZ32", CharSet = CharSet.Auto, EntryPoint = "GetExpandedName")]
		private static extern int GetExpandedName1(StringBuilder lpszSource, StringBuilder lpszBuffer);

		[DllImport("LZ32", CharSet = CharSet.Auto, EntryPoint = "LZOpenFile")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(33034)]
		private static extern int LZOpenFile1(StringBuilder lpFileName, [Out] [In] OFSTRUCT.OFSTRUCTHelper lpReOpenBuf, short wStyle);

		/// <summary>
		/// Unlike the other imports, this one uses CharSet.Ansi, so the StringBuilder is marshalled
		/// as a one-byte-per-character buffer.
		/// </summary>
		[DllImport("LZ32", CharSet = CharSet.Ansi, EntryPoint = "LZRead")]
		[EditorBrowsable(EditorBrowsableState.Never)]
		[JavaFlags(33034)]
		private static extern int LZRead1(int hFile, StringBuilder lpBuffer, int cbRead);

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual object MemberwiseClone()
		{
			// ObjectImpl.clone runs before the shallow copy, so if it throws, no copy is made.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			// The text comes from ObjectImpl.jloToString instead of the CLR default for object.
			return ObjectImpl.jloToString(this);
		}
	}
}
