/*
 * Exposes Kernel32 functions to callers that use Java-style types. Each public method converts
 * only the arguments that need it and forwards everything else unchanged to a same-named method
 * with an _I suffix. StringBuffer arguments pass through marshalToSystemStringBuilder, callback
 * wrappers are turned into a Delegate by getUrtCallback, and COORD values are packed into an int
 * by expandCoord. Struct arguments follow a fixed order: getUrtStruct yields a helper, the helper
 * goes into the call, and copyToJavaStruct then writes the helper back into the caller's object.
 * The methods share no state, so each call stands alone.
 */
namespace com.ms.win32
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;

    /// <summary>
    ///   <para>Provides the Win32 Kernel32 functions to Visual J# programs.</para>
    /// </summary>
    /// <remarks>
    ///   <para>To use a Kernel32 function from a Visual J# program, just call it by its Win32 name and supply the correct Win32 data as arguments.</para>
    /// </remarks>
    public partial class Kernel32
    {
        /// <summary>
        /// Each of the two name buffers is converted separately through
        /// marshalToSystemStringBuilder, while nVolumeNameSize and nFileSystemNameSize are
        /// forwarded untouched, so each size has to match its own buffer. The three int arrays
        /// carry [Out, In] and are passed where Win32 expects DWORD pointers, so the serial number,
        /// component length and flags come back in the first element of each array.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GetVolumeInformation<PInvokeHelper>kernel32"), DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool GetVolumeInformation(string lpRootPathName, java.lang.StringBuffer lpVolumeNameBuffer, int nVolumeNameSize, [Out, In] int[] lpVolumeSerialNumber, [Out, In] int[] lpMaximumComponentLength, [Out, In] int[] lpFileSystemFlags, java.lang.StringBuffer lpFileSystemNameBuffer, int nFileSystemNameSize) => 
            GetVolumeInformation_I(lpRootPathName, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpVolumeNameBuffer), nVolumeNameSize, lpVolumeSerialNumber, lpMaximumComponentLength, lpFileSystemFlags, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpFileSystemNameBuffer), nFileSystemNameSize);

        /// <summary>
        /// Only the buffer is converted; uSize and the int result of GetWindowsDirectory_I pass
        /// through unchanged, so any size check on the result is left to the caller.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("GetWindowsDirectory<PInvokeHelper>kernel32")]
        public static int GetWindowsDirectory(java.lang.StringBuffer lpBuffer, int uSize) => 
            GetWindowsDirectory_I(global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), uSize);

        /// <summary>
        /// The atom comes back as a signed short, while a Win32 ATOM is an unsigned 16-bit value.
        /// An atom such as 0xC001 (49153) therefore shows up here as -16383, because 49153 - 65536
        /// = -16383. Callers should compare atoms by value and not assume they are positive.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("GlobalAddAtom<PInvokeHelper>kernel32"), DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static short GlobalAddAtom(string lpString) => 
            GlobalAddAtom_I(lpString);

        /// <summary>
        /// The result is the same signed short type that GlobalAddAtom returns, so the two values
        /// can be compared directly without any conversion.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("GlobalFindAtom<PInvokeHelper>kernel32")]
        public static short GlobalFindAtom(string lpString) => 
            GlobalFindAtom_I(lpString);

        /// <summary>
        /// The atom is accepted as the same signed short that GlobalAddAtom and GlobalFindAtom
        /// return. A negative value such as -16383 can be passed back unchanged, because its 16-bit
        /// pattern is kept as it is.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("GlobalGetAtomName<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static int GlobalGetAtomName(short nAtom, java.lang.StringBuffer lpBuffer, int nSize) => 
            GlobalGetAtomName_I(nAtom, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), nSize);

        [global::com.ms.vjsharp.cor.PInvokeHelperName("GlobalMemoryStatus<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static void GlobalMemoryStatus(MEMORYSTATUS lpBuffer)
        {
            // This local refers to the same object as lpBuffer; it is only the receiver for
            // getUrtStruct.
            MEMORYSTATUS memorystatus = lpBuffer;
            // The cast requires getUrtStruct to return a MEMORYSTATUSHelper; any other runtime
            // type throws InvalidCastException before the native call is made. A null lpBuffer
            // sends null to GlobalMemoryStatus_I.
            MEMORYSTATUS.MEMORYSTATUSHelper helper = (lpBuffer != null) ? ((MEMORYSTATUS.MEMORYSTATUSHelper) memorystatus.getUrtStruct()) : null;
            GlobalMemoryStatus_I(helper);
            // The copy-back has to come after the call, so that the values the call wrote into the
            // helper reach the caller's MEMORYSTATUS. For null there is nothing to write into, so
            // the step is skipped.
            if (lpBuffer != null)
            {
                // Without this line the caller's object would keep its old field values, because
                // the native call only ever saw the helper.
                lpBuffer.copyToJavaStruct(helper);
            }
        }

        /// <summary>
        /// lpSrcStr is passed as a plain string and only lpDestStr is converted. cchSrc and cchDest
        /// are forwarded as given, so they must describe those two strings themselves.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("LCMapString<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static int LCMapString(int Locale, int dwMapFlags, string lpSrcStr, int cchSrc, java.lang.StringBuffer lpDestStr, int cchDest) => 
            LCMapString_I(Locale, dwMapFlags, lpSrcStr, cchSrc, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpDestStr), cchDest);

        /// <summary>
        /// The module handle comes back as a 32-bit int, the same type the other methods here use
        /// for handles.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("LoadLibrary<PInvokeHelper>kernel32")]
        public static int LoadLibrary(string lpLibFileName) => 
            LoadLibrary_I(lpLibFileName);

        /// <summary>
        /// hFile and dwFlags are forwarded unchanged; only the file name is a managed string.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("LoadLibraryEx<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static int LoadLibraryEx(string lpLibFileName, int hFile, int dwFlags) => 
            LoadLibraryEx_I(lpLibFileName, hFile, dwFlags);

        /// <summary>
        /// Both structures go through the helper round trip, even though one is the input time and
        /// the other the output.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("LocalFileTimeToFileTime<PInvokeHelper>kernel32")]
        public static bool LocalFileTimeToFileTime(FILETIME lpLocalFileTime, FILETIME lpFileTime)
        {
            // A null lpLocalFileTime gives a null helper, and that null is what
            // LocalFileTimeToFileTime_I receives.
            FILETIME.FILETIMEHelper helper1 = (lpLocalFileTime != null) ? ((FILETIME.FILETIMEHelper) lpLocalFileTime.getUrtStruct()) : null;
            FILETIME.FILETIMEHelper obj2 = helper1;
            // The output structure gets its own helper, so the call reads from one object and
            // writes to the other.
            FILETIME.FILETIMEHelper helper2 = (lpFileTime != null) ? ((FILETIME.FILETIMEHelper) lpFileTime.getUrtStruct()) : null;
            FILETIME.FILETIMEHelper helper4 = helper2;
            // Both helpers are passed in the order the public parameters were given: local time
            // first, then the result.
            bool flag = LocalFileTimeToFileTime_I(obj2, helper4);
            if (lpLocalFileTime != null)
            {
                // The input structure is copied back as well, so any change the call made to its
                // helper reaches lpLocalFileTime.
                lpLocalFileTime.copyToJavaStruct(helper1);
            }
            if (lpFileTime != null)
            {
                // The converted time reaches the caller only through this copy-back. Skipping it
                // would leave lpFileTime unchanged even when flag is true.
                lpFileTime.copyToJavaStruct(helper2);
            }
            // The flag is returned only after both copy-backs, so the caller sees updated
            // structures no matter how it reads the result.
            return flag;
        }

        /// <summary>
        /// The lock range is given as a low and a high 32-bit half. For example, locking 5 GiB uses
        /// low = 0x40000000 and high = 1, because 1 × 2^32 + 2^30 = 5 × 2^30.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("LockFileEx<PInvokeHelper>kernel32"), DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool LockFileEx(int hFile, int dwFlags, int dwReserved, int nNumberOfBytesToLockLow, int nNumberOfBytesToLockHigh, OVERLAPPED lpOverlapped)
        {
            // This local refers to the same object as lpOverlapped and is used only to get the
            // helper.
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            // dwReserved is forwarded as given; the wrapper itself does not check any of the
            // integer arguments.
            bool flag = LockFileEx_I(hFile, dwFlags, dwReserved, nNumberOfBytesToLockLow, nNumberOfBytesToLockHigh, helper);
            if (lpOverlapped != null)
            {
                // The OVERLAPPED helper is copied back after the call returns, so whatever the
                // call wrote into it by then is what the caller's object gets.
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// Both paths are passed straight through as managed strings, with no conversion.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("MoveFile<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool MoveFile(string lpExistingFileName, string lpNewFileName) => 
            MoveFile_I(lpExistingFileName, lpNewFileName);

        /// <summary>
        /// dwFlags is forwarded unchanged, so the flag values are whatever integers the caller
        /// supplies.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("MoveFileEx<PInvokeHelper>kernel32")]
        public static bool MoveFileEx(string lpExistingFileName, string lpNewFileName, int dwFlags) => 
            MoveFileEx_I(lpExistingFileName, lpNewFileName, dwFlags);

        /// <summary>
        /// The Open methods share one shape: an access mask, an inherit flag and a name go in, and
        /// a handle comes back as an int.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("OpenEvent<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static int OpenEvent(int dwDesiredAccess, bool bInheritHandle, string lpName) => 
            OpenEvent_I(dwDesiredAccess, bInheritHandle, lpName);

        /// <summary>
        /// The OFSTRUCT takes the usual helper round trip, so fields the call fills in come back to
        /// lpReOpenBuff.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("OpenFile<PInvokeHelper>kernel32")]
        public static int OpenFile(string lpFileName, OFSTRUCT lpReOpenBuff, int uStyle)
        {
            OFSTRUCT ofstruct = lpReOpenBuff;
            // A null lpReOpenBuff is passed as null, and the copy-back below is then skipped.
            OFSTRUCT.OFSTRUCTHelper helper = (lpReOpenBuff != null) ? ((OFSTRUCT.OFSTRUCTHelper) ofstruct.getUrtStruct()) : null;
            // The int result of OpenFile_I is held in num until the copy-back is done, then
            // returned unchanged.
            int num = OpenFile_I(lpFileName, helper, uStyle);
            if (lpReOpenBuff != null)
            {
                // The copy-back runs whatever num is, so the caller's struct is refreshed even
                // when the call reports failure.
                lpReOpenBuff.copyToJavaStruct(helper);
            }
            return num;
        }

        /// <summary>
        /// This has the same shape as OpenEvent, and the name is again passed through as a plain
        /// string.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("OpenFileMapping<PInvokeHelper>kernel32")]
        public static int OpenFileMapping(int dwDesiredAccess, bool bInheritHandle, string lpName) => 
            OpenFileMapping_I(dwDesiredAccess, bInheritHandle, lpName);

        /// <summary>
        /// This has the same shape as OpenEvent; the returned int is a handle value and is not
        /// checked here.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("OpenMutex<PInvokeHelper>kernel32")]
        public static int OpenMutex(int dwDesiredAccess, bool bInheritHandle, string lpName) => 
            OpenMutex_I(dwDesiredAccess, bInheritHandle, lpName);

        /// <summary>
        /// Arguments go straight to OpenSemaphore_I in the same order as the public parameters.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("OpenSemaphore<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static int OpenSemaphore(int dwDesiredAccess, bool bInheritHandle, string lpName) => 
            OpenSemaphore_I(dwDesiredAccess, bInheritHandle, lpName);

        /// <summary>
        /// The timer name parameter is named lpTimerName, but it is handled exactly like lpName in
        /// the other Open methods.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("OpenWaitableTimer<PInvokeHelper>kernel32")]
        public static int OpenWaitableTimer(int dwDesiredAccess, bool bInheritHandle, string lpTimerName) => 
            OpenWaitableTimer_I(dwDesiredAccess, bInheritHandle, lpTimerName);

        /// <summary>
        /// This wrapper has a block body and returns nothing, because OutputDebugString_I gives
        /// back no value to forward.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("OutputDebugString<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static void OutputDebugString(string lpOutputString)
        {
            // The string is forwarded with no conversion or null check.
            OutputDebugString_I(lpOutputString);
        }

        /// <summary>
        /// lpBuffer is typed object and passed without conversion, unlike the StringBuffer
        /// parameters elsewhere. The three int arrays take back the bytes read, the total bytes
        /// available and the bytes left in the message.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("PeekNamedPipe<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool PeekNamedPipe(int hNamedPipe, object lpBuffer, int nBufferSize, [In, Out] int[] lpBytesRead, [In, Out] int[] lpTotalBytesAvail, [In, Out] int[] lpBytesLeftThisMessage) => 
            PeekNamedPipe_I(hNamedPipe, lpBuffer, nBufferSize, lpBytesRead, lpTotalBytesAvail, lpBytesLeftThisMessage);

        /// <summary>
        /// The completion key and byte count are forwarded as plain ints; only the OVERLAPPED
        /// argument is converted.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("PostQueuedCompletionStatus<PInvokeHelper>kernel32")]
        public static bool PostQueuedCompletionStatus(int CompletionPort, int dwNumberOfBytesTransferred, int dwCompletionKey, OVERLAPPED lpOverlapped)
        {
            OVERLAPPED overlapped = lpOverlapped;
            // A null lpOverlapped sends null to PostQueuedCompletionStatus_I, and no helper is
            // created.
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            bool flag = PostQueuedCompletionStatus_I(CompletionPort, dwNumberOfBytesTransferred, dwCompletionKey, helper);
            if (lpOverlapped != null)
            {
                // The copy-back follows the same rule as the other OVERLAPPED wrappers: it runs
                // only for a non-null argument and only after the call.
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// The target path buffer is typed object and passed as is, so its conversion is left to
        /// QueueUserAPC_I's neighbour QueryDosDevice_I; ucchMax is forwarded unchanged.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("QueryDosDevice<PInvokeHelper>kernel32"), DebuggerHidden]
        public static int QueryDosDevice(string lpDeviceName, object lpTargetPath, int ucchMax) => 
            QueryDosDevice_I(lpDeviceName, lpTargetPath, ucchMax);

        /// <summary>
        /// The callback wrapper is turned into a Delegate before the call. No struct is involved,
        /// so nothing is copied back afterwards.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("QueueUserAPC<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static int QueueUserAPC(PAPCFUNC pfnAPC, int hThread, int dwData)
        {
            PAPCFUNC papcfunc = pfnAPC;
            // A null pfnAPC gives a null Delegate, which is passed on as is rather than rejected.
            Delegate urtCallback = (pfnAPC != null) ? papcfunc.getUrtCallback() : null;
            // The int result of QueueUserAPC_I is returned directly.
            return QueueUserAPC_I(urtCallback, hThread, dwData);
        }

        /// <summary>
        ///   <para>Reads character and color attribute data from a consecutive cells in a console&apos;s screen buffer, and writes the data to a one dimensional (vector) character and color attribute buffer.</para>
        /// </summary>
        /// <param name="hConsoleOutput">
        ///   <para>A handle to a console screen buffer which will be read from. The handle must have GENERIC_READ access. For more information, see Console Buffer Security and Access Rights.</para>
        /// </param>
        /// <param name="lpAttribute">
        ///   <para>A variable which receives an array of character and color attributes, starting at the location specified by dwReadCoord. This parameter must be large enough to hold at least nLength attributes.</para>
        /// </param>
        /// <param name="nLength">
        ///   <para>Specifies the number of cells to be read from the console screen buffer.</para>
        /// </param>
        /// <param name="dwReadCoord">
        ///   <para>Specifies the character coordinates of the first cell in the console screen buffer to be read.</para>
        /// </param>
        /// <param name="lpNumberOfAttrsRead">
        ///   <para>Receives the number of character and color attributes read from the console screen buffer.</para>
        /// </param>
        /// <returns>
        ///   <para>If the function succeeds, the return value is nonzero.</para>
        ///   <para>If the function fails, the return value is zero. To get extended error information, use the GetLastError function.</para>
        /// </returns>
        public static bool ReadConsoleOutputAttribute(int hConsoleOutput, short[] lpAttribute, int nLength, COORD dwReadCoord, int[] lpNumberOfAttrsRead) => 
            ReadConsoleOutputAttribute_I(hConsoleOutput, lpAttribute, nLength, expandCoord(dwReadCoord), lpNumberOfAttrsRead);

        /// <summary>
        /// This private overload is what the public ReadConsoleOutputCharacter calls, after that
        /// method has already packed dwReadCoord into an int with expandCoord. Here only the
        /// StringBuffer is converted, through marshalToSystemStringBuilder, and the result is
        /// forwarded to the same-named call along with the packed coordinate and the count array.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("ReadConsoleOutputCharacter_I<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x10a)]
        private static bool ReadConsoleOutputCharacter_I(int hConsoleOutput, java.lang.StringBuffer lpCharacter, int nLength, int dwReadCoord, [In, Out] int[] lpNumberOfCharsRead) => 
            ReadConsoleOutputCharacter_I(hConsoleOutput, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpCharacter), nLength, dwReadCoord, lpNumberOfCharsRead);

        /// <summary>
        ///   <para>Reads characters from consecutive cells of a console screen buffer, beginning at a specified location.</para>
        /// </summary>
        /// <param name="hConsoleOutput">
        ///   <para>Handle to a console screen buffer.</para>
        /// </param>
        /// <param name="lpCharacter">
        ///   <para>Pointer to the buffer that receives the characters read from the console screen buffer.</para>
        /// </param>
        /// <param name="nLength">
        ///   <para>Specifies the number of cells to be read from the console screen buffer.</para>
        /// </param>
        /// <param name="dwReadCoord">
        ///   <para>Specifies the coordinates of the first cell in the console screen buffer to be read.</para>
        /// </param>
        /// <param name="lpNumberOfCharsRead">
        ///   <para>Pointer to a variable that receives the number of characters actually read from the console screen buffer.</para>
        /// </param>
        /// <returns>
        ///   <para>If the function succeeds, the return value is nonzero.</para>
        ///   <para>If the function fails, the return value is zero. To get extended error information, use the GetLastError function.</para>
        /// </returns>
        public static bool ReadConsoleOutputCharacter(int hConsoleOutput, java.lang.StringBuffer lpCharacter, int nLength, COORD dwReadCoord, int[] lpNumberOfCharsRead) => 
            ReadConsoleOutputCharacter_I(hConsoleOutput, lpCharacter, nLength, expandCoord(dwReadCoord), lpNumberOfCharsRead);

        /// <summary>
        /// lpBuffer is typed object and passed through. lpReserved is an int forwarded unchanged,
        /// and the number of characters read comes back in the first element of
        /// lpNumberOfCharsRead.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ReadConsole<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool ReadConsole(int hConsoleInput, object lpBuffer, int nNumberOfCharsToRead, [In, Out] int[] lpNumberOfCharsRead, int lpReserved) => 
            ReadConsole_I(hConsoleInput, lpBuffer, nNumberOfCharsToRead, lpNumberOfCharsRead, lpReserved);

        /// <summary>
        /// This wrapper combines both conversions: the OVERLAPPED struct becomes a helper and the
        /// completion routine becomes a Delegate.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ReadDirectoryChangesW<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool ReadDirectoryChangesW(int hDirectory, object lpBuffer, int nBufferLength, bool bWatchSubtree, int dwNotifyFilter, [In, Out] int[] lpBytesReturned, OVERLAPPED lpOverlapped, LPOVERLAPPED_COMPLETION_ROUTINE lpCompletionRoutine)
        {
            // This local refers to the same object as lpOverlapped and is used only to call
            // getUrtStruct.
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            LPOVERLAPPED_COMPLETION_ROUTINE lpoverlapped_completion_routine = lpCompletionRoutine;
            // A null lpCompletionRoutine gives a null Delegate, so the call can be made without a
            // routine.
            Delegate urtCallback = (lpCompletionRoutine != null) ? lpoverlapped_completion_routine.getUrtCallback() : null;
            // The helper and the Delegate are passed in the last two positions, in the same order
            // as the public parameters.
            bool flag = ReadDirectoryChangesW_I(hDirectory, lpBuffer, nBufferLength, bWatchSubtree, dwNotifyFilter, lpBytesReturned, helper, urtCallback);
            if (lpOverlapped != null)
            {
                // Only the OVERLAPPED is copied back; the completion routine has no copy-back
                // step.
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// There are four ReadFile overloads, and they differ only in the buffer type: object,
        /// sbyte[], byte[] and char[]. All of them use the same helper name and the same OVERLAPPED
        /// round trip. This one passes an object buffer through without conversion.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFile<PInvokeHelper>kernel32"), DebuggerHidden]
        public static bool ReadFile(int hFile, object lpBuffer, int nNumberOfBytesToRead, [In, Out] int[] lpNumberOfBytesRead, OVERLAPPED lpOverlapped)
        {
            // This local refers to the same object as lpOverlapped and is used only as the
            // receiver for getUrtStruct.
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            // nNumberOfBytesToRead is forwarded as given; the wrapper does not compare it with the
            // buffer length.
            bool flag = ReadFile_I(hFile, lpBuffer, nNumberOfBytesToRead, lpNumberOfBytesRead, helper);
            if (lpOverlapped != null)
            {
                // The copy-back runs whatever flag is, so the caller's OVERLAPPED is refreshed
                // after both success and failure.
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// The sbyte[] buffer is marked [Out, In], so its contents are marshaled in both directions
        /// around the call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFile<PInvokeHelper>kernel32"), DebuggerHidden]
        public static bool ReadFile(int hFile, [Out, In] sbyte[] lpBuffer, int nNumberOfBytesToRead, [Out, In] int[] lpNumberOfBytesRead, OVERLAPPED lpOverlapped)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            // The overload of ReadFile_I is chosen by the static type of the buffer, here sbyte[].
            bool flag = ReadFile_I(hFile, lpBuffer, nNumberOfBytesToRead, lpNumberOfBytesRead, helper);
            if (lpOverlapped != null)
            {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// The byte[] form has the same body as the sbyte[] form and differs only in the element
        /// type of the buffer.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFile<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool ReadFile(int hFile, [In, Out] byte[] lpBuffer, int nNumberOfBytesToRead, [In, Out] int[] lpNumberOfBytesRead, OVERLAPPED lpOverlapped)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            // Here the byte[] argument picks the matching overload of ReadFile_I.
            bool flag = ReadFile_I(hFile, lpBuffer, nNumberOfBytesToRead, lpNumberOfBytesRead, helper);
            if (lpOverlapped != null)
            {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// With a char[] buffer, nNumberOfBytesToRead is still passed as given; the wrapper does
        /// not convert it into a character count.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFile<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool ReadFile(int hFile, [In, Out] char[] lpBuffer, int nNumberOfBytesToRead, [In, Out] int[] lpNumberOfBytesRead, OVERLAPPED lpOverlapped)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            // The char[] argument picks the matching overload of ReadFile_I.
            bool flag = ReadFile_I(hFile, lpBuffer, nNumberOfBytesToRead, lpNumberOfBytesRead, helper);
            if (lpOverlapped != null)
            {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// There are four ReadFileEx overloads, and they split by buffer type in the same way as
        /// ReadFile. Each one also converts the completion routine into a Delegate before the call.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFileEx<PInvokeHelper>kernel32"), DebuggerHidden]
        public static bool ReadFileEx(int hFile, object lpBuffer, int nNumberOfBytesToRead, OVERLAPPED lpOverlapped, LPOVERLAPPED_COMPLETION_ROUTINE lpCompletionRoutine)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            LPOVERLAPPED_COMPLETION_ROUTINE lpoverlapped_completion_routine = lpCompletionRoutine;
            // A null lpCompletionRoutine gives a null Delegate, which is forwarded without any
            // check.
            Delegate urtCallback = (lpCompletionRoutine != null) ? lpoverlapped_completion_routine.getUrtCallback() : null;
            // The helper and the Delegate are passed after the buffer and count, in the same order
            // as the public parameters.
            bool flag = ReadFileEx_I(hFile, lpBuffer, nNumberOfBytesToRead, helper, urtCallback);
            if (lpOverlapped != null)
            {
                // The OVERLAPPED is copied back as soon as the call returns.
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// This differs from the object form only in taking an sbyte[] buffer marked [Out, In].
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFileEx<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool ReadFileEx(int hFile, [Out, In] sbyte[] lpBuffer, int nNumberOfBytesToRead, OVERLAPPED lpOverlapped, LPOVERLAPPED_COMPLETION_ROUTINE lpCompletionRoutine)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            LPOVERLAPPED_COMPLETION_ROUTINE lpoverlapped_completion_routine = lpCompletionRoutine;
            Delegate urtCallback = (lpCompletionRoutine != null) ? lpoverlapped_completion_routine.getUrtCallback() : null;
            // The sbyte[] buffer selects the matching overload of ReadFileEx_I.
            bool flag = ReadFileEx_I(hFile, lpBuffer, nNumberOfBytesToRead, helper, urtCallback);
            if (lpOverlapped != null)
            {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// This differs from the sbyte[] form only in the element type of the buffer.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFileEx<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool ReadFileEx(int hFile, [In, Out] byte[] lpBuffer, int nNumberOfBytesToRead, OVERLAPPED lpOverlapped, LPOVERLAPPED_COMPLETION_ROUTINE lpCompletionRoutine)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            LPOVERLAPPED_COMPLETION_ROUTINE lpoverlapped_completion_routine = lpCompletionRoutine;
            Delegate urtCallback = (lpCompletionRoutine != null) ? lpoverlapped_completion_routine.getUrtCallback() : null;
            // The byte[] buffer selects the matching overload of ReadFileEx_I.
            bool flag = ReadFileEx_I(hFile, lpBuffer, nNumberOfBytesToRead, helper, urtCallback);
            if (lpOverlapped != null)
            {
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// As with ReadFile, the count for a char[] buffer is forwarded as given, with no scaling.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109), global::com.ms.vjsharp.cor.PInvokeHelperName("ReadFileEx<PInvokeHelper>kernel32")]
        public static bool ReadFileEx(int hFile, [Out, In] char[] lpBuffer, int nNumberOfBytesToRead, OVERLAPPED lpOverlapped, LPOVERLAPPED_COMPLETION_ROUTINE lpCompletionRoutine)
        {
            OVERLAPPED overlapped = lpOverlapped;
            OVERLAPPED.OVERLAPPEDHelper helper = (lpOverlapped != null) ? ((OVERLAPPED.OVERLAPPEDHelper) overlapped.getUrtStruct()) : null;
            LPOVERLAPPED_COMPLETION_ROUTINE lpoverlapped_completion_routine = lpCompletionRoutine;
            Delegate urtCallback = (lpCompletionRoutine != null) ? lpoverlapped_completion_routine.getUrtCallback() : null;
            // The char[] buffer selects the matching overload of ReadFileEx_I.
            bool flag = ReadFileEx_I(hFile, lpBuffer, nNumberOfBytesToRead, helper, urtCallback);
            if (lpOverlapped != null)
            {
                // The copy-back runs only for a non-null lpOverlapped, the same rule as in every
                // other struct wrapper here.
                lpOverlapped.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        /// The base address is a 32-bit int and the buffer is an object passed as is. The number of
        /// bytes read comes back in the first element of lpNumberOfBytesRead.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("ReadProcessMemory<PInvokeHelper>kernel32"), DebuggerHidden, global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool ReadProcessMemory(int hProcess, int lpBaseAddress, object lpBuffer, int nSize, [In, Out] int[] lpNumberOfBytesRead) => 
            ReadProcessMemory_I(hProcess, lpBaseAddress, lpBuffer, nSize, lpNumberOfBytesRead);

        /// <summary>
        /// The path is forwarded as a managed string with no conversion.
        /// </summary>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("RemoveDirectory<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool RemoveDirectory(string lpPathName) => 
            RemoveDirectory_I(lpPathName);

        /// <summary>
        /// Only lpBuffer is converted. lpFilePart is an int forwarded unchanged, and the three
        /// search strings pass through as they are.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SearchPath<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static int SearchPath(string lpPath, string lpFileName, string lpExtension, int nBufferLength, java.lang.StringBuffer lpBuffer, int lpFilePart) => 
            SearchPath_I(lpPath, lpFileName, lpExtension, nBufferLength, global::com.ms.vjsharp.@struct.JavaStructMarshalHelper.marshalToSystemStringBuilder(lpBuffer), lpFilePart);

        /// <summary>
        /// The DCB is sent through the helper round trip, even though the call only applies
        /// settings.
        /// </summary>
        [global::com.ms.vjsharp.cor.PInvokeHelperName("SetCommState<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109), DebuggerHidden]
        public static bool SetCommState(int hFile, DCB lpDCB)
        {
            DCB dcb = lpDCB;
            // A null lpDCB is passed as a null helper, and the copy-back below is then skipped.
            DCB.DCBHelper helper = (lpDCB != null) ? ((DCB.DCBHelper) dcb.getUrtStruct()) : null;
            // hFile is forwarded as a 32-bit int handle.
            bool flag = SetCommState_I(hFile, helper);
            if (lpDCB != null)
            {
                // The DCB is copied back whether the call succeeded or not, so any helper fields
                // the call changed reach the caller's object.
                lpDCB.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        ///   <para>Sets the time-out parameters for all read and write operations on a specified communications device.</para>
        /// </summary>
        /// <param name="hFile">
        ///   <para>Handle to the communications device. The CreateFile function returns this handle</para>
        /// </param>
        /// <param name="lpCommTimeouts">
        ///   <para>Pointer to a <c>COMMTIMEOUTS</c> structure that contains the new time-out values.</para>
        /// </param>
        /// <returns>
        ///   <para>If the function succeeds, the return value is nonzero.</para>
        ///   <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// </returns>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("SetCommTimeouts<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool SetCommTimeouts(int hFile, COMMTIMEOUTS lpCommTimeouts)
        {
            // This local refers to the same object as lpCommTimeouts and is used only to call
            // getUrtStruct.
            COMMTIMEOUTS commtimeouts = lpCommTimeouts;
            COMMTIMEOUTS.COMMTIMEOUTSHelper helper = (lpCommTimeouts != null) ? ((COMMTIMEOUTS.COMMTIMEOUTSHelper) commtimeouts.getUrtStruct()) : null;
            // The helper is what SetCommTimeouts_I receives; the caller's COMMTIMEOUTS object is
            // never passed directly.
            bool flag = SetCommTimeouts_I(hFile, helper);
            if (lpCommTimeouts != null)
            {
                // The round trip is the same as in SetCommState: copy back only for a non-null
                // argument, and only after the call.
                lpCommTimeouts.copyToJavaStruct(helper);
            }
            return flag;
        }

        /// <summary>
        ///   <para>Sets the NetBIOS name for the local computer.</para>
        /// </summary>
        /// <param name="lpComputerName">
        ///   <para>Pointer to a null-terminated string that specifies the new NetBIOS name for the local computer. The name can be from 1 to MAX_COMPUTERNAME_LENGTH characters in length. The name should be unique on the network.</para>
        /// </param>
        /// <returns>
        ///   <para>If the function succeeds, the return value is nonzero.</para>
        ///   <para>If the function fails, the return value is zero. To get extended error information, call GetLastError.</para>
        /// </returns>
        [DebuggerHidden, global::com.ms.vjsharp.cor.PInvokeHelperName("SetComputerName<PInvokeHelper>kernel32"), global::com.ms.vjsharp.cor.JavaFlags(0x109)]
        public static bool SetComputerName(string lpComputerName) => 
            SetComputerName_I(lpComputerName);
    }
}
