/*
 * Exposes a set of kernel32 calls to callers that hold Java-style objects, and turns each argument
 * into the form the matching `_I` method takes. Structure arguments follow one pattern:
 * `getUrtStruct` supplies a helper object, that helper goes to the `_I` call, and afterward
 * `copyToJavaStruct` is called on the caller's object with the helper. A null structure skips both
 * steps and is passed on as null. `StringBuffer` arguments are converted with
 * `marshalToSystemStringBuilder` right at the call, while ints, strings, arrays and plain object
 * buffers go through unchanged. `GetStartupInfo` works differently: it fills its own
 * `STARTUPINFO_I`, routes it through the private overload, then copies it field by field into the
 * caller's `STARTUPINFO`.
 */
using System.Runtime.InteropServices;
namespace com.ms.win32
{
    public partial class Kernel32
    {
        /// <summary>
        /// Sends the file handle and a helper for `lpFileInformation` to
        /// `GetFileInformationByHandle_I`, then returns that method's bool unchanged. A null
        /// `lpFileInformation` reaches the call as null, and nothing is copied back afterward.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetFileInformationByHandle<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetFileInformationByHandle(int hFile, BY_HANDLE_FILE_INFORMATION lpFileInformation)
        {
            int __hFile = hFile;
            BY_HANDLE_FILE_INFORMATION __lpFileInformation = lpFileInformation;
            // The null test reads the parameter, while `getUrtStruct` is called through the local
            // alias. Both name the same object, so the helper always comes from the caller's own
            // structure.
            BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper __lpFileInformation1 = (lpFileInformation == null) ? null : ((BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper)__lpFileInformation.getUrtStruct());
            bool __retValue = GetFileInformationByHandle_I(__hFile, __lpFileInformation1);
            // The copy back runs whatever the call returned. After a false result the caller's
            // fields still take whatever the helper held once the call finished.
            if (lpFileInformation != null) lpFileInformation.copyToJavaStruct(__lpFileInformation1);
            return __retValue;
        }

        /// <summary>
        /// Each of the three `FILETIME` arguments gets its own helper and is handled on its own.
        /// Any of them may be null: that position then gets null in `GetFileTime_I`, and that
        /// argument is left untouched afterward.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetFileTime<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetFileTime(int hFile, FILETIME lpCreationTime, FILETIME lpLastAccessTime, FILETIME lpLastWriteTime)
        {
            int __hFile = hFile;
            FILETIME __lpCreationTime = lpCreationTime;
            // The creation, last-access and last-write helpers are built in parameter order, one
            // per non-null argument, before the single call.
            FILETIME.FILETIMEHelper __lpCreationTime1 = (lpCreationTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpCreationTime.getUrtStruct());
            FILETIME __lpLastAccessTime = lpLastAccessTime;
            FILETIME.FILETIMEHelper __lpLastAccessTime1 = (lpLastAccessTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpLastAccessTime.getUrtStruct());
            FILETIME __lpLastWriteTime = lpLastWriteTime;
            FILETIME.FILETIMEHelper __lpLastWriteTime1 = (lpLastWriteTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpLastWriteTime.getUrtStruct());
            // Every helper exists before this single call, and the copy backs come only after it.
            // Moving a copy back above the call would hand the caller values from before the call.
            bool __retValue = GetFileTime_I(__hFile, __lpCreationTime1, __lpLastAccessTime1, __lpLastWriteTime1);
            if (lpCreationTime != null) lpCreationTime.copyToJavaStruct(__lpCreationTime1);
            if (lpLastAccessTime != null) lpLastAccessTime.copyToJavaStruct(__lpLastAccessTime1);
            if (lpLastWriteTime != null) lpLastWriteTime.copyToJavaStruct(__lpLastWriteTime1);
            return __retValue;
        }

