/*
 * Forwards a set of kernel32 calls from Java-style signatures to the matching `_I` entry points,
 * which are declared elsewhere in the partial Kernel32 class. Struct-like arguments become helper
 * objects through getUrtStruct before the call, and copyToJavaStruct writes them back after it.
 * Callback objects become delegates through getUrtCallback, StringBuffer arguments go through
 * marshalToSystemStringBuilder, and COORD values go through expandCoord. A null struct or callback
 * argument is passed on as null, and its copy-back is skipped. Integers, strings, arrays and plain
 * objects are handed over unchanged, and each wrapper returns the native result as it is.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;

namespace com.ms.win32
{
public partial class Kernel32
{

	#region Method SetConsoleCtrlHandler

	
	/// <summary>
	/// Converts the handler object to a delegate with getUrtCallback and passes it, together with
	/// Add, to the native call. A null HandlerRoutine is sent as a null delegate rather than
	/// rejected. Nothing is copied back afterwards, because a callback has no fields to refresh.
	/// </summary>
	[PInvokeHelperName("SetConsoleCtrlHandler<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	public static bool SetConsoleCtrlHandler(PHANDLER_ROUTINE HandlerRoutine, bool Add){
		PHANDLER_ROUTINE handler = HandlerRoutine;
		Delegate callback;
		bool result;
		if(HandlerRoutine == null)
		{
			callback = null;
		}
		else
		callback = handler.getUrtCallback();
		// The null test is on the parameter while the conversion uses its local copy; both refer
		// to the same object, so the two always agree.
		result = Kernel32.SetConsoleCtrlHandler_I(callback, Add);
		return result;
	}

	#endregion

	#region Method SetConsoleCursorInfo

	
	/// <summary>
	/// Follows the struct pattern used throughout this class. The cursor-info object is turned into
	/// its helper, the native setter runs, and the helper's contents are copied back into
	/// lpConsoleCursorInfo. With a null argument, the native side gets a null helper and no
	/// copy-back happens.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("SetConsoleCursorInfo<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	public static bool SetConsoleCursorInfo(int hConsoleOutput, CONSOLE_CURSOR_INFO lpConsoleCursorInfo){
		int console = hConsoleOutput;
		CONSOLE_CURSOR_INFO info = lpConsoleCursorInfo;
		CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper helper;
		bool result;
		if(lpConsoleCursorInfo == null)
		{
			helper = null;
		}
		else
		helper = (CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper)info.getUrtStruct();
		// The helper passed here is the same object handed to copyToJavaStruct below, so the
		// copy-back reads whatever state the call left in it.
		result = Kernel32.SetConsoleCursorInfo_I(console, helper);
		// Copy-back must come after the native call; moving it earlier would write the helper's
		// pre-call contents into the Java object.
		if(lpConsoleCursorInfo != null)
			lpConsoleCursorInfo.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method SetConsoleCursorPosition

	
	/// <summary>
	/// Has no helper conversion and no copy-back. The COORD value is reshaped by expandCoord and
	/// passed by value, so dwCursorPosition is never modified by this method.
	/// </summary>
	public static bool SetConsoleCursorPosition(int hConsoleOutput, COORD dwCursorPosition)
	{
		return Kernel32.SetConsoleCursorPosition_I(hConsoleOutput, Kernel32.expandCoord(dwCursorPosition));
	}

	#endregion

	#region Method SetConsoleScreenBufferSize

	
	/// <summary>
	/// Same shape as SetConsoleCursorPosition: expandCoord turns dwSize into the value the native
	/// call takes, and nothing flows back into dwSize.
	/// </summary>
	public static bool SetConsoleScreenBufferSize(int hConsoleOutput, COORD dwSize)
	{
		return Kernel32.SetConsoleScreenBufferSize_I(hConsoleOutput, Kernel32.expandCoord(dwSize));
	}

	#endregion

	#region Method SetConsoleTitle

	
	/// <summary>
	/// The title string is forwarded unchanged; any encoding or null handling is decided by the
	/// native declaration, not here.
	/// </summary>
	[DebuggerHidden]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("SetConsoleTitle<PInvokeHelper>kernel32")]
	public static bool SetConsoleTitle(string lpConsoleTitle)
	{
		return Kernel32.SetConsoleTitle_I(lpConsoleTitle);
	}

	#endregion

	#region Method SetConsoleWindowInfo

	
	/// <summary>
	/// Only the SMALL_RECT argument needs conversion; the handle and the bAbsolute flag are
	/// forwarded as they are. With a null lpConsoleWindow, a null helper is passed and the
	/// copy-back is skipped.
	/// </summary>
	[DebuggerHidden]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("SetConsoleWindowInfo<PInvokeHelper>kernel32")]
	public static bool SetConsoleWindowInfo(int hConsoleOutput, bool bAbsolute, SMALL_RECT lpConsoleWindow){
		int console = hConsoleOutput;
		bool absolute = bAbsolute;
		SMALL_RECT window = lpConsoleWindow;
		SMALL_RECT.SMALL_RECTHelper helper;
		bool result;
		if(lpConsoleWindow == null)
		{
			helper = null;
		}
		else
		helper = (SMALL_RECT.SMALL_RECTHelper)window.getUrtStruct();
		// The helper built above goes in, and after the call its fields are written back into
		// lpConsoleWindow so the Java object shows the post-call state.
		result = Kernel32.SetConsoleWindowInfo_I(console, absolute, helper);
		if(lpConsoleWindow != null)
			lpConsoleWindow.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method SetCurrentDirectory

	
	/// <summary>
	/// The path string is passed straight through, with no conversion or checking in this wrapper.
	/// </summary>
	[DebuggerHidden]
	[JavaFlags(265)]
	[PInvokeHelperName("SetCurrentDirectory<PInvokeHelper>kernel32")]
	public static bool SetCurrentDirectory(string lpPathName)
	{
		return Kernel32.SetCurrentDirectory_I(lpPathName);
	}

	#endregion

	#region Method SetEnvironmentVariable

	
	/// <summary>
	/// Both strings are forwarded unchanged; a null lpValue reaches the native call as null.
	/// </summary>
	[JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SetEnvironmentVariable<PInvokeHelper>kernel32")]
	public static bool SetEnvironmentVariable(string lpName, string lpValue)
	{
		return Kernel32.SetEnvironmentVariable_I(lpName, lpValue);
	}

	#endregion

	#region Method SetFileAttributes

	
	/// <summary>
	/// The path and the attribute bits are forwarded unchanged; the int is not validated or masked
	/// here.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("SetFileAttributes<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	public static bool SetFileAttributes(string lpFileName, int dwFileAttributes)
	{
		return Kernel32.SetFileAttributes_I(lpFileName, dwFileAttributes);
	}

	#endregion

	#region Method SetFileTime

	
	/// <summary>
	/// Each FILETIME argument is converted on its own, so any mix of null and non-null times works.
	/// For example, if only lpLastWriteTime is given, the helpers are (null, null, helper), and
	/// only that one object is copied back after the call.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SetFileTime<PInvokeHelper>kernel32")]
	public static bool SetFileTime(int hFile, FILETIME lpCreationTime, FILETIME lpLastAccessTime, FILETIME lpLastWriteTime){
		int file = hFile;
		FILETIME creation = lpCreationTime;
		FILETIME lastAccess = lpLastAccessTime;
		FILETIME lastWrite = lpLastWriteTime;
		FILETIME.FILETIMEHelper creationHelper;
		FILETIME.FILETIMEHelper lastAccessHelper;
		FILETIME.FILETIMEHelper lastWriteHelper;
		bool result;

		// The three null tests use the parameters rather than the local copies; they hold the same
		// references, so either form gives the same result.
		if(lpCreationTime == null)
		{
			creationHelper = null;
		}
		else
		creationHelper = (FILETIME.FILETIMEHelper)creation.getUrtStruct();
		if(lpLastAccessTime == null)
		{
			lastAccessHelper = null;
		}
		else
		lastAccessHelper = (FILETIME.FILETIMEHelper)lastAccess.getUrtStruct();
		if(lpLastWriteTime == null)
		{
			lastWriteHelper = null;
		}
		else
		lastWriteHelper = (FILETIME.FILETIMEHelper)lastWrite.getUrtStruct();
		// All three helpers are built before this single call and are copied back only after it
		// returns. As a result, each Java object reflects the state after the call.
		result = Kernel32.SetFileTime_I(file, creationHelper, lastAccessHelper, lastWriteHelper);
		// Each copy-back is guarded by the same null test as its conversion, so a null argument
		// never reaches copyToJavaStruct.
		if(lpCreationTime != null)
			lpCreationTime.copyToJavaStruct(creationHelper);
		if(lpLastAccessTime != null)
			lpLastAccessTime.copyToJavaStruct(lastAccessHelper);
		if(lpLastWriteTime != null)
			lpLastWriteTime.copyToJavaStruct(lastWriteHelper);
		return result;
	}

	#endregion

	#region Method SetLocalTime

	
	/// <summary>
	/// Converts the SYSTEMTIME object to its helper, passes it to the native call, then copies the
	/// helper back into lpSystemTime. A null argument is forwarded as a null helper with no
	/// copy-back.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SetLocalTime<PInvokeHelper>kernel32")]
	public static bool SetLocalTime(SYSTEMTIME lpSystemTime){
		SYSTEMTIME time = lpSystemTime;
		SYSTEMTIME.SYSTEMTIMEHelper helper;
		bool result;
		if(lpSystemTime == null)
		{
			helper = null;
		}
		else
		helper = (SYSTEMTIME.SYSTEMTIMEHelper)time.getUrtStruct();
		// The helper goes to the native call before the copy-back below runs, so any field the
		// call changes appears in lpSystemTime afterwards.
		result = Kernel32.SetLocalTime_I(helper);
		if(lpSystemTime != null)
			lpSystemTime.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method SetLocaleInfo

	
	/// <summary>
	/// All three arguments are forwarded unchanged; the string is not checked or converted here.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("SetLocaleInfo<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	public static bool SetLocaleInfo(int Locale, int LCType, string lpLCData)
	{
		return Kernel32.SetLocaleInfo_I(Locale, LCType, lpLCData);
	}

	#endregion

	#region Method SetSystemTime

	
	/// <summary>
	/// Uses the same convert, call and copy-back sequence as SetLocalTime, but targets the
	/// SetSystemTime_I entry point.
	/// </summary>
	[PInvokeHelperName("SetSystemTime<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	public static bool SetSystemTime(SYSTEMTIME lpSystemTime){
		SYSTEMTIME time = lpSystemTime;
		SYSTEMTIME.SYSTEMTIMEHelper helper;
		bool result;
		if(lpSystemTime == null)
		{
			helper = null;
		}
		else
		helper = (SYSTEMTIME.SYSTEMTIMEHelper)time.getUrtStruct();
		result = Kernel32.SetSystemTime_I(helper);
		if(lpSystemTime != null)
			lpSystemTime.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method SetTapeParameters

	
	/// <summary>
	/// lpTapeInformation is declared as object and is passed through without any helper conversion
	/// or copy-back, unlike the struct-typed arguments in the other wrappers.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("SetTapeParameters<PInvokeHelper>kernel32")]
	[JavaFlags(265)]
	public static int SetTapeParameters(int hDevice, int dwOperation, object lpTapeInformation)
	{
		return Kernel32.SetTapeParameters_I(hDevice, dwOperation, lpTapeInformation);
	}

	#endregion

	#region Method SetTimeZoneInformation

	
	/// <summary>
	/// Converts the time-zone object to its helper, calls the native setter and writes the helper
	/// back. A null argument reaches the native side as null, and the copy-back is skipped.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SetTimeZoneInformation<PInvokeHelper>kernel32")]
	public static bool SetTimeZoneInformation(TIME_ZONE_INFORMATION lpTimeZoneInformation){
		TIME_ZONE_INFORMATION timeZone = lpTimeZoneInformation;
		TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper helper;
		bool result;
		if(lpTimeZoneInformation == null)
		{
			helper = null;
		}
		else
		helper = (TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper)timeZone.getUrtStruct();
		// The same helper instance is used for the call and for the copy-back that follows it.
		result = Kernel32.SetTimeZoneInformation_I(helper);
		if(lpTimeZoneInformation != null)
			lpTimeZoneInformation.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method SetVolumeLabel

	
	/// <summary>
	/// Both strings are forwarded unchanged, including null values.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SetVolumeLabel<PInvokeHelper>kernel32")]
	public static bool SetVolumeLabel(string lpRootPathName, string lpVolumeName)
	{
		return Kernel32.SetVolumeLabel_I(lpRootPathName, lpVolumeName);
	}

	#endregion

	#region Method SetWaitableTimer

	
	/// <summary>
	/// The due-time array is forwarded as it is and is marked [Out, In], so values can travel both
	/// ways through its elements. The completion routine becomes a delegate, with null sent as
	/// null, while the period, the argument value and the resume flag are passed untouched.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SetWaitableTimer<PInvokeHelper>kernel32")]
	public static bool SetWaitableTimer(int hTimer, 
		[Out, In]long[] pDueTime, 
		int lPeriod, 
		PTIMERAPCROUTINE pfnCompletionRoutine, 
		int pArgToCompletionRoutine, 
		bool fResume){
		int timer = hTimer;
		long[] dueTime = pDueTime;
		int period = lPeriod;
		PTIMERAPCROUTINE routine = pfnCompletionRoutine;
		Delegate callback;
		bool result;
		if(pfnCompletionRoutine == null)
		{
			callback = null;
		}
		else
		callback = routine.getUrtCallback();
		// Nothing is copied back here: the array needs no copy-back step and the delegate has no
		// fields, so the native result is returned directly.
		result = Kernel32.SetWaitableTimer_I(timer, dueTime, period, callback, pArgToCompletionRoutine, fResume);
		return result;
	}

	#endregion

	#region Method SystemTimeToFileTime

	
	/// <summary>
	/// Both arguments are converted to helpers, including lpFileTime, which the call fills in.
	/// copyToJavaStruct then brings the filled-in helper back into the Java object. If lpFileTime
	/// is null, a null helper is sent and nothing is written back.
	/// </summary>
	[DebuggerHidden]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("SystemTimeToFileTime<PInvokeHelper>kernel32")]
	public static bool SystemTimeToFileTime(SYSTEMTIME lpSystemTime, FILETIME lpFileTime){
		SYSTEMTIME systemTime = lpSystemTime;
		FILETIME fileTime = lpFileTime;
		SYSTEMTIME.SYSTEMTIMEHelper systemHelper;
		FILETIME.FILETIMEHelper fileHelper;
		bool result;

		if(lpSystemTime == null)
		{
			systemHelper = null;
		}
		else
		systemHelper = (SYSTEMTIME.SYSTEMTIMEHelper)systemTime.getUrtStruct();
		if(lpFileTime == null)
		{
			fileHelper = null;
		}
		else
		fileHelper = (FILETIME.FILETIMEHelper)fileTime.getUrtStruct();
		// Both helpers must exist before this call; the copy-backs below run only after it
		// returns.
		result = Kernel32.SystemTimeToFileTime_I(systemHelper, fileHelper);
		// lpSystemTime is copied back as well, even though the call reads it, so both objects are
		// refreshed from their helpers.
		if(lpSystemTime != null)
			lpSystemTime.copyToJavaStruct(systemHelper);
		if(lpFileTime != null)
			lpFileTime.copyToJavaStruct(fileHelper);
		return result;
	}

	#endregion

	#region Method SystemTimeToTzSpecificLocalTime

	
	/// <summary>
	/// Three independent conversions follow, one per argument. Each null argument becomes a null
	/// helper and skips its own copy-back, so a caller can pass null for any of them without
	/// affecting how the others are handled.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("SystemTimeToTzSpecificLocalTime<PInvokeHelper>kernel32")]
	public static bool SystemTimeToTzSpecificLocalTime(TIME_ZONE_INFORMATION lpTimeZoneInformation, 
		SYSTEMTIME lpUniversalTime, 
		SYSTEMTIME lpLocalTime){
		TIME_ZONE_INFORMATION timeZone = lpTimeZoneInformation;
		SYSTEMTIME universal = lpUniversalTime;
		SYSTEMTIME local = lpLocalTime;
		TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper timeZoneHelper;
		SYSTEMTIME.SYSTEMTIMEHelper universalHelper;
		SYSTEMTIME.SYSTEMTIMEHelper localHelper;
		bool result;

		if(lpTimeZoneInformation == null)
		{
			timeZoneHelper = null;
		}
		else
		timeZoneHelper = (TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper)timeZone.getUrtStruct();
		if(lpUniversalTime == null)
		{
			universalHelper = null;
		}
		else
		universalHelper = (SYSTEMTIME.SYSTEMTIMEHelper)universal.getUrtStruct();
		if(lpLocalTime == null)
		{
			localHelper = null;
		}
		else
		localHelper = (SYSTEMTIME.SYSTEMTIMEHelper)local.getUrtStruct();
		// The three helpers are passed in the same order as the parameters, and each is written
		// back to its own Java object afterwards.
		result = Kernel32.SystemTimeToTzSpecificLocalTime_I(timeZoneHelper, universalHelper, localHelper);
		if(lpTimeZoneInformation != null)
			lpTimeZoneInformation.copyToJavaStruct(timeZoneHelper);
		if(lpUniversalTime != null)
			lpUniversalTime.copyToJavaStruct(universalHelper);
		if(lpLocalTime != null)
			lpLocalTime.copyToJavaStruct(localHelper);
		return result;
	}

	#endregion

	#region Method TransactNamedPipe

	
	/// <summary>
	/// Only the OVERLAPPED argument is converted. Both buffers, their sizes and the lpBytesRead
	/// array are forwarded exactly as given, so any agreement between a size and its buffer is left
	/// to the caller.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("TransactNamedPipe<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static bool TransactNamedPipe(int hNamedPipe, 
		object lpInBuffer, 
		int nInBufferSize, 
		object lpOutBuffer, 
		int nOutBufferSize, 
		[Out, In]int[] lpBytesRead, 
		OVERLAPPED lpOverlapped){
		int pipe = hNamedPipe;
		object inBuffer = lpInBuffer;
		int inSize = nInBufferSize;
		object outBuffer = lpOutBuffer;
		int outSize = nOutBufferSize;
		int[] bytesRead = lpBytesRead;
		OVERLAPPED overlapped = lpOverlapped;
		OVERLAPPED.OVERLAPPEDHelper helper;
		bool result;
		if(lpOverlapped == null)
		{
			helper = null;
		}
		else
		helper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
		// The [Out, In] array lpBytesRead is passed as it is, so any count written by the native
		// side reaches the caller through its element rather than through a copy-back step.
		result = Kernel32.TransactNamedPipe_I(pipe, inBuffer, inSize, outBuffer, outSize, bytesRead, helper);
		// Only the OVERLAPPED helper is refreshed after the call; the buffer objects are not
		// touched by this wrapper.
		if(lpOverlapped != null)
			lpOverlapped.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method UnlockFileEx

	
	/// <summary>
	/// The reserved value and the two byte-count ints are forwarded in the given order without
	/// being combined or checked. Only the OVERLAPPED argument goes through the helper conversion
	/// and the later copy-back.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("UnlockFileEx<PInvokeHelper>kernel32")]
	[JavaFlags(265)]
	public static bool UnlockFileEx(int hFile, int dwReserved, int nNumberOfBytesToUnlockLow, int nNumberOfBytesToUnlockHigh, OVERLAPPED lpOverlapped){
		int file = hFile;
		int reserved = dwReserved;
		int bytesLow = nNumberOfBytesToUnlockLow;
		int bytesHigh = nNumberOfBytesToUnlockHigh;
		OVERLAPPED overlapped = lpOverlapped;
		OVERLAPPED.OVERLAPPEDHelper helper;
		bool result;
		if(lpOverlapped == null)
		{
			helper = null;
		}
		else
		helper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
		// The helper is built before this call and copied back after it, the same way as in
		// WriteFile and WaitCommEvent.
		result = Kernel32.UnlockFileEx_I(file, reserved, bytesLow, bytesHigh, helper);
		if(lpOverlapped != null)
			lpOverlapped.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method UpdateResource

	
	/// <summary>
	/// All arguments are forwarded unchanged, including lpData, which is an int rather than an
	/// object, so no buffer marshalling happens in this wrapper.
	/// </summary>
	[DebuggerHidden]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("UpdateResource<PInvokeHelper>kernel32")]
	public static bool UpdateResource(int hUpdate, string lpType, string lpName, short wLanguage, int lpData, int cbData)
	{
		return Kernel32.UpdateResource_I(hUpdate, lpType, lpName, wLanguage, lpData, cbData);
	}

	#endregion

	#region Method VerLanguageName

	
	/// <summary>
	/// The StringBuffer is converted by marshalToSystemStringBuilder before the call, and nSize is
	/// forwarded as given without being compared with the buffer's length.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("VerLanguageName<PInvokeHelper>kernel32")]
	public static int VerLanguageName(int wLang, java.lang.StringBuffer szLang, int nSize)
	{
		// The conversion result is passed inline; this wrapper holds no reference to it after the
		// call.
		return Kernel32.VerLanguageName_I(wLang, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(szLang), nSize);
	}

	#endregion

	#region Method VirtualQuery

	
	/// <summary>
	/// dwLength is forwarded as given and is not derived from the helper. The helper is built from
	/// lpBuffer, passed to the call and then copied back, so the Java object receives what the call
	/// stored.
	/// </summary>
	[DebuggerHidden]
	[JavaFlags(265)]
	[PInvokeHelperName("VirtualQuery<PInvokeHelper>kernel32")]
	public static int VirtualQuery(int lpAddress, MEMORY_BASIC_INFORMATION lpBuffer, int dwLength){
		int address = lpAddress;
		MEMORY_BASIC_INFORMATION buffer = lpBuffer;
		MEMORY_BASIC_INFORMATION.MEMORY_BASIC_INFORMATIONHelper helper;
		int result;
		if(lpBuffer == null)
		{
			helper = null;
		}
		else
		helper = (MEMORY_BASIC_INFORMATION.MEMORY_BASIC_INFORMATIONHelper)buffer.getUrtStruct();
		// The int result of the native call is returned unchanged after the copy-back.
		result = Kernel32.VirtualQuery_I(address, helper, dwLength);
		if(lpBuffer != null)
			lpBuffer.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method VirtualQueryEx

	
	/// <summary>
	/// Same pattern as VirtualQuery, with the process handle added in front. A null lpBuffer
	/// becomes a null helper, and its copy-back is skipped.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("VirtualQueryEx<PInvokeHelper>kernel32")]
	public static int VirtualQueryEx(int hProcess, int lpAddress, MEMORY_BASIC_INFORMATION lpBuffer, int dwLength){
		int process = hProcess;
		int address = lpAddress;
		MEMORY_BASIC_INFORMATION buffer = lpBuffer;
		MEMORY_BASIC_INFORMATION.MEMORY_BASIC_INFORMATIONHelper helper;
		int result;
		if(lpBuffer == null)
		{
			helper = null;
		}
		else
		helper = (MEMORY_BASIC_INFORMATION.MEMORY_BASIC_INFORMATIONHelper)buffer.getUrtStruct();
		result = Kernel32.VirtualQueryEx_I(process, address, helper, dwLength);
		if(lpBuffer != null)
			lpBuffer.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method WaitCommEvent

	
	/// <summary>
	/// lpEvtMask is an [Out, In] array forwarded unchanged, so the event mask travels through its
	/// element. Only the OVERLAPPED object goes through the helper conversion and copy-back.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("WaitCommEvent<PInvokeHelper>kernel32")]
	public static bool WaitCommEvent(int hFile, [Out, In]int[] lpEvtMask, OVERLAPPED lpOverlapped){
		int file = hFile;
		int[] eventMask = lpEvtMask;
		OVERLAPPED overlapped = lpOverlapped;
		OVERLAPPED.OVERLAPPEDHelper helper;
		bool result;
		if(lpOverlapped == null)
		{
			helper = null;
		}
		else
		helper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
		// The helper is passed here and refreshed into lpOverlapped once the call returns.
		result = Kernel32.WaitCommEvent_I(file, eventMask, helper);
		if(lpOverlapped != null)
			lpOverlapped.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method WaitNamedPipe

	
	/// <summary>
	/// The pipe name and the timeout are forwarded unchanged.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("WaitNamedPipe<PInvokeHelper>kernel32")]
	public static bool WaitNamedPipe(string lpNamedPipeName, int nTimeOut)
	{
		return Kernel32.WaitNamedPipe_I(lpNamedPipeName, nTimeOut);
	}

	#endregion

	#region Method WinExec

	
	/// <summary>
	/// The command line and the show value are forwarded unchanged, and the int result is returned
	/// as it is.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("WinExec<PInvokeHelper>kernel32")]
	[JavaFlags(265)]
	public static int WinExec(string lpCmdLine, int uCmdShow)
	{
		return Kernel32.WinExec_I(lpCmdLine, uCmdShow);
	}

	#endregion

	#region Method WriteConsoleOutputAttribute

	
	/// <summary>
	/// The write position goes through expandCoord, while the attribute array, the length and the
	/// count array are forwarded unchanged. nLength is not checked against lpAttribute's size.
	/// </summary>
	public static bool WriteConsoleOutputAttribute(int hConsoleOutput, short[] lpAttribute, int nLength, COORD dwWriteCoord, int[] lpNumberOfAttrsWritten)
	{
		return Kernel32.WriteConsoleOutputAttribute_I(hConsoleOutput, lpAttribute, nLength, Kernel32.expandCoord(dwWriteCoord), lpNumberOfAttrsWritten);
	}

	#endregion

	#region Method WriteConsoleOutputCharacter

	
	/// <summary>
	/// Same shape as WriteConsoleOutputAttribute, but with a string instead of an attribute array;
	/// nLength is not checked against the string's length.
	/// </summary>
	public static bool WriteConsoleOutputCharacter(int hConsoleOutput, string lpCharacter, int nLength, COORD dwWriteCoord, int[] lpNumberOfCharsWritten)
	{
		return Kernel32.WriteConsoleOutputCharacter_I(hConsoleOutput, lpCharacter, nLength, Kernel32.expandCoord(dwWriteCoord), lpNumberOfCharsWritten);
	}

	#endregion

	#region Method WriteFile

	
	/// <summary>
	/// The buffer, the byte count and the [Out, In] count array are forwarded unchanged. Only the
	/// OVERLAPPED object is converted before the call and copied back after it.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("WriteFile<PInvokeHelper>kernel32")]
	public static bool WriteFile(int hFile, 
		object lpBuffer, 
		int nNumberOfBytesToWrite, 
		[Out, In]int[] lpNumberOfBytesWritten, 
		OVERLAPPED lpOverlapped){
		int file = hFile;
		object buffer = lpBuffer;
		int bytesToWrite = nNumberOfBytesToWrite;
		int[] bytesWritten = lpNumberOfBytesWritten;
		OVERLAPPED overlapped = lpOverlapped;
		OVERLAPPED.OVERLAPPEDHelper helper;
		bool result;
		if(lpOverlapped == null)
		{
			helper = null;
		}
		else
		helper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
		// Any bytes-written count reaches the caller through the array element; the copy-back
		// below covers only the OVERLAPPED helper.
		result = Kernel32.WriteFile_I(file, buffer, bytesToWrite, bytesWritten, helper);
		if(lpOverlapped != null)
			lpOverlapped.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method WriteFileEx

	
	/// <summary>
	/// Performs two conversions: OVERLAPPED to a helper and the completion routine to a delegate,
	/// each mapping null to null. After the call, only the OVERLAPPED helper is copied back.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("WriteFileEx<PInvokeHelper>kernel32")]
	public static bool WriteFileEx(int hFile, object lpBuffer, int nNumberOfBytesToWrite, OVERLAPPED lpOverlapped, LPOVERLAPPED_COMPLETION_ROUTINE lpCompletionRoutine){
		int file = hFile;
		object buffer = lpBuffer;
		int bytesToWrite = nNumberOfBytesToWrite;
		OVERLAPPED overlapped = lpOverlapped;
		OVERLAPPED.OVERLAPPEDHelper helper;
		LPOVERLAPPED_COMPLETION_ROUTINE routine = lpCompletionRoutine;
		Delegate callback;
		bool result;

		if(lpOverlapped == null)
		{
			helper = null;
		}
		else
		helper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
		if(lpCompletionRoutine == null)
		{
			callback = null;
		}
		else
		callback = routine.getUrtCallback();
		// Both converted values must be ready before this call; the delegate is not used again
		// once the call returns.
		result = Kernel32.WriteFileEx_I(file, buffer, bytesToWrite, helper, callback);
		if(lpOverlapped != null)
			lpOverlapped.copyToJavaStruct(helper);
		return result;
	}

	#endregion

	#region Method WritePrivateProfileSection

	
	/// <summary>
	/// The three strings are forwarded unchanged.
	/// </summary>
	[PInvokeHelperName("WritePrivateProfileSection<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	public static bool WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName)
	{
		return Kernel32.WritePrivateProfileSection_I(lpAppName, lpString, lpFileName);
	}

	#endregion

	#region Method WritePrivateProfileString

	
	/// <summary>
	/// The four strings are forwarded unchanged; null values reach the native call as null.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("WritePrivateProfileString<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static bool WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName)
	{
		return Kernel32.WritePrivateProfileString_I(lpAppName, lpKeyName, lpString, lpFileName);
	}

	#endregion

	#region Method WritePrivateProfileStruct

	
	/// <summary>
	/// lpStruct is passed as a plain object with its size in uSizeStruct. No helper conversion or
	/// copy-back happens, and the size is not checked here.
	/// </summary>
	[DebuggerHidden]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("WritePrivateProfileStruct<PInvokeHelper>kernel32")]
	public static bool WritePrivateProfileStruct(string lpszSection, string lpszKey, object lpStruct, int uSizeStruct, string szFile)
	{
		return Kernel32.WritePrivateProfileStruct_I(lpszSection, lpszKey, lpStruct, uSizeStruct, szFile);
	}

	#endregion

	#region Method WriteProcessMemory

	
	/// <summary>
	/// The base address is an int and the buffer an object; both are forwarded unchanged, and the
	/// written count comes back through the [Out, In] array element.
	/// </summary>
	[PInvokeHelperName("WriteProcessMemory<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	public static bool WriteProcessMemory(int hProcess, int lpBaseAddress, object lpBuffer, int nSize, [Out, In]int[] lpNumberOfBytesWritten)
	{
		return Kernel32.WriteProcessMemory_I(hProcess, lpBaseAddress, lpBuffer, nSize, lpNumberOfBytesWritten);
	}

	#endregion

	#region Method WriteProfileSection

	
	/// <summary>
	/// Both strings are forwarded unchanged.
	/// </summary>
	[PInvokeHelperName("WriteProfileSection<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	public static bool WriteProfileSection(string lpAppName, string lpString)
	{
		return Kernel32.WriteProfileSection_I(lpAppName, lpString);
	}

	#endregion

	#region Method WriteProfileString

	
	/// <summary>
	/// The three strings are forwarded unchanged.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("WriteProfileString<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static bool WriteProfileString(string lpAppName, string lpKeyName, string lpString)
	{
		return Kernel32.WriteProfileString_I(lpAppName, lpKeyName, lpString);
	}

	#endregion

	#region Method _hread

	
	/// <summary>
	/// The buffer object and the byte count are forwarded unchanged; the count is not checked
	/// against the buffer's size.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("_hread<PInvokeHelper>kernel32")]
	public static int _hread(int hFile, object lpBuffer, int lBytes)
	{
		return Kernel32._hread_I(hFile, lpBuffer, lBytes);
	}

	#endregion

	#region Method _hwrite

	
	/// <summary>
	/// Same forwarding as _hread, targeting the write entry point.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("_hwrite<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static int _hwrite(int hFile, object lpBuffer, int lBytes)
	{
		return Kernel32._hwrite_I(hFile, lpBuffer, lBytes);
	}

	#endregion

	#region Method _lcreat

	
	/// <summary>
	/// The path and the attribute value are forwarded unchanged, and the int result is returned as
	/// it is.
	/// </summary>
	[JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("_lcreat<PInvokeHelper>kernel32")]
	public static int _lcreat(string lpPathName, int iAttribute)
	{
		return Kernel32._lcreat_I(lpPathName, iAttribute);
	}

	#endregion

	#region Method _lopen

	
	/// <summary>
	/// The path and the access value are forwarded unchanged.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("_lopen<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static int _lopen(string lpPathName, int iReadWrite)
	{
		return Kernel32._lopen_I(lpPathName, iReadWrite);
	}

	#endregion

	#region Method _lread

	
	/// <summary>
	/// The buffer and the count are forwarded unchanged, with no size check in this wrapper.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("_lread<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static int _lread(int hFile, object lpBuffer, int uBytes)
	{
		return Kernel32._lread_I(hFile, lpBuffer, uBytes);
	}

	#endregion

	#region Method _lwrite

	
	/// <summary>
	/// Same forwarding as _lread, targeting the write entry point.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("_lwrite<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	public static int _lwrite(int hFile, object lpBuffer, int uBytes)
	{
		return Kernel32._lwrite_I(hFile, lpBuffer, uBytes);
	}

	#endregion

	#region Method lstrcat

	
	/// <summary>
	/// The destination StringBuffer is converted by marshalToSystemStringBuilder before the call,
	/// while the source string is forwarded unchanged.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("lstrcat<PInvokeHelper>kernel32")]
	public static int lstrcat(java.lang.StringBuffer lpString1, string lpString2)
	{
		return Kernel32.lstrcat_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString1), lpString2);
	}

	#endregion

	#region Method lstrcmp

	
	/// <summary>
	/// Both strings are forwarded unchanged, and the int comparison result is returned as it is.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[PInvokeHelperName("lstrcmp<PInvokeHelper>kernel32")]
	[DebuggerHidden]
	public static int lstrcmp(string lpString1, string lpString2)
	{
		return Kernel32.lstrcmp_I(lpString1, lpString2);
	}

	#endregion

	#region Method lstrcmpi

	
	/// <summary>
	/// Same forwarding as lstrcmp, targeting the lstrcmpi_I entry point.
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	[DebuggerHidden]
	[PInvokeHelperName("lstrcmpi<PInvokeHelper>kernel32")]
	public static int lstrcmpi(string lpString1, string lpString2)
	{
		return Kernel32.lstrcmpi_I(lpString1, lpString2);
	}

	#endregion

	#region Method lstrcpy

	
	/// <summary>
	/// The destination StringBuffer goes through marshalToSystemStringBuilder, while the source
	/// string is passed unchanged.
	/// </summary>
	[DebuggerHidden]
	[PInvokeHelperName("lstrcpy<PInvokeHelper>kernel32")]
	[global::com.ms.vjsharp.cor.JavaFlags(265)]
	public static int lstrcpy(java.lang.StringBuffer lpString1, string lpString2)
	{
		return Kernel32.lstrcpy_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString1), lpString2);
	}

	#endregion

	#region Method lstrcpyn

	
	/// <summary>
	/// Like lstrcpy, but iMaxLength is also forwarded as given, without being checked against the
	/// buffer or the source length.
	/// </summary>
	[PInvokeHelperName("lstrcpyn<PInvokeHelper>kernel32")]
	[JavaFlags(265)]
	[DebuggerHidden]
	public static int lstrcpyn(java.lang.StringBuffer lpString1, string lpString2, int iMaxLength)
	{
		return Kernel32.lstrcpyn_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpString1), lpString2, iMaxLength);
	}

	#endregion

}
}
