/*
 * Exposes kernel32 functions to Java-style callers by converting each argument into the form the
 * matching _I method takes, then returning whatever that method returns. Struct objects become
 * helper objects through getUrtStruct before the call, and are refreshed from those helpers
 * through copyToJavaStruct afterward. Callback objects become delegates through getUrtCallback,
 * StringBuffer arguments go through marshalToSystemStringBuilder, and COORD values are folded into
 * an int by expandCoord. Strings, handles and primitive arrays pass straight through. A null
 * struct or callback reaches the _I method as null, and no copy-back is made for it, so callers
 * may leave optional arguments out.
 */
namespace com.ms.win32 {
    using global::System;

    public partial class Kernel32
    {
        /// <summary>
        /// In this overload the in and out buffers are raw integer addresses that are passed
        /// through untouched, so only the OVERLAPPED object needs converting. lpBytesReturned is an
        /// In/Out array, so the count the native call writes comes back in its element 0. For
        /// example, a caller passes new int[1] and reads the byte count from [0] after the call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("DeviceIoControl<PInvokeHelper>kernel32")]
        public static bool DeviceIoControl(int hDevice, int dwIoControlCode, int lpInBuffer, int nInBufferSize, int lpOutBuffer, int nOutBufferSize, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpBytesReturned, OVERLAPPED lpOverlapped) {
            int device = hDevice;
            int controlCode = dwIoControlCode;
            int inBuffer = lpInBuffer;
            int inBufferSize = nInBufferSize;
            int outBuffer = lpOutBuffer;
            int outBufferSize = nOutBufferSize;
            int[] bytesReturned = lpBytesReturned;
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper overlappedHelper;
            // A null OVERLAPPED is allowed. A null helper is forwarded in its place and the
            // copy-back step below is skipped.
            if (lpOverlapped == null) {
                overlappedHelper = null;
            }
            else {
                // The cast assumes that getUrtStruct on an OVERLAPPED yields an OVERLAPPEDHelper.
                // Any other type throws InvalidCastException here, before any native call is made.
                overlappedHelper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
            }
            OVERLAPPED.OVERLAPPEDHelper helper = overlappedHelper;
            // The callee sees the helper, not the Java object, so anything written during the call
            // exists only in the helper until the copy-back.
            bool result = Kernel32.DeviceIoControl_I(device, controlCode, inBuffer, inBufferSize, outBuffer, outBufferSize, bytesReturned, helper);
            // Copy-back does not depend on result. lpOverlapped mirrors the helper's final
            // contents even when the call returned false. The test uses the parameter, matching
            // the null check above, so a null argument never reaches copyToJavaStruct.
            if (lpOverlapped != null) {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// The flow matches the integer overload, except that both buffers are managed objects
        /// forwarded unchanged to the object-typed DeviceIoControl_I. This wrapper does no
        /// conversion or copy-back for the buffers; only the OVERLAPPED goes through the helper
        /// round trip.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("DeviceIoControl<PInvokeHelper>kernel32")]
        public static bool DeviceIoControl(int hDevice, int dwIoControlCode, object lpInBuffer, int nInBufferSize, object lpOutBuffer, int nOutBufferSize, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpBytesReturned, OVERLAPPED lpOverlapped) {
            int device = hDevice;
            int controlCode = dwIoControlCode;
            object inBuffer = lpInBuffer;
            int inBufferSize = nInBufferSize;
            object outBuffer = lpOutBuffer;
            int outBufferSize = nOutBufferSize;
            int[] bytesReturned = lpBytesReturned;
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper overlappedHelper;
            if (lpOverlapped == null) {
                overlappedHelper = null;
            }
            else {
                // Same conversion as the integer overload. A null lpOverlapped leaves the helper
                // null, and the native call receives no OVERLAPPED.
                overlappedHelper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();
            }
            OVERLAPPED.OVERLAPPEDHelper helper = overlappedHelper;
            bool result = Kernel32.DeviceIoControl_I(device, controlCode, inBuffer, inBufferSize, outBuffer, outBufferSize, bytesReturned, helper);
            // The copy-back mirrors the integer overload and runs whether the call succeeded or
            // not.
            if (lpOverlapped != null) {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// The two 16-bit FAT fields go through unchanged. The FILETIME receives the converted time
        /// through its helper and is refreshed from the helper after the call, so the caller reads
        /// the result from the same object it passed in.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("DosDateTimeToFileTime<PInvokeHelper>kernel32")]
        public static bool DosDateTimeToFileTime(short wFatDate, short wFatTime, FILETIME lpFileTime) {
            short fatDate = wFatDate;
            short fatTime = wFatTime;
            FILETIME fileTime = lpFileTime;
            FILETIME.FILETIMEHelper fileTimeHelper;
            if (lpFileTime == null) {
                fileTimeHelper = null;
            }
            else {
                fileTimeHelper = (FILETIME.FILETIMEHelper)fileTime.getUrtStruct();
            }
            FILETIME.FILETIMEHelper helper = fileTimeHelper;
            bool result = Kernel32.DosDateTimeToFileTime_I(fatDate, fatTime, helper);
            // Skipped for a null lpFileTime, since no helper was created for it.
            if (lpFileTime != null) {
                lpFileTime.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Converts the Java enumeration object into a delegate, which the native enumeration then
        /// calls for each calendar item. No struct is involved, so nothing needs copying back, and
        /// the boolean result is returned directly.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumCalendarInfo<PInvokeHelper>kernel32")]
        public static bool EnumCalendarInfo(CALINFO_ENUMPROC lpCalInfoEnumProc, int Locale, int Calendar, int CalType) {
            CALINFO_ENUMPROC enumProc = lpCalInfoEnumProc;
            Delegate callback;
            if (lpCalInfoEnumProc == null) {
                callback = null;
            }
            else {
                // The delegate is held as the general Delegate type and forwarded without any
                // further conversion.
                callback = enumProc.getUrtCallback();
            }
            return Kernel32.EnumCalendarInfo_I(callback, Locale, Calendar, CalType);
        }

        /// <summary>
        /// Same callback conversion as EnumCalendarInfo. A null enumeration object is forwarded as
        /// a null delegate rather than being rejected here.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumDateFormats<PInvokeHelper>kernel32")]
        public static bool EnumDateFormats(DATEFMT_ENUMPROC lpDateFmtEnumProc, int Locale, int dwFlags) {
            DATEFMT_ENUMPROC enumProc = lpDateFmtEnumProc;
            Delegate callback;
            if (lpDateFmtEnumProc == null) {
                callback = null;
            }
            else {
                callback = enumProc.getUrtCallback();
            }
            return Kernel32.EnumDateFormats_I(callback, Locale, dwFlags);
        }

        /// <summary>
        /// lpType and lpName are forwarded as strings exactly as given. lParam is passed through
        /// untouched, for the native side to hand to each callback invocation.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumResourceLanguages<PInvokeHelper>kernel32")]
        public static bool EnumResourceLanguages(int hModule, string lpType, string lpName, ENUMRESLANGPROC lpEnumFunc, int lParam) {
            int module = hModule;
            string type = lpType;
            string name = lpName;
            ENUMRESLANGPROC enumFunc = lpEnumFunc;
            Delegate callback;
            if (lpEnumFunc == null) {
                callback = null;
            }
            else {
                callback = enumFunc.getUrtCallback();
            }
            return Kernel32.EnumResourceLanguages_I(module, type, name, callback, lParam);
        }

        /// <summary>
        /// Like EnumResourceLanguages, but without a name filter. Only the module, the type string,
        /// the converted callback and lParam reach EnumResourceNames_I.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumResourceNames<PInvokeHelper>kernel32")]
        public static bool EnumResourceNames(int hModule, string lpType, ENUMRESNAMEPROC lpEnumFunc, int lParam) {
            int module = hModule;
            string type = lpType;
            ENUMRESNAMEPROC enumFunc = lpEnumFunc;
            Delegate callback;
            if (lpEnumFunc == null) {
                callback = null;
            }
            else {
                callback = enumFunc.getUrtCallback();
            }
            return Kernel32.EnumResourceNames_I(module, type, callback, lParam);
        }

        /// <summary>
        /// The narrowest of the resource enumerators: only the module handle, the converted
        /// callback and lParam are forwarded.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumResourceTypes<PInvokeHelper>kernel32")]
        public static bool EnumResourceTypes(int hModule, ENUMRESTYPEPROC lpEnumFunc, int lParam) {
            int module = hModule;
            ENUMRESTYPEPROC enumFunc = lpEnumFunc;
            Delegate callback;
            if (lpEnumFunc == null) {
                callback = null;
            }
            else {
                callback = enumFunc.getUrtCallback();
            }
            return Kernel32.EnumResourceTypes_I(module, callback, lParam);
        }

        /// <summary>
        /// dwFlags goes through unchanged. The callback's return values steer the enumeration
        /// inside the native call; this wrapper only reports the final boolean.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumSystemCodePages<PInvokeHelper>kernel32")]
        public static bool EnumSystemCodePages(CODEPAGE_ENUMPROC lpCodePageEnumProc, int dwFlags) {
            CODEPAGE_ENUMPROC enumProc = lpCodePageEnumProc;
            Delegate callback;
            if (lpCodePageEnumProc == null) {
                callback = null;
            }
            else {
                callback = enumProc.getUrtCallback();
            }
            return Kernel32.EnumSystemCodePages_I(callback, dwFlags);
        }

        /// <summary>
        /// Same shape as EnumSystemCodePages, with a LOCALE_ENUMPROC converted through
        /// getUrtCallback.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("EnumSystemLocales<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static bool EnumSystemLocales(LOCALE_ENUMPROC lpLocaleEnumProc, int dwFlags) {
            LOCALE_ENUMPROC enumProc = lpLocaleEnumProc;
            Delegate callback;
            if (lpLocaleEnumProc == null) {
                callback = null;
            }
            else {
                callback = enumProc.getUrtCallback();
            }
            return Kernel32.EnumSystemLocales_I(callback, dwFlags);
        }

        /// <summary>
        /// Same callback conversion. Locale and dwFlags are forwarded as plain ints.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("EnumTimeFormats<PInvokeHelper>kernel32"), System.Diagnostics.DebuggerHidden]
        public static bool EnumTimeFormats(TIMEFMT_ENUMPROC lpTimeFmtEnumProc, int Locale, int dwFlags) {
            TIMEFMT_ENUMPROC enumProc = lpTimeFmtEnumProc;
            Delegate callback;
            if (lpTimeFmtEnumProc == null) {
                callback = null;
            }
            else {
                callback = enumProc.getUrtCallback();
            }
            return Kernel32.EnumTimeFormats_I(callback, Locale, dwFlags);
        }

        /// <summary>
        /// The StringBuffer is converted to a system StringBuilder, and that builder is the buffer
        /// handed to the native side. nSize is passed separately and is not checked here against
        /// the buffer's capacity.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("ExpandEnvironmentStrings<PInvokeHelper>kernel32")]
        public static int ExpandEnvironmentStrings(string lpSrc, java.lang.StringBuffer lpDst, int nSize) {
            return Kernel32.ExpandEnvironmentStrings_I(lpSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpDst), nSize);
        }

        /// <summary>
        /// Nothing needs converting. The action code and message go straight to FatalAppExit_I, and
        /// there is no result to return.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("FatalAppExit<PInvokeHelper>kernel32")]
        public static void FatalAppExit(int uAction, string lpMessageText) {
            Kernel32.FatalAppExit_I(uAction, lpMessageText);
        }

        /// <summary>
        /// The FILETIME here is the input, but it still gets the full helper round trip, including
        /// the copy-back after the call. The converted date and time come back in element 0 of the
        /// In/Out short arrays lpFatDate and lpFatTime.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("FileTimeToDosDateTime<PInvokeHelper>kernel32")]
        public static bool FileTimeToDosDateTime(FILETIME lpFileTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] short[] lpFatDate, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] short[] lpFatTime) {
            FILETIME fileTime = lpFileTime;
            FILETIME.FILETIMEHelper fileTimeHelper;
            if (lpFileTime == null) {
                fileTimeHelper = null;
            }
            else {
                fileTimeHelper = (FILETIME.FILETIMEHelper)fileTime.getUrtStruct();
            }
            FILETIME.FILETIMEHelper helper = fileTimeHelper;
            bool result = Kernel32.FileTimeToDosDateTime_I(helper, lpFatDate, lpFatTime);
            if (lpFileTime != null) {
                // Runs even though the native call only reads the FILETIME, which keeps this
                // method in line with the other struct wrappers.
                lpFileTime.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Converts both FILETIME objects before the call and copies both back after it. The source
        /// is copied back first and the local time last. If the same object is passed for both, the
        /// local-time copy runs last and its values are the ones that remain.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("FileTimeToLocalFileTime<PInvokeHelper>kernel32"), System.Diagnostics.DebuggerHidden]
        public static bool FileTimeToLocalFileTime(FILETIME lpFileTime, FILETIME lpLocalFileTime) {
            FILETIME fileTime = lpFileTime;
            FILETIME.FILETIMEHelper fileTimeHelper;
            if (lpFileTime == null) {
                fileTimeHelper = null;
            }
            else {
                fileTimeHelper = (FILETIME.FILETIMEHelper)fileTime.getUrtStruct();
            }
            FILETIME.FILETIMEHelper sourceHelper = fileTimeHelper;
            // sourceArgument and sourceHelper refer to the same helper, so the object copied back
            // below is exactly the one handed to the native call.
            FILETIME.FILETIMEHelper sourceArgument = sourceHelper;
            FILETIME localFileTime = lpLocalFileTime;
            FILETIME.FILETIMEHelper localFileTimeHelper;
            if (lpLocalFileTime == null) {
                localFileTimeHelper = null;
            }
            else {
                localFileTimeHelper = (FILETIME.FILETIMEHelper)localFileTime.getUrtStruct();
            }
            FILETIME.FILETIMEHelper localHelper = localFileTimeHelper;
            // Both helpers are created before this point. A null on either side is forwarded as
            // null rather than rejected.
            bool result = Kernel32.FileTimeToLocalFileTime_I(sourceArgument, localHelper);
            if (lpFileTime != null) {
                lpFileTime.copyToJavaStruct(sourceHelper);
            }
            if (lpLocalFileTime != null) {
                // Done after the source copy-back, so this helper's contents end up in
                // lpLocalFileTime last.
                lpLocalFileTime.copyToJavaStruct(localHelper);
            }
            return result;
        }

        /// <summary>
        /// Same two-struct round trip as FileTimeToLocalFileTime, with a SYSTEMTIME receiving the
        /// broken-down fields. Both objects are refreshed after the call in argument order.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("FileTimeToSystemTime<PInvokeHelper>kernel32")]
        public static bool FileTimeToSystemTime(FILETIME lpFileTime, SYSTEMTIME lpSystemTime) {
            FILETIME fileTime = lpFileTime;
            FILETIME.FILETIMEHelper fileTimeHelper;
            if (lpFileTime == null) {
                fileTimeHelper = null;
            }
            else {
                fileTimeHelper = (FILETIME.FILETIMEHelper)fileTime.getUrtStruct();
            }
            FILETIME.FILETIMEHelper sourceHelper = fileTimeHelper;
            FILETIME.FILETIMEHelper sourceArgument = sourceHelper;
            SYSTEMTIME systemTime = lpSystemTime;
            SYSTEMTIME.SYSTEMTIMEHelper systemTimeHelper;
            if (lpSystemTime == null) {
                systemTimeHelper = null;
            }
            else {
                systemTimeHelper = (SYSTEMTIME.SYSTEMTIMEHelper)systemTime.getUrtStruct();
            }
            SYSTEMTIME.SYSTEMTIMEHelper systemHelper = systemTimeHelper;
            bool result = Kernel32.FileTimeToSystemTime_I(sourceArgument, systemHelper);
            if (lpFileTime != null) {
                lpFileTime.copyToJavaStruct(sourceHelper);
            }
            if (lpSystemTime != null) {
                // The caller reads the converted fields from lpSystemTime after this copy,
                // whatever the boolean result.
                lpSystemTime.copyToJavaStruct(systemHelper);
            }
            return result;
        }

        /// <summary>
        /// Unlike most methods here, the COORD does not go through the helper round trip.
        /// expandCoord turns it into a single int, and that int is passed in its place. The COORD
        /// object itself is never written back; only the result count in lpNumberOfAttrsWritten can
        /// change.
        /// </summary>
        public static bool FillConsoleOutputAttribute(int hConsoleOutput, short wAttribute, int nLength, COORD dwWriteCoord, int[] lpNumberOfAttrsWritten) {
            int consoleOutput = hConsoleOutput;
            short attribute = wAttribute;
            int length = nLength;
            COORD writeCoord = dwWriteCoord;
            int[] attrsWritten = lpNumberOfAttrsWritten;
            // The coordinate is folded before the native call, so any exception from expandCoord
            // stops the method before FillConsoleOutputAttribute_I runs.
            int coord = Kernel32.expandCoord(writeCoord);
            return Kernel32.FillConsoleOutputAttribute_I(consoleOutput, attribute, length, coord, attrsWritten);
        }

        /// <summary>
        /// Same COORD handling as FillConsoleOutputAttribute. The fill value is a single char,
        /// repeated nLength times starting at the folded coordinate.
        /// </summary>
        public static bool FillConsoleOutputCharacter(int hConsoleOutput, char cCharacter, int nLength, COORD dwWriteCoord, int[] lpNumberOfCharsWritten) {
            int consoleOutput = hConsoleOutput;
            char character = cCharacter;
            int length = nLength;
            COORD writeCoord = dwWriteCoord;
            int[] charsWritten = lpNumberOfCharsWritten;
            int coord = Kernel32.expandCoord(writeCoord);
            return Kernel32.FillConsoleOutputCharacter_I(consoleOutput, character, length, coord, charsWritten);
        }

        /// <summary>
        /// The atom comes back as a 16-bit short. Zero signals that the string was not found.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("FindAtom<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static short FindAtom(string lpString) {
            return Kernel32.FindAtom_I(lpString);
        }

        /// <summary>
        /// Returns the notification handle as an int. bWatchSubtree and dwNotifyFilter are
        /// forwarded unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("FindFirstChangeNotification<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static int FindFirstChangeNotification(string lpPathName, bool bWatchSubtree, int dwNotifyFilter) {
            return Kernel32.FindFirstChangeNotification_I(lpPathName, bWatchSubtree, dwNotifyFilter);
        }

        /// <summary>
        /// Unlike FindFirstFile, the find-data and search-filter arguments are plain objects
        /// forwarded without conversion, so this wrapper has no copy-back step.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("FindFirstFileEx<PInvokeHelper>kernel32")]
        public static int FindFirstFileEx(string lpFileName, int fInfoLevelId, object lpFindFileData, int fSearchOp, object lpSearchFilter, int dwAdditionalFlags) {
            return Kernel32.FindFirstFileEx_I(lpFileName, fInfoLevelId, lpFindFileData, fSearchOp, lpSearchFilter, dwAdditionalFlags);
        }

        /// <summary>
        /// Returns the search handle as an int; FindNextFile later takes it as hFindFile. The first
        /// match is written into lpFindFileData through its helper and copied back before
        /// returning.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("FindFirstFile<PInvokeHelper>kernel32"), System.Diagnostics.DebuggerHidden]
        public static int FindFirstFile(string lpFileName, WIN32_FIND_DATA lpFindFileData) {
            string fileName = lpFileName;
            WIN32_FIND_DATA findData = lpFindFileData;
            WIN32_FIND_DATA.WIN32_FIND_DATAHelper findDataHelper;
            if (lpFindFileData == null) {
                findDataHelper = null;
            }
            else {
                findDataHelper = (WIN32_FIND_DATA.WIN32_FIND_DATAHelper)findData.getUrtStruct();
            }
            WIN32_FIND_DATA.WIN32_FIND_DATAHelper helper = findDataHelper;
            int result = Kernel32.FindFirstFile_I(fileName, helper);
            if (lpFindFileData != null) {
                lpFindFileData.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Converts and copies back the find data on every call, so a single WIN32_FIND_DATA
        /// instance can be reused across a whole search loop. After each successful call, it holds
        /// the latest match.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("FindNextFile<PInvokeHelper>kernel32")]
        public static bool FindNextFile(int hFindFile, WIN32_FIND_DATA lpFindFileData) {
            int findFile = hFindFile;
            WIN32_FIND_DATA findData = lpFindFileData;
            WIN32_FIND_DATA.WIN32_FIND_DATAHelper findDataHelper;
            if (lpFindFileData == null) {
                findDataHelper = null;
            }
            else {
                findDataHelper = (WIN32_FIND_DATA.WIN32_FIND_DATAHelper)findData.getUrtStruct();
            }
            WIN32_FIND_DATA.WIN32_FIND_DATAHelper helper = findDataHelper;
            bool result = Kernel32.FindNextFile_I(findFile, helper);
            if (lpFindFileData != null) {
                // Copied back even when the result is false, so after the last call the object
                // still reflects the helper's contents.
                lpFindFileData.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// The argument order here is type then name, followed by the language as a short.
        /// FindResource below takes name then type.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("FindResourceEx<PInvokeHelper>kernel32")]
        public static int FindResourceEx(int hModule, string lpType, string lpName, short wLanguage) {
            return Kernel32.FindResourceEx_I(hModule, lpType, lpName, wLanguage);
        }

        /// <summary>
        /// The argument order is name then type, the reverse of FindResourceEx. Swapping the
        /// strings when moving between the two methods changes which resource is searched for.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("FindResource<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static int FindResource(int hModule, string lpName, string lpType) {
            return Kernel32.FindResource_I(hModule, lpName, lpType);
        }

        /// <summary>
        /// cchSrc and cchDest are forwarded as given. Only the destination StringBuffer is
        /// converted, to a system StringBuilder.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("FoldString<PInvokeHelper>kernel32")]
        public static int FoldString(int dwMapFlags, string lpSrcStr, int cchSrc, java.lang.StringBuffer lpDestStr, int cchDest) {
            return Kernel32.FoldString_I(dwMapFlags, lpSrcStr, cchSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpDestStr), cchDest);
        }

        /// <summary>
        /// The atom is passed as a short, and the name buffer is converted the same way as in the
        /// other StringBuffer wrappers.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetAtomName<PInvokeHelper>kernel32"), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetAtomName(short nAtom, java.lang.StringBuffer lpBuffer, int nSize) {
            return Kernel32.GetAtomName_I(nAtom, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize);
        }

        /// <summary>
        /// The binary kind is written into element 0 of the In/Out array. A caller passes new
        /// int[1] and reads [0] when the result is true.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetBinaryType<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static bool GetBinaryType(string lpApplicationName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpBinaryType) {
            return Kernel32.GetBinaryType_I(lpApplicationName, lpBinaryType);
        }

        /// <summary>
        /// The CPINFO object is filled through its helper and refreshed afterward, so its fields
        /// are valid to read once the call returns true.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetCPInfo<PInvokeHelper>kernel32"), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetCPInfo(int CodePage, CPINFO lpCPInfo) {
            int codePage = CodePage;
            CPINFO cpInfo = lpCPInfo;
            CPINFO.CPINFOHelper cpInfoHelper;
            if (lpCPInfo == null) {
                cpInfoHelper = null;
            }
            else {
                cpInfoHelper = (CPINFO.CPINFOHelper)cpInfo.getUrtStruct();
            }
            CPINFO.CPINFOHelper helper = cpInfoHelper;
            bool result = Kernel32.GetCPInfo_I(codePage, helper);
            if (lpCPInfo != null) {
                lpCPInfo.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// The DCB is filled through its helper and copied back. A caller can then change fields on
        /// the same object for a later settings call.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetCommState<PInvokeHelper>kernel32")]
        public static bool GetCommState(int hFile, DCB lpDCB) {
            int file = hFile;
            DCB dcb = lpDCB;
            DCB.DCBHelper dcbHelper;
            if (lpDCB == null) {
                dcbHelper = null;
            }
            else {
                dcbHelper = (DCB.DCBHelper)dcb.getUrtStruct();
            }
            DCB.DCBHelper helper = dcbHelper;
            bool result = Kernel32.GetCommState_I(file, helper);
            if (lpDCB != null) {
                lpDCB.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Same round trip as GetCommState, for the COMMTIMEOUTS object.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("GetCommTimeouts<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static bool GetCommTimeouts(int hFile, COMMTIMEOUTS lpCommTimeouts) {
            int file = hFile;
            COMMTIMEOUTS timeouts = lpCommTimeouts;
            COMMTIMEOUTS.COMMTIMEOUTSHelper timeoutsHelper;
            if (lpCommTimeouts == null) {
                timeoutsHelper = null;
            }
            else {
                timeoutsHelper = (COMMTIMEOUTS.COMMTIMEOUTSHelper)timeouts.getUrtStruct();
            }
            COMMTIMEOUTS.COMMTIMEOUTSHelper helper = timeoutsHelper;
            bool result = Kernel32.GetCommTimeouts_I(file, helper);
            if (lpCommTimeouts != null) {
                lpCommTimeouts.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Returns the low 32 bits of the size; the high 32 bits come back in lpFileSizeHigh[0].
        /// The full size is ((long)high &lt;&lt; 32) | (low &amp; 0xFFFFFFFFL). For example, high 1
        /// and low 0x80000000 give 4294967296 + 2147483648 = 6442450944. Masking the low part is
        /// needed, because as an int it is -2147483648.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetCompressedFileSize<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static int GetCompressedFileSize(string lpFileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpFileSizeHigh) {
            return Kernel32.GetCompressedFileSize_I(lpFileName, lpFileSizeHigh);
        }

        /// <summary>
        /// nSize is In/Out: element 0 carries the buffer size in and the resulting length out. The
        /// StringBuffer is converted before the call.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetComputerName<PInvokeHelper>kernel32")]
        public static bool GetComputerName(java.lang.StringBuffer lpBuffer, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] nSize) {
            return Kernel32.GetComputerName_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize);
        }

        /// <summary>
        /// The cursor info is filled through its helper and copied back to the caller's object.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetConsoleCursorInfo<PInvokeHelper>kernel32"), System.Diagnostics.DebuggerHidden]
        public static bool GetConsoleCursorInfo(int hConsoleOutput, CONSOLE_CURSOR_INFO lpConsoleCursorInfo) {
            int consoleOutput = hConsoleOutput;
            CONSOLE_CURSOR_INFO cursorInfo = lpConsoleCursorInfo;
            CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper cursorInfoHelper;
            if (lpConsoleCursorInfo == null) {
                cursorInfoHelper = null;
            }
            else {
                cursorInfoHelper = (CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper)cursorInfo.getUrtStruct();
            }
            CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper helper = cursorInfoHelper;
            bool result = Kernel32.GetConsoleCursorInfo_I(consoleOutput, helper);
            if (lpConsoleCursorInfo != null) {
                lpConsoleCursorInfo.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Same helper round trip, for the screen buffer info struct.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetConsoleScreenBufferInfo<PInvokeHelper>kernel32")]
        public static bool GetConsoleScreenBufferInfo(int hConsoleOutput, CONSOLE_SCREEN_BUFFER_INFO lpConsoleScreenBufferInfo) {
            int consoleOutput = hConsoleOutput;
            CONSOLE_SCREEN_BUFFER_INFO bufferInfo = lpConsoleScreenBufferInfo;
            CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper bufferInfoHelper;
            if (lpConsoleScreenBufferInfo == null) {
                bufferInfoHelper = null;
            }
            else {
                bufferInfoHelper = (CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper)bufferInfo.getUrtStruct();
            }
            CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper helper = bufferInfoHelper;
            bool result = Kernel32.GetConsoleScreenBufferInfo_I(consoleOutput, helper);
            if (lpConsoleScreenBufferInfo != null) {
                lpConsoleScreenBufferInfo.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// The title buffer is converted to a StringBuilder. nSize is forwarded as given.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetConsoleTitle<PInvokeHelper>kernel32")]
        public static int GetConsoleTitle(java.lang.StringBuffer lpConsoleTitle, int nSize) {
            return Kernel32.GetConsoleTitle_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpConsoleTitle), nSize);
        }

        /// <summary>
        /// The CURRENCYFMT object is an input describing the format, yet it still gets the full
        /// round trip, so it is refreshed from its helper after the call. A null lpFormat is
        /// forwarded as null.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetCurrencyFormat<PInvokeHelper>kernel32")]
        public static int GetCurrencyFormat(int Locale, int dwFlags, string lpValue, CURRENCYFMT lpFormat, java.lang.StringBuffer lpCurrencyStr, int cchCurrency) {
            int locale = Locale;
            int flags = dwFlags;
            string value = lpValue;
            CURRENCYFMT format = lpFormat;
            CURRENCYFMT.CURRENCYFMTHelper formatHelper;
            if (lpFormat == null) {
                formatHelper = null;
            }
            else {
                formatHelper = (CURRENCYFMT.CURRENCYFMTHelper)format.getUrtStruct();
            }
            CURRENCYFMT.CURRENCYFMTHelper helper = formatHelper;
            int result = Kernel32.GetCurrencyFormat_I(locale, flags, value, helper, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpCurrencyStr), cchCurrency);
            if (lpFormat != null) {
                lpFormat.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Note the argument order: the length comes first and the buffer second, the reverse of
        /// most StringBuffer wrappers here.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetCurrentDirectory<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static int GetCurrentDirectory(int nBufferLength, java.lang.StringBuffer lpBuffer) {
            return Kernel32.GetCurrentDirectory_I(nBufferLength, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer));
        }

        /// <summary>
        /// lpDate goes through the SYSTEMTIME helper and is copied back afterward. lpFormat is a
        /// plain string forwarded unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("GetDateFormat<PInvokeHelper>kernel32")]
        public static int GetDateFormat(int Locale, int dwFlags, SYSTEMTIME lpDate, string lpFormat, java.lang.StringBuffer lpDateStr, int cchDate) {
            int locale = Locale;
            int flags = dwFlags;
            SYSTEMTIME date = lpDate;
            SYSTEMTIME.SYSTEMTIMEHelper dateHelper;
            if (lpDate == null) {
                dateHelper = null;
            }
            else {
                dateHelper = (SYSTEMTIME.SYSTEMTIMEHelper)date.getUrtStruct();
            }
            SYSTEMTIME.SYSTEMTIMEHelper helper = dateHelper;
            int result = Kernel32.GetDateFormat_I(locale, flags, helper, lpFormat, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpDateStr), cchDate);
            if (lpDate != null) {
                lpDate.copyToJavaStruct(helper);
            }
            return result;
        }

        /// <summary>
        /// Each count comes back in element 0 of its own In/Out long array, so 64-bit sizes need no
        /// splitting, unlike GetCompressedFileSize.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetDiskFreeSpaceEx<PInvokeHelper>kernel32")]
        public static bool GetDiskFreeSpaceEx(string lpDirectoryName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] long[] lpFreeBytesAvailableToCaller, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] long[] lpTotalNumberOfBytes, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] long[] lpTotalNumberOfFreeBytes) {
            return Kernel32.GetDiskFreeSpaceEx_I(lpDirectoryName, lpFreeBytesAvailableToCaller, lpTotalNumberOfBytes, lpTotalNumberOfFreeBytes);
        }

        /// <summary>
        /// Each value arrives in element 0 of its own int array. Free bytes are sectors × bytes per
        /// sector × free clusters, which should be computed in long: 8 × 512 × 1000 gives 4096000.
        /// Large disks overflow an int product.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetDiskFreeSpace<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static bool GetDiskFreeSpace(string lpRootPathName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpSectorsPerCluster, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpBytesPerSector, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpNumberOfFreeClusters, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] int[] lpTotalNumberOfClusters) {
            return Kernel32.GetDiskFreeSpace_I(lpRootPathName, lpSectorsPerCluster, lpBytesPerSector, lpNumberOfFreeClusters, lpTotalNumberOfClusters);
        }