        /// <summary>
        /// `lpFilePart` is an int passed by value, so this signature gives the caller no way to
        /// receive anything through it. Only `lpBuffer` is converted.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetFullPathName<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetFullPathName(string lpFileName, int nBufferLength, java.lang.StringBuffer lpBuffer, int lpFilePart)
        {
            // The `StringBuffer` is converted inside the argument list and passed straight on.
            // This method does no copy of its own back into `lpBuffer` afterward, and
            // `nBufferLength` is not checked against it here.
            return GetFullPathName_I(lpFileName, nBufferLength, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), lpFilePart);
        }

        /// <summary>
        /// Has no return value. The only result the caller sees is what `copyToJavaStruct` writes
        /// onto `lpSystemTime` after `GetLocalTime_I` runs. With a null argument, null is passed on
        /// and nothing comes back.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetLocalTime<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static void GetLocalTime(SYSTEMTIME lpSystemTime)
        {
            SYSTEMTIME __lpSystemTime = lpSystemTime;
            SYSTEMTIME.SYSTEMTIMEHelper __lpSystemTime1 = (lpSystemTime == null) ? null : ((SYSTEMTIME.SYSTEMTIMEHelper)__lpSystemTime.getUrtStruct());
            GetLocalTime_I(__lpSystemTime1);
            if (lpSystemTime != null) lpSystemTime.copyToJavaStruct(__lpSystemTime1);
        }

        /// <summary>
        /// `Locale`, `LCType` and `cchData` pass through as given, and only `lpLCData` is
        /// converted. `cchData` is not compared with that buffer here, so keeping the two
        /// consistent is left to the caller.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetLocaleInfo<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetLocaleInfo(int Locale, int LCType, java.lang.StringBuffer lpLCData, int cchData)
        {
            return GetLocaleInfo_I(Locale, LCType, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpLCData), cchData);
        }

        /// <summary>
        /// `lpBuffer` is typed `object` and forwarded with no conversion. The shape of buffer
        /// accepted is therefore decided entirely by `GetLogicalDriveStrings_I`, and the int result
        /// is returned unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetLogicalDriveStrings<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetLogicalDriveStrings(int nBufferLength, object lpBuffer)
        {
            return GetLogicalDriveStrings_I(nBufferLength, lpBuffer);
        }

        /// <summary>
        /// Converts `lpFilename` inline and forwards `hModule` and `nSize` untouched. The returned
        /// int is whatever `GetModuleFileName_I` gives.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetModuleFileName<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetModuleFileName(int hModule, java.lang.StringBuffer lpFilename, int nSize)
        {
            return GetModuleFileName_I(hModule, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpFilename), nSize);
        }

        /// <summary>
        /// A plain forward: the module name string goes through as is, and the module handle comes
        /// back as an int.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetModuleHandle<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static int GetModuleHandle(string lpModuleName)
        {
            return GetModuleHandle_I(lpModuleName);
        }

        /// <summary>
        /// The four `int[]` arguments are handed on as the same array objects, with no copy made in
        /// this method. Only `lpUserName` is converted, and `nMaxUserNameSize` is passed without
        /// being checked against it.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetNamedPipeHandleState<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetNamedPipeHandleState(int hNamedPipe, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpState, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpCurInstances, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpMaxCollectionCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpCollectDataTimeout, java.lang.StringBuffer lpUserName, int nMaxUserNameSize)
        {
            return GetNamedPipeHandleState_I(hNamedPipe, lpState, lpCurInstances, lpMaxCollectionCount, lpCollectDataTimeout, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpUserName), nMaxUserNameSize);
        }

        /// <summary>
        /// `lpFormat` goes through the helper round trip and is copied back after the call, just
        /// like the output structures elsewhere. As a result, any change the call leaves in the
        /// helper also lands in the caller's `NUMBERFMT`. `lpNumberStr` is converted inline.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetNumberFormat<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetNumberFormat(int Locale, int dwFlags, string lpValue, NUMBERFMT lpFormat, java.lang.StringBuffer lpNumberStr, int cchNumber)
        {
            int __Locale = Locale;
            int __dwFlags = dwFlags;
            string __lpValue = lpValue;
            NUMBERFMT __lpFormat = lpFormat;
            // The helper exists only if `lpFormat` is non-null. A null format reaches
            // `GetNumberFormat_I` as null.
            NUMBERFMT.NUMBERFMTHelper __lpFormat1 = (lpFormat == null) ? null : ((NUMBERFMT.NUMBERFMTHelper)__lpFormat.getUrtStruct());
            // The `StringBuffer` conversion is an argument expression. It therefore runs after the
            // `lpFormat` helper is built and just before `GetNumberFormat_I` is entered.
            int __retValue = GetNumberFormat_I(__Locale, __dwFlags, __lpValue, __lpFormat1, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpNumberStr), cchNumber);
            if (lpFormat != null) lpFormat.copyToJavaStruct(__lpFormat1);
            return __retValue;
        }

        /// <summary>
        /// Routes the `OVERLAPPED` through a helper, forwards the byte-count array as the same
        /// object, and passes `bWait` straight through. The bool from `GetOverlappedResult_I` is
        /// returned unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetOverlappedResult<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetOverlappedResult(int hFile, OVERLAPPED lpOverlapped, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpNumberOfBytesTransferred, bool bWait)
        {
            int __hFile = hFile;
            OVERLAPPED __lpOverlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper __lpOverlapped1 = (lpOverlapped == null) ? null : ((OVERLAPPED.OVERLAPPEDHelper)__lpOverlapped.getUrtStruct());
            bool __retValue = GetOverlappedResult_I(__hFile, __lpOverlapped1, lpNumberOfBytesTransferred, bWait);
            // The copy back into `lpOverlapped` happens after every call, including one that
            // returned false, so the caller's structure reflects the helper's state at that
            // moment.
            if (lpOverlapped != null) lpOverlapped.copyToJavaStruct(__lpOverlapped1);
            return __retValue;
        }

        /// <summary>
        /// Every argument here is a string or an int, so this is a direct forward. `nDefault`
        /// reaches `GetPrivateProfileInt_I` exactly as given.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetPrivateProfileInt<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static int GetPrivateProfileInt(string lpAppName, string lpKeyName, int nDefault, string lpFileName)
        {
            return GetPrivateProfileInt_I(lpAppName, lpKeyName, nDefault, lpFileName);
        }

        /// <summary>
        /// `lpszReturnBuffer` is an `object` forwarded without conversion, and `nSize` is not
        /// compared with it here.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetPrivateProfileSectionNames<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static int GetPrivateProfileSectionNames(object lpszReturnBuffer, int nSize, string lpFileName)
        {
            return GetPrivateProfileSectionNames_I(lpszReturnBuffer, nSize, lpFileName);
        }

        /// <summary>
        /// Same as the section-names form, with a section name added. The object buffer and size
        /// are forwarded as given.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetPrivateProfileSection<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static int GetPrivateProfileSection(string lpAppName, object lpReturnedString, int nSize, string lpFileName)
        {
            return GetPrivateProfileSection_I(lpAppName, lpReturnedString, nSize, lpFileName);
        }

        /// <summary>
        /// The only argument converted is `lpReturnedString`, and this wrapper does no further copy
        /// into it after the call. `lpDefault`, `nSize` and `lpFileName` pass through unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetPrivateProfileString<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, java.lang.StringBuffer lpReturnedString, int nSize, string lpFileName)
        {
            return GetPrivateProfileString_I(lpAppName, lpKeyName, lpDefault, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpReturnedString), nSize, lpFileName);
        }

        /// <summary>
        /// Forwards `lpStruct` as a raw object together with `uSizeStruct`, with no check that the
        /// two match. The bool result is returned unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetPrivateProfileStruct<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetPrivateProfileStruct(string lpszSection, string lpszKey, object lpStruct, int uSizeStruct, string szFile)
        {
            return GetPrivateProfileStruct_I(lpszSection, lpszKey, lpStruct, uSizeStruct, szFile);
        }

        /// <summary>
        /// Passes the module handle and name through and returns the address from
        /// `GetProcAddress_I` as an int.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetProcAddress<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetProcAddress(int hModule, string lpProcName)
        {
            return GetProcAddress_I(hModule, lpProcName);
        }

        /// <summary>
        /// Handles four `FILETIME` arguments the same way `GetFileTime` handles three. Each one is
        /// independently optional, so null in any position is passed on as null and that argument
        /// is skipped when copying back.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetProcessTimes<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetProcessTimes(int hProcess, FILETIME lpCreationTime, FILETIME lpExitTime, FILETIME lpKernelTime, FILETIME lpUserTime)
        {
            int __hProcess = hProcess;
            FILETIME __lpCreationTime = lpCreationTime;
            FILETIME.FILETIMEHelper __lpCreationTime1 = (lpCreationTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpCreationTime.getUrtStruct());
            FILETIME __lpExitTime = lpExitTime;
            FILETIME.FILETIMEHelper __lpExitTime1 = (lpExitTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpExitTime.getUrtStruct());
            FILETIME __lpKernelTime = lpKernelTime;
            FILETIME.FILETIMEHelper __lpKernelTime1 = (lpKernelTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpKernelTime.getUrtStruct());
            FILETIME __lpUserTime = lpUserTime;
            FILETIME.FILETIMEHelper __lpUserTime1 = (lpUserTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpUserTime.getUrtStruct());
            // One call fills all four helpers. The four copy backs below then run in parameter
            // order, whatever the result.
            bool __retValue = GetProcessTimes_I(__hProcess, __lpCreationTime1, __lpExitTime1, __lpKernelTime1, __lpUserTime1);
            if (lpCreationTime != null) lpCreationTime.copyToJavaStruct(__lpCreationTime1);
            if (lpExitTime != null) lpExitTime.copyToJavaStruct(__lpExitTime1);
            if (lpKernelTime != null) lpKernelTime.copyToJavaStruct(__lpKernelTime1);
            if (lpUserTime != null) lpUserTime.copyToJavaStruct(__lpUserTime1);
            return __retValue;
        }

        /// <summary>
        /// Covers the same ground as `GetPrivateProfileInt` but has no file-name argument, and is a
        /// direct forward of three values.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetProfileInt<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetProfileInt(string lpAppName, string lpKeyName, int nDefault)
        {
            return GetProfileInt_I(lpAppName, lpKeyName, nDefault);
        }

        /// <summary>
        /// The `object` buffer and `nSize` are forwarded unchanged to `GetProfileSection_I`.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetProfileSection<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static int GetProfileSection(string lpAppName, object lpReturnedString, int nSize)
        {
            return GetProfileSection_I(lpAppName, lpReturnedString, nSize);
        }

        /// <summary>
        /// `lpReturnedString` is converted inline. Every other argument passes through unchanged,
        /// and the int result is returned as is.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetProfileString<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetProfileString(string lpAppName, string lpKeyName, string lpDefault, java.lang.StringBuffer lpReturnedString, int nSize)
        {
            return GetProfileString_I(lpAppName, lpKeyName, lpDefault, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpReturnedString), nSize);
        }

        /// <summary>
        /// Only the `OVERLAPPED` goes through a helper. The two arrays are aliased and passed on as
        /// the same objects, and `dwMilliseconds` is passed directly.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetQueuedCompletionStatus<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetQueuedCompletionStatus(int CompletionPort, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpNumberOfBytesTransferred, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpCompletionKey, OVERLAPPED lpOverlapped, int dwMilliseconds)
        {
            int __CompletionPort = CompletionPort;
            int[] __lpNumberOfBytesTransferred = lpNumberOfBytesTransferred;
            int[] __lpCompletionKey = lpCompletionKey;
            OVERLAPPED __lpOverlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper __lpOverlapped1 = (lpOverlapped == null) ? null : ((OVERLAPPED.OVERLAPPEDHelper)__lpOverlapped.getUrtStruct());
            bool __retValue = GetQueuedCompletionStatus_I(__CompletionPort, __lpNumberOfBytesTransferred, __lpCompletionKey, __lpOverlapped1, dwMilliseconds);
            // `lpOverlapped` is copied back after the call even when it returned false, so a
            // timeout or failure still refreshes the caller's fields from the helper.
            if (lpOverlapped != null) lpOverlapped.copyToJavaStruct(__lpOverlapped1);
            return __retValue;
        }

        /// <summary>
        /// Converts `lpszShortPath` inline and forwards `cchBuffer` without checking it against
        /// that buffer.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetShortPathName<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetShortPathName(string lpszLongPath, java.lang.StringBuffer lpszShortPath, int cchBuffer)
        {
            return GetShortPathName_I(lpszLongPath, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpszShortPath), cchBuffer);
        }

        /// <summary>
        /// Private structure round trip used by `GetStartupInfo`. Because `GetStartupInfo` always
        /// creates the object it passes, no null arrives from that path. The helper is built,
        /// passed on, then copied back into the same `STARTUPINFO_I`.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetStartupInfo_I<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(266)]
        [System.Diagnostics.DebuggerHidden()]
        private static void GetStartupInfo_I(STARTUPINFO_I lpStartupInfo)
        {
            STARTUPINFO_I __lpStartupInfo = lpStartupInfo;
            STARTUPINFO_I.STARTUPINFO_IHelper __lpStartupInfo1 = (lpStartupInfo == null) ? null : ((STARTUPINFO_I.STARTUPINFO_IHelper)__lpStartupInfo.getUrtStruct());
            // The helper, not the caller's object, is what goes on to `GetStartupInfo_I` here.
            GetStartupInfo_I(__lpStartupInfo1);
            if (lpStartupInfo != null) lpStartupInfo.copyToJavaStruct(__lpStartupInfo1);
        }

        /// <summary>
        /// Gives callers a `STARTUPINFO` built from a fresh `STARTUPINFO_I`, so the caller's own
        /// object is never handed to the native side. There is no null check: a null
        /// `lpStartupInfo` throws `NullReferenceException` at the first field assignment, after the
        /// call has already run.
        /// </summary>
        public static void GetStartupInfo(STARTUPINFO lpStartupInfo)
        {
            // A new object is created on each call, so no field values carry over from an earlier
            // call.
            STARTUPINFO_I __native__obj = new STARTUPINFO_I();
            // `cb` is the only field set before the call. It is the size `DllLib.sizeOf` reports
            // for the runtime class of the new object, and the same value is handed back to the
            // caller below.
            __native__obj.cb = global::com.ms.dll.DllLib.sizeOf(global::com.ms.vjsharp.lang.ObjectImpl.getClass(__native__obj));
            // After this returns, `__native__obj` holds whatever `copyToJavaStruct` wrote back
            // into it in the private overload.
            GetStartupInfo_I(__native__obj);
            lpStartupInfo.cb = __native__obj.cb;
            // `lpReserved`, `lpDesktop` and `lpTitle` are converted from pointer values to strings
            // with `DllLib.ptrToString`. Every other field below is copied as a raw value.
            lpStartupInfo.lpReserved = global::com.ms.dll.DllLib.ptrToString(__native__obj.lpReserved);
            lpStartupInfo.lpDesktop = global::com.ms.dll.DllLib.ptrToString(__native__obj.lpDesktop);
            lpStartupInfo.lpTitle = global::com.ms.dll.DllLib.ptrToString(__native__obj.lpTitle);
            // Position, size, character-count, fill, flag and show-window fields are copied one to
            // one, with no conversion.
            lpStartupInfo.dwX = __native__obj.dwX;
            lpStartupInfo.dwY = __native__obj.dwY;
            lpStartupInfo.dwXSize = __native__obj.dwXSize;
            lpStartupInfo.dwYSize = __native__obj.dwYSize;
            lpStartupInfo.dwXCountChars = __native__obj.dwXCountChars;
            lpStartupInfo.dwYCountChars = __native__obj.dwYCountChars;
            lpStartupInfo.dwFillAttribute = __native__obj.dwFillAttribute;
            lpStartupInfo.dwFlags = __native__obj.dwFlags;
            lpStartupInfo.wShowWindow = __native__obj.wShowWindow;
            lpStartupInfo.cbReserved2 = __native__obj.cbReserved2;
            // `lpReserved2` is copied as the raw value, unlike the three string fields above, so
            // the caller receives it unconverted.
            lpStartupInfo.lpReserved2 = __native__obj.lpReserved2;
            // The three standard-handle fields are copied as plain values. These assignments
            // finish filling the caller's object, which is the method's only output.
            lpStartupInfo.hStdInput = __native__obj.hStdInput;
            lpStartupInfo.hStdOutput = __native__obj.hStdOutput;
            lpStartupInfo.hStdError = __native__obj.hStdError;
            return;
        }

        /// <summary>
        /// `lpCharType` is a `short[]` handed on as the same array. `cchSrc` is passed without
        /// being compared with `lpSrcStr` or with the array length.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetStringTypeEx<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetStringTypeEx(int Locale, int dwInfoType, string lpSrcStr, int cchSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] short[] lpCharType)
        {
            return GetStringTypeEx_I(Locale, dwInfoType, lpSrcStr, cchSrc, lpCharType);
        }

        /// <summary>
        /// Same forwarding as `GetStringTypeEx`, without the locale argument.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetStringType<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetStringType(int dwInfoType, string lpSrcStr, int cchSrc, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] short[] lpCharType)
        {
            return GetStringType_I(dwInfoType, lpSrcStr, cchSrc, lpCharType);
        }

        /// <summary>
        /// Converts `lpBuffer` inline and passes `uSize` unchanged. The int result comes straight
        /// from `GetSystemDirectory_I`.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetSystemDirectory<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetSystemDirectory(java.lang.StringBuffer lpBuffer, int uSize)
        {
            return GetSystemDirectory_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), uSize);
        }

        /// <summary>
        /// Has no return value, so the caller learns the result only through the copy back into
        /// `lpSystemInfo`. With null, nothing is written.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetSystemInfo<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static void GetSystemInfo(SYSTEM_INFO lpSystemInfo)
        {
            SYSTEM_INFO __lpSystemInfo = lpSystemInfo;
            SYSTEM_INFO.SYSTEM_INFOHelper __lpSystemInfo1 = (lpSystemInfo == null) ? null : ((SYSTEM_INFO.SYSTEM_INFOHelper)__lpSystemInfo.getUrtStruct());
            GetSystemInfo_I(__lpSystemInfo1);
            if (lpSystemInfo != null) lpSystemInfo.copyToJavaStruct(__lpSystemInfo1);
        }

        /// <summary>
        /// Returns the bool from `GetSystemPowerStatus_I` and copies the helper back into the
        /// caller's object whatever that result is.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetSystemPowerStatus<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetSystemPowerStatus(SYSTEM_POWER_STATUS lpSystemPowerStatus)
        {
            SYSTEM_POWER_STATUS __lpSystemPowerStatus = lpSystemPowerStatus;
            SYSTEM_POWER_STATUS.SYSTEM_POWER_STATUSHelper __lpSystemPowerStatus1 = (lpSystemPowerStatus == null) ? null : ((SYSTEM_POWER_STATUS.SYSTEM_POWER_STATUSHelper)__lpSystemPowerStatus.getUrtStruct());
            bool __retValue = GetSystemPowerStatus_I(__lpSystemPowerStatus1);
            if (lpSystemPowerStatus != null) lpSystemPowerStatus.copyToJavaStruct(__lpSystemPowerStatus1);
            return __retValue;
        }

        /// <summary>
        /// Same shape as `GetLocalTime`, but calls `GetSystemTime_I`.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetSystemTime<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static void GetSystemTime(SYSTEMTIME lpSystemTime)
        {
            SYSTEMTIME __lpSystemTime = lpSystemTime;
            SYSTEMTIME.SYSTEMTIMEHelper __lpSystemTime1 = (lpSystemTime == null) ? null : ((SYSTEMTIME.SYSTEMTIMEHelper)__lpSystemTime.getUrtStruct());
            GetSystemTime_I(__lpSystemTime1);
            if (lpSystemTime != null) lpSystemTime.copyToJavaStruct(__lpSystemTime1);
        }

        /// <summary>
        /// Fills a single `FILETIME` through the helper round trip. A null argument gets nothing
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetSystemTimeAsFileTime<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static void GetSystemTimeAsFileTime(FILETIME lpSystemTimeAsFileTime)
        {
            FILETIME __lpSystemTimeAsFileTime = lpSystemTimeAsFileTime;
            FILETIME.FILETIMEHelper __lpSystemTimeAsFileTime1 = (lpSystemTimeAsFileTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpSystemTimeAsFileTime.getUrtStruct());
            GetSystemTimeAsFileTime_I(__lpSystemTimeAsFileTime1);
            if (lpSystemTimeAsFileTime != null) lpSystemTimeAsFileTime.copyToJavaStruct(__lpSystemTimeAsFileTime1);
        }

        /// <summary>
        /// `lpdwSize` and `lpTapeInformation` are forwarded as the same objects, with no helper and
        /// no conversion.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetTapeParameters<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetTapeParameters(int hDevice, int dwOperation, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] int[] lpdwSize, object lpTapeInformation)
        {
            return GetTapeParameters_I(hDevice, dwOperation, lpdwSize, lpTapeInformation);
        }

        /// <summary>
        /// `uUnique` passes through unchanged, and `lpTempFileName` is converted inline with no
        /// further copy here.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetTempFileName<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetTempFileName(string lpPathName, string lpPrefixString, int uUnique, java.lang.StringBuffer lpTempFileName)
        {
            return GetTempFileName_I(lpPathName, lpPrefixString, uUnique, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpTempFileName));
        }

        /// <summary>
        /// Note the argument order: the buffer length comes before the buffer, the reverse of
        /// `GetSystemDirectory`.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetTempPath<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [System.Diagnostics.DebuggerHidden()]
        public static int GetTempPath(int nBufferLength, java.lang.StringBuffer lpBuffer)
        {
            return GetTempPath_I(nBufferLength, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer));
        }

        /// <summary>
        /// Mirrors `GetProcessTimes` for a thread handle: four independently optional `FILETIME`s,
        /// one call, then the copy backs in order.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetThreadTimes<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        public static bool GetThreadTimes(int hThread, FILETIME lpCreationTime, FILETIME lpExitTime, FILETIME lpKernelTime, FILETIME lpUserTime)
        {
            int __hThread = hThread;
            FILETIME __lpCreationTime = lpCreationTime;
            FILETIME.FILETIMEHelper __lpCreationTime1 = (lpCreationTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpCreationTime.getUrtStruct());
            FILETIME __lpExitTime = lpExitTime;
            FILETIME.FILETIMEHelper __lpExitTime1 = (lpExitTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpExitTime.getUrtStruct());
            FILETIME __lpKernelTime = lpKernelTime;
            FILETIME.FILETIMEHelper __lpKernelTime1 = (lpKernelTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpKernelTime.getUrtStruct());
            FILETIME __lpUserTime = lpUserTime;
            FILETIME.FILETIMEHelper __lpUserTime1 = (lpUserTime == null) ? null : ((FILETIME.FILETIMEHelper)__lpUserTime.getUrtStruct());
            // Any null `FILETIME` reaches `GetThreadTimes_I` as null in its position and is
            // skipped when copying back.
            bool __retValue = GetThreadTimes_I(__hThread, __lpCreationTime1, __lpExitTime1, __lpKernelTime1, __lpUserTime1);
            if (lpCreationTime != null) lpCreationTime.copyToJavaStruct(__lpCreationTime1);
            if (lpExitTime != null) lpExitTime.copyToJavaStruct(__lpExitTime1);
            if (lpKernelTime != null) lpKernelTime.copyToJavaStruct(__lpKernelTime1);
            if (lpUserTime != null) lpUserTime.copyToJavaStruct(__lpUserTime1);
            return __retValue;
        }

        /// <summary>
        /// `lpTime` goes through the helper round trip and is copied back after the call.
        /// `lpFormat` here is a plain string passed without an alias, and only `lpTimeStr` is
        /// converted.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetTimeFormat<PInvokeHelper>kernel32")]
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetTimeFormat(int Locale, int dwFlags, SYSTEMTIME lpTime, string lpFormat, java.lang.StringBuffer lpTimeStr, int cchTime)
        {
            int __Locale = Locale;
            int __dwFlags = dwFlags;
            SYSTEMTIME __lpTime = lpTime;
            SYSTEMTIME.SYSTEMTIMEHelper __lpTime1 = (lpTime == null) ? null : ((SYSTEMTIME.SYSTEMTIMEHelper)__lpTime.getUrtStruct());
            // The returned int is kept in `__retValue` so the copy back into `lpTime` can run
            // before returning.
            int __retValue = GetTimeFormat_I(__Locale, __dwFlags, __lpTime1, lpFormat, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpTimeStr), cchTime);
            if (lpTime != null) lpTime.copyToJavaStruct(__lpTime1);
            return __retValue;
        }

        /// <summary>
        /// Returns the int from `GetTimeZoneInformation_I` unchanged, after copying the helper back
        /// into the caller's object when it is non-null.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetTimeZoneInformation<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetTimeZoneInformation(TIME_ZONE_INFORMATION lpTimeZoneInformation)
        {
            TIME_ZONE_INFORMATION __lpTimeZoneInformation = lpTimeZoneInformation;
            TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper __lpTimeZoneInformation1 = (lpTimeZoneInformation == null) ? null : ((TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper)__lpTimeZoneInformation.getUrtStruct());
            int __retValue = GetTimeZoneInformation_I(__lpTimeZoneInformation1);
            if (lpTimeZoneInformation != null) lpTimeZoneInformation.copyToJavaStruct(__lpTimeZoneInformation1);
            return __retValue;
        }

        /// <summary>
        /// Sets none of the fields of `lpVersionInformation` before the call, unlike
        /// `GetStartupInfo`, which fills `cb` itself. The bool result is returned after the copy
        /// back.
        /// </summary>
        [System.Diagnostics.DebuggerHidden()]
        [global::com.ms.vjsharp.cor.PInvokeHelperName(@"GetVersionEx<PInvokeHelper>kernel32")]
        [global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetVersionEx(OSVERSIONINFO lpVersionInformation)
        {
            OSVERSIONINFO __lpVersionInformation = lpVersionInformation;
            OSVERSIONINFO.OSVERSIONINFOHelper __lpVersionInformation1 = (lpVersionInformation == null) ? null : ((OSVERSIONINFO.OSVERSIONINFOHelper)__lpVersionInformation.getUrtStruct());
            bool __retValue = GetVersionEx_I(__lpVersionInformation1);
            if (lpVersionInformation != null) lpVersionInformation.copyToJavaStruct(__lpVersionInformation1);
            return __retValue;
        }
    }
}