        /// <summary>
        /// Pass-through; the drive type code comes back as an int.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetDriveType<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static int GetDriveType(string lpRootPathName) {
            return Kernel32.GetDriveType_I(lpRootPathName);
        }

        /// <summary>
        /// The value buffer is converted to a StringBuilder. nSize is forwarded unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("GetEnvironmentVariable<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265)]
        public static int GetEnvironmentVariable(string lpName, java.lang.StringBuffer lpBuffer, int nSize) {
            return Kernel32.GetEnvironmentVariable_I(lpName, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize);
        }

        /// <summary>
        /// lpFileInformation is a plain object forwarded without conversion or copy-back, like the
        /// object arguments of FindFirstFileEx.
        /// </summary>
        [System.Diagnostics.DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(265), global::com.ms.vjsharp.cor.PInvokeHelperName("GetFileAttributesEx<PInvokeHelper>kernel32")]
        public static bool GetFileAttributesEx(string lpFileName, int fInfoLevelId, object lpFileInformation) {
            return Kernel32.GetFileAttributesEx_I(lpFileName, fInfoLevelId, lpFileInformation);
        }

        /// <summary>
        /// Pass-through; the attribute bits come back as an int.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetFileAttributes<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(265), System.Diagnostics.DebuggerHidden]
        public static int GetFileAttributes(string lpFileName) {
            return Kernel32.GetFileAttributes_I(lpFileName);
        }
    }
}
