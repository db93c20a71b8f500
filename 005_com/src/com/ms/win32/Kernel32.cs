/*
 * Declares native entry points of the Windows kernel32 library as static extern methods of
 * Kernel32. Managed code calls them to reach process, thread, memory, file, console, serial-port,
 * tape, locale and time services. Each call goes from the caller through the runtime's
 * platform-invoke marshaler straight to the native function. No method here keeps state: the
 * shared state lives in the operating system, as handles, heaps, thread-local slots and the
 * thread's last-error code. Handles and addresses travel as int, and native out-parameters are
 * one-element arrays whose first element the native side writes. Private declarations ending in _I
 * can be called only from inside Kernel32, and several are overloads of one entry point that
 * differ only in the managed buffer type; the class attributes demand full trust from callers at
 * link time and from derived classes.
 */
namespace com.ms.win32
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public partial class Kernel32
	{
		/// <summary>
		/// Gives the process a new console and returns false if it already has one, so FreeConsole
		/// must come first to switch consoles. Fetch the standard handles again with GetStdHandle
		/// after it succeeds.
		/// </summary>
		[DllImport("kernel32", EntryPoint="AllocConsole", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool AllocConsole();

		/// <summary>
		/// Reports the code page that the A-suffixed file functions use for path strings: true for
		/// ANSI, false after SetFileApisToOEM. With CharSet.Auto on Unicode systems the string
		/// entries here resolve to the W functions, which this setting does not affect.
		/// </summary>
		[DllImport("kernel32", EntryPoint="AreFileApisANSI", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool AreFileApisANSI();

		/// <summary>
		/// Streams a file's data, and its security data when bProcessSecurity is set, into
		/// lpBuffer. lpContext must be a one-element array that starts at 0 and is passed back
		/// unchanged on each later call, because the native side keeps its position there. End the
		/// sequence with a call where bAbort is true so that context is released. A true result
		/// with lpNumberOfBytesRead[0] equal to 0 marks the end of the stream.
		/// </summary>
		[DllImport("kernel32", EntryPoint="BackupRead", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool BackupRead(int hFile, [Out, In]sbyte[] lpBuffer, int nNumberOfBytesToRead, [Out, In]int[] lpNumberOfBytesRead, bool bAbort, bool bProcessSecurity, [Out, In]int[] lpContext);

		/// <summary>
		/// Skips forward inside the current stream of a BackupRead sequence, using the same
		/// lpContext array. The 64-bit distance is split into a low and a high int. Skipping
		/// 5,000,000,000 bytes passes low 705,032,704 and high 1, since 1 × 4,294,967,296 +
		/// 705,032,704 = 5,000,000,000. The distance actually skipped comes back split the same
		/// way.
		/// </summary>
		[DllImport("kernel32", EntryPoint="BackupSeek", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool BackupSeek(int hFile, int dwLowBytesToSeek, int dwHighBytesToSeek, [Out, In]int[] lpdwLowByteSeeked, [Out, In]int[] lpdwHighByteSeeked, [Out, In]int[] lpContext);

		/// <summary>
		/// Writes a stream produced by BackupRead back to a file. The lpContext rules are the same:
		/// a single array that starts at 0, is kept across calls, and is released by a final call
		/// with bAbort true.
		/// </summary>
		[DllImport("kernel32", EntryPoint="BackupWrite", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool BackupWrite(int hFile, [Out, In]sbyte[] lpBuffer, int nNumberOfBytesToWrite, [Out, In]int[] lpNumberOfBytesWritten, bool bAbort, bool bProcessSecurity, [Out, In]int[] lpContext);

		/// <summary>
		/// Plays a dwFreq-hertz tone and returns only after dwDuration milliseconds, so Beep(440,
		/// 500) holds the calling thread for about half a second.
		/// </summary>
		[DllImport("kernel32", EntryPoint="Beep", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool Beep(int dwFreq, int dwDuration);

		/// <summary>
		/// Cancels pending overlapped I/O on hFile that this thread issued; operations started by
		/// other threads keep running. Each cancelled operation still completes with an aborted
		/// status, so its OVERLAPPED memory must stay valid until then.
		/// </summary>
		[DllImport("kernel32", EntryPoint="CancelIo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool CancelIo(int hFile);

		[DllImport("kernel32", EntryPoint="CancelWaitableTimer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool CancelWaitableTimer(int hTimer);

		/// <summary>
		/// Ends the break state that SetCommBreak started, so transmission on the serial line can
		/// resume. The two calls are used as a pair around the break.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ClearCommBreak", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool ClearCommBreak(int hFile);

		/// <summary>
		/// Releases one kernel handle, such as one from CreateFile_I, CreateEvent_I, OpenProcess or
		/// CreateThread_I. Once closed, the number can be reused by a new handle, so a second close
		/// could hit an unrelated object; clear stored values after closing. Search handles, heaps
		/// and modules have their own release calls.
		/// </summary>
		[DllImport("kernel32", EntryPoint="CloseHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool CloseHandle(int hObject);

		/// <summary>
		/// Lets the debuggee thread that reported the last debug event run again. dwProcessId and
		/// dwThreadId must be the ids from that event, and dwContinueStatus decides whether an
		/// exception counts as handled.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ContinueDebugEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool ContinueDebugEvent(int dwProcessId, int dwThreadId, int dwContinueStatus);

		[DllImport("kernel32", EntryPoint="ConvertDefaultLocale", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int ConvertDefaultLocale(int Locale);

		/// <summary>
		/// Turns the calling thread into a fiber and returns its fiber address, or 0 on failure. A
		/// thread must do this before SwitchToFiber can move it to a fiber made by CreateFiber_I.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ConvertThreadToFiber", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int ConvertThreadToFiber(int lpParameter);

		/// <summary>
		/// Creates a completion port when FileHandle is -1 and ExistingCompletionPort is 0, or
		/// links FileHandle to an existing port so its overlapped results arrive there.
		/// CompletionKey comes back unchanged with each result, which lets a reader tell linked
		/// files apart. NumberOfConcurrentThreads 0 means one per processor.
		/// </summary>
		[DllImport("kernel32", EntryPoint="CreateIoCompletionPort", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int CreateIoCompletionPort(int FileHandle, int ExistingCompletionPort, int CompletionKey, int NumberOfConcurrentThreads);

		/// <summary>
		/// Like the other tape calls here, it returns a Win32 error code, 0 on success, instead of
		/// a true/false result. The return value is checked directly rather than through
		/// GetLastError.
		/// </summary>
		[DllImport("kernel32", EntryPoint="CreateTapePartition", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int CreateTapePartition(int hDevice, int dwPartitionMethod, int dwCount, int dwSize);

		/// <summary>
		/// Attaches the calling thread as debugger of process dwProcessId. From then on that thread
		/// must collect debug events and answer each with ContinueDebugEvent, or the debuggee stays
		/// stopped.
		/// </summary>
		[DllImport("kernel32", EntryPoint="DebugActiveProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool DebugActiveProcess(int dwProcessId);

		[DllImport("kernel32", EntryPoint="DebugBreak", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void DebugBreak();

		/// <summary>
		/// Lowers the count of a local atom from AddAtom_I and removes the atom at zero. Returns 0
		/// on success and nAtom on failure. ATOM is unsigned 16-bit carried in a short, so string
		/// atoms from 0xC000 up read negative: 0xC001 arrives as -16383, and (nAtom &amp; 0xFFFF)
		/// restores 49153.
		/// </summary>
		[DllImport("kernel32", EntryPoint="DeleteAtom", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern short DeleteAtom(short nAtom);

		/// <summary>
		/// Frees the stack and data of a fiber from CreateFiber_I. Deleting the fiber that is
		/// running ends the thread, so a thread that must continue switches away first.
		/// </summary>
		[DllImport("kernel32", EntryPoint="DeleteFiber", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void DeleteFiber(int lpFiber);

		[DllImport("kernel32", EntryPoint="DisableThreadLibraryCalls", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool DisableThreadLibraryCalls(int hLibModule);

		/// <summary>
		/// Ends the server side of a pipe connection so the same instance can accept the next
		/// client through ConnectNamedPipe_I. Unread data is discarded, so FlushFileBuffers
		/// normally comes first.
		/// </summary>
		[DllImport("kernel32", EntryPoint="DisconnectNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool DisconnectNamedPipe(int hNamedPipe);

		/// <summary>
		/// Makes a second handle to the object behind hSourceHandle, valid in the process
		/// hTargetProcessHandle, and writes it to lpTargetHandle[0]. To copy a handle within this
		/// process, pass GetCurrentProcess() for both process handles. The copy needs its own
		/// CloseHandle.
		/// </summary>
		[DllImport("kernel32", EntryPoint="DuplicateHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool DuplicateHandle(int hSourceProcessHandle, int hSourceHandle, int hTargetProcessHandle, [Out, In]int[] lpTargetHandle, int dwDesiredAccess, bool bInheritHandle, int dwOptions);

		/// <summary>
		/// Finishes a BeginUpdateResource_I and UpdateResource_I sequence: fDiscard false writes
		/// the queued changes into the file and true drops them. Either way hUpdate is unusable
		/// afterwards.
		/// </summary>
		[DllImport("kernel32", EntryPoint="EndUpdateResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool EndUpdateResource(int hUpdate, bool fDiscard);

		/// <summary>
		/// bImmediate true returns once the drive accepts the request, before the erase ends. The
		/// result is a Win32 error code.
		/// </summary>
		[DllImport("kernel32", EntryPoint="EraseTape", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int EraseTape(int hDevice, int dwEraseType, bool bImmediate);

		[DllImport("kernel32", EntryPoint="EscapeCommFunction", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool EscapeCommFunction(int hFile, int dwFunc);

		/// <summary>
		/// Ends the whole process with uExitCode. The stack is not unwound, so managed finally
		/// blocks do not run, and the call does not return.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ExitProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void ExitProcess(int uExitCode);

		/// <summary>
		/// Ends the calling thread with dwExitCode, which GetExitCodeThread later reports. Its
		/// stack is not unwound, so managed cleanup code on it is skipped.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ExitThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void ExitThread(int dwExitCode);

		[DllImport("kernel32", EntryPoint="FatalExit", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void FatalExit(int ExitCode);

		/// <summary>
		/// Writes one attribute into nLength consecutive cells from dwWriteCoord, wrapping onto
		/// following rows. The COORD is packed into an int with X in the low 16 bits and Y in the
		/// high 16 bits: column 10 of row 5 is (5 &lt;&lt; 16) | 10 = 327690.
		/// lpNumberOfAttrsWritten[0] can fall below nLength at the end of the buffer.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FillConsoleOutputAttribute", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool FillConsoleOutputAttribute_I(int hConsoleOutput, short wAttribute, int nLength, int dwWriteCoord, [Out, In]int[] lpNumberOfAttrsWritten);

		/// <summary>
		/// Writes cCharacter into nLength cells from the packed dwWriteCoord and leaves their
		/// attributes alone. Clearing an 80 × 25 buffer from the origin uses nLength 2000 and
		/// dwWriteCoord 0, usually followed by FillConsoleOutputAttribute_I over the same range.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FillConsoleOutputCharacter", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool FillConsoleOutputCharacter_I(int hConsoleOutput, char cCharacter, int nLength, int dwWriteCoord, [Out, In]int[] lpNumberOfCharsWritten);

		/// <summary>
		/// Releases a search handle from FindFirstFile_I or FindFirstFileEx_I; these handles are
		/// not passed to CloseHandle. The -1 returned by a failed search is not a handle and is
		/// never passed here.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FindClose", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FindClose(int hFindFile);

		[DllImport("kernel32", EntryPoint="FindCloseChangeNotification", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FindCloseChangeNotification(int hChangeHandle);

		/// <summary>
		/// Re-arms a change-notification handle after a wait on it returned. Without this call the
		/// handle stays signaled and every later wait returns at once.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FindNextChangeNotification", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FindNextChangeNotification(int hChangeHandle);

		[DllImport("kernel32", EntryPoint="FlushConsoleInputBuffer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FlushConsoleInputBuffer(int hConsoleInput);

		/// <summary>
		/// Returns only after buffered data for hFile reaches the device, so it can be slow. On a
		/// pipe it waits until the reader has taken all data.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FlushFileBuffers", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FlushFileBuffers(int hFile);

		/// <summary>
		/// Call this after writing machine code into memory, for example with WriteProcessMemory_I,
		/// and before that code runs. lpBaseAddress and dwSize name the changed range in hProcess.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FlushInstructionCache", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FlushInstructionCache(int hProcess, int lpBaseAddress, int dwSize);

		/// <summary>
		/// Writes dirty pages of a mapped view back to its file; a byte count of 0 flushes from
		/// lpBaseAddress to the end of the view.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FlushViewOfFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FlushViewOfFile(int lpBaseAddress, int dwNumberOfBytesToFlush);

		/// <summary>
		/// Detaches the process from its console. Console handles obtained earlier stop working,
		/// and AllocConsole can then make a new console.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FreeConsole", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FreeConsole();

		/// <summary>
		/// Releases the block returned by GetEnvironmentStrings; pass exactly that value, once.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FreeEnvironmentStrings", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FreeEnvironmentStrings(int anonymous0);

		/// <summary>
		/// Lowers the load count of a module from LoadLibrary_I or LoadLibraryEx_I. At zero the
		/// module is unmapped, and addresses that GetProcAddress_I returned for it become invalid.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FreeLibrary", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FreeLibrary(int hLibModule);

		/// <summary>
		/// Frees a module and ends the calling thread in one step, for a thread running code inside
		/// that module. Calling FreeLibrary alone would unmap the code the thread returns into.
		/// </summary>
		[DllImport("kernel32", EntryPoint="FreeLibraryAndExitThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void FreeLibraryAndExitThread(int hLibModule, int dwExitCode);

		[DllImport("kernel32", EntryPoint="FreeResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool FreeResource(int hResData);

		/// <summary>
		/// Sends CTRL+C (0) or CTRL+BREAK (1) to the process group dwProcessGroupId on the caller's
		/// console; group 0 targets every process on that console. Handlers installed with
		/// SetConsoleCtrlHandler_I receive the event.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GenerateConsoleCtrlEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GenerateConsoleCtrlEvent(int dwCtrlEvent, int dwProcessGroupId);

		/// <summary>
		/// Returns the system ANSI code page, the one used for strings that the CharSet.Ansi
		/// entries here marshal.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetACP", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetACP();

		[DllImport("kernel32", EntryPoint="GetCommMask", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetCommMask(int hFile, [Out, In]int[] lpEvtMask);

		[DllImport("kernel32", EntryPoint="GetCommModemStatus", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetCommModemStatus(int hFile, [Out, In]int[] lpModemStat);

		/// <summary>
		/// Returns the address of the command-line text as an int rather than a managed string. The
		/// memory belongs to the system and must not be freed.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetCommandLine", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetCommandLine();

		[DllImport("kernel32", EntryPoint="GetConsoleCP", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetConsoleCP();

		/// <summary>
		/// lpMode[0] receives the mode bits of a console handle. Read them before SetConsoleMode so
		/// only the wanted bits change and the old mode can be restored.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetConsoleMode", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetConsoleMode(int hConsoleHandle, [Out, In]int[] lpMode);

		[DllImport("kernel32", EntryPoint="GetConsoleOutputCP", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetConsoleOutputCP();

		/// <summary>
		/// Returns a pseudo-handle (-1) that stands for the calling process. It is accepted by
		/// calls such as DuplicateHandle, means nothing in another process, and closing it has no
		/// effect.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetCurrentProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetCurrentProcess();

		[DllImport("kernel32", EntryPoint="GetCurrentProcessId", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetCurrentProcessId();

		/// <summary>
		/// Returns the pseudo-handle -2, which means whichever thread uses it. To give another
		/// thread a handle to this one, make a real handle with DuplicateHandle first.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetCurrentThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetCurrentThread();

		[DllImport("kernel32", EntryPoint="GetCurrentThreadId", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetCurrentThreadId();

		/// <summary>
		/// Returns the address of a block of name=value strings, each ending in a null character,
		/// with one more null after the last. Release it with FreeEnvironmentStrings.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetEnvironmentStrings", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetEnvironmentStrings();

		/// <summary>
		/// lpExitCode[0] receives the exit code, or 259 (STILL_ACTIVE) while the process runs. A
		/// process may also exit with 259, so waiting on the handle with WaitForSingleObject first
		/// gives an unambiguous answer.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetExitCodeProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetExitCodeProcess(int hProcess, [Out, In]int[] lpExitCode);

		[DllImport("kernel32", EntryPoint="GetExitCodeThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetExitCodeThread(int hThread, [Out, In]int[] lpExitCode);

		/// <summary>
		/// Returns the low 32 bits of the size and writes the high 32 bits to lpFileSizeHigh[0];
		/// 5,000,000,000 bytes gives 705,032,704 and high 1. The low part is signed, so combine as
		/// ((long)high &lt;&lt; 32) | (low &amp; 0xFFFFFFFFL), since 0x80000000 arrives as
		/// -2147483648. -1 can be a real low part, so failure is decided by the last error.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetFileSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetFileSize(int hFile, [Out, In]int[] lpFileSizeHigh);

		/// <summary>
		/// Returns 1 for a disk file, 2 for a character device such as a console, 3 for a pipe, and
		/// 0 when the type is unknown or the call fails.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetFileType", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetFileType(int hFile);

		/// <summary>
		/// lpdwFlags[0] receives the handle's flag bits: 1 for inherit and 2 for
		/// protect-from-close. SetHandleInformation changes them.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetHandleInformation", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetHandleInformation(int hObject, [Out, In]int[] lpdwFlags);

		/// <summary>
		/// Returns a packed COORD with columns in the low 16 bits and rows in the high 16 bits, so
		/// 0x003200A0 means 160 columns by 50 rows. 0 means failure.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetLargestConsoleWindowSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern int GetLargestConsoleWindowSize_I(int hConsoleOutput);

		/// <summary>
		/// Returns the calling thread's last error code. For entries declared with SetLastError =
		/// true, the runtime saves that code right after the call, and Marshal.GetLastWin32Error
		/// returns the saved value.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetLastError", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetLastError();

		/// <summary>
		/// Returns one bit per existing drive letter, bit 0 for A; 0x0D (binary 1101) means drives
		/// A, C and D. 0 means failure.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetLogicalDrives", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetLogicalDrives();

		/// <summary>
		/// Each non-null one-element array receives one value. lpNextSize[0] is -1
		/// (MAILSLOT_NO_MESSAGE) when no message waits, so check it before sizing a read buffer.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetMailslotInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetMailslotInfo(int hMailslot, [Out, In]int[] lpMaxMessageSize, [Out, In]int[] lpNextSize, [Out, In]int[] lpMessageCount, [Out, In]int[] lpReadTimeout);

		[DllImport("kernel32", EntryPoint="GetNamedPipeInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetNamedPipeInfo(int hNamedPipe, [Out, In]int[] lpFlags, [Out, In]int[] lpOutBufferSize, [Out, In]int[] lpInBufferSize, [Out, In]int[] lpMaxInstances);

		/// <summary>
		/// lpNumberOfEvents[0] receives how many input records are waiting, so a caller can poll
		/// without blocking in a read.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetNumberOfConsoleInputEvents", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetNumberOfConsoleInputEvents(int hConsoleInput, [Out, In]int[] lpNumberOfEvents);

		[DllImport("kernel32", EntryPoint="GetNumberOfConsoleMouseButtons", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetNumberOfConsoleMouseButtons([Out, In]int[] lpNumberOfMouseButtons);

		/// <summary>
		/// Returns the OEM code page, which is the usual default for consoles and the one
		/// SetFileApisToOEM selects.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetOEMCP", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetOEMCP();

		[DllImport("kernel32", EntryPoint="GetPriorityClass", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetPriorityClass(int hProcess);

		/// <summary>
		/// Receives one bit per processor the process may use, plus one bit per processor present;
		/// the first mask is a subset of the second. A four-processor system running the process on
		/// all of them gives 15 in both.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetProcessAffinityMask", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetProcessAffinityMask(int hProcess, [Out, In]int[] lpProcessAffinityMask, [Out, In]int[] lpSystemAffinityMask);

		[DllImport("kernel32", EntryPoint="GetProcessHeap", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetProcessHeap();

		/// <summary>
		/// Fills ProcessHeaps with up to NumberOfHeaps handles and returns how many heaps exist. A
		/// return larger than NumberOfHeaps means the array was too small and the call should be
		/// repeated with at least that many elements.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetProcessHeaps", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetProcessHeaps(int NumberOfHeaps, [Out, In]int[] ProcessHeaps);

		[DllImport("kernel32", EntryPoint="GetProcessPriorityBoost", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetProcessPriorityBoost(int hProcess, [Out, In]bool[] pDisablePriorityBoost);

		[DllImport("kernel32", EntryPoint="GetProcessShutdownParameters", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetProcessShutdownParameters([Out, In]int[] lpdwLevel, [Out, In]int[] lpdwFlags);

		[DllImport("kernel32", EntryPoint="GetProcessVersion", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetProcessVersion(int ProcessId);

		/// <summary>
		/// Receives the minimum and maximum working-set sizes in bytes. These can be passed back to
		/// SetProcessWorkingSetSize to restore the limits.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetProcessWorkingSetSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetProcessWorkingSetSize(int hProcess, [Out, In]int[] lpMinimumWorkingSetSize, [Out, In]int[] lpMaximumWorkingSetSize);

		/// <summary>
		/// Returns the current handle for standard input (-10), output (-11) or error (-12). -1
		/// means failure, and 0 means the process has no such handle.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetStdHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetStdHandle(int nStdHandle);

		[DllImport("kernel32", EntryPoint="GetSystemDefaultLCID", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetSystemDefaultLCID();

		/// <summary>
		/// Returns a LANGID in a short: the primary language is in the low 10 bits and the
		/// sublanguage in the high 6 bits, so 0x0409 splits into primary 0x09 and sublanguage 1.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetSystemDefaultLangID", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern short GetSystemDefaultLangID();

		/// <summary>
		/// Receives the per-tick adjustment and the tick interval, both in 100-nanosecond units.
		/// When lpTimeAdjustmentDisabled[0] is true, the adjustment value has no effect.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetSystemTimeAdjustment", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetSystemTimeAdjustment([Out, In]int[] lpTimeAdjustment, [Out, In]int[] lpTimeIncrement, [Out, In]bool[] lpTimeAdjustmentDisabled);

		/// <summary>
		/// Writes the partition and the offset, split into low and high parts, to the arrays;
		/// dwPositionType picks absolute or logical addressing. The result is a Win32 error code.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetTapePosition", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetTapePosition(int hDevice, int dwPositionType, [Out, In]int[] lpdwPartition, [Out, In]int[] lpdwOffsetLow, [Out, In]int[] lpdwOffsetHigh);

		/// <summary>
		/// Returns 0 when the drive is ready for commands, otherwise the error code that says why
		/// it is not.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetTapeStatus", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetTapeStatus(int hDevice);

		[DllImport("kernel32", EntryPoint="GetThreadLocale", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetThreadLocale();

		[DllImport("kernel32", EntryPoint="GetThreadPriority", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetThreadPriority(int hThread);

		[DllImport("kernel32", EntryPoint="GetThreadPriorityBoost", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GetThreadPriorityBoost(int hThread, [Out, In]bool[] pDisablePriorityBoost);

		/// <summary>
		/// Returns milliseconds since system start in a signed int, which turns negative after
		/// about 24.8 days and wraps after about 49.7. Unchecked subtraction still gives elapsed
		/// time: start 2147483000 and end -2147483296 give end - start = 1000.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetTickCount", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetTickCount();

		[DllImport("kernel32", EntryPoint="GetUserDefaultLCID", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetUserDefaultLCID();

		[DllImport("kernel32", EntryPoint="GetUserDefaultLangID", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern short GetUserDefaultLangID();

		/// <summary>
		/// The major version is in the low byte and the minor version in the next byte, so version
		/// 5.1 reads as a low word of 0x0105.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GetVersion", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GetVersion();

		/// <summary>
		/// Returns a handle or 0. With flag 0 (fixed) the handle is the address itself; a movable
		/// block (flag 2) needs GlobalLock to get an address. Each block is freed once with
		/// GlobalFree.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalAlloc(int uFlags, int dwBytes);

		[DllImport("kernel32", EntryPoint="GlobalCompact", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalCompact(int dwMinFree);

		/// <summary>
		/// Like DeleteAtom, but for the global atom table that processes share. Every
		/// GlobalAddAtom_I is balanced by exactly one call, since an extra call can remove an atom
		/// another process still counts on.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalDeleteAtom", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern short GlobalDeleteAtom(short nAtom);

		[DllImport("kernel32", EntryPoint="GlobalFix", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void GlobalFix(int hMem);

		[DllImport("kernel32", EntryPoint="GlobalFlags", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalFlags(int hMem);

		/// <summary>
		/// Returns 0 on success and hMem on failure, the reverse of a true/false result. Unlock a
		/// locked block before freeing it.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalFree", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalFree(int hMem);

		[DllImport("kernel32", EntryPoint="GlobalHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalHandle(int pMem);

		/// <summary>
		/// Raises a movable block's lock count and returns its address. The block stays at that
		/// address until GlobalUnlock brings the count back to zero, so each success needs one
		/// GlobalUnlock.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalLock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalLock(int hMem);

		/// <summary>
		/// Resizes the block and may move it. On failure it returns 0 and the old handle stays
		/// valid and still needs freeing, so keep the old value until the new one has been checked.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalReAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalReAlloc(int hMem, int dwBytes, int uFlags);

		/// <summary>
		/// Returns the block's size in bytes, which can exceed the size requested; 0 means an
		/// invalid handle or a discarded block.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalSize(int hMem);

		[DllImport("kernel32", EntryPoint="GlobalUnWire", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GlobalUnWire(int hMem);

		[DllImport("kernel32", EntryPoint="GlobalUnfix", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void GlobalUnfix(int hMem);

		/// <summary>
		/// Returns false both on error and when the lock count reaches zero. Only the last error, 0
		/// in the second case, tells the two apart.
		/// </summary>
		[DllImport("kernel32", EntryPoint="GlobalUnlock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool GlobalUnlock(int hMem);

		[DllImport("kernel32", EntryPoint="GlobalWire", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int GlobalWire(int hMem);

		/// <summary>
		/// Allocates dwBytes from a heap obtained from GetProcessHeap or HeapCreate. Returns the
		/// address, or 0 on failure unless the flags ask for an exception. Free it with HeapFree on
		/// the same heap.
		/// </summary>
		[DllImport("kernel32", EntryPoint="HeapAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int HeapAlloc(int hHeap, int dwFlags, int dwBytes);

		[DllImport("kernel32", EntryPoint="HeapCompact", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int HeapCompact(int hHeap, int dwFlags);

		/// <summary>
		/// dwMaximumSize 0 lets the heap grow; a non-zero value caps it, and requests beyond the
		/// cap fail. HeapDestroy releases every block in the heap at once.
		/// </summary>
		[DllImport("kernel32", EntryPoint="HeapCreate", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int HeapCreate(int flOptions, int dwInitialSize, int dwMaximumSize);

		[DllImport("kernel32", EntryPoint="HeapDestroy", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool HeapDestroy(int hHeap);

		[DllImport("kernel32", EntryPoint="HeapFree", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool HeapFree(int hHeap, int dwFlags, int lpMem);

		/// <summary>
		/// Takes the heap's own lock, for example to walk it. Each success needs a matching
		/// HeapUnlock, or other threads block on that heap.
		/// </summary>
		[DllImport("kernel32", EntryPoint="HeapLock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool HeapLock(int hHeap);

		/// <summary>
		/// Returns the possibly moved address, or 0 with the old block left untouched.
		/// </summary>
		[DllImport("kernel32", EntryPoint="HeapReAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int HeapReAlloc(int hHeap, int dwFlags, int lpMem, int dwBytes);

		/// <summary>
		/// Returns the usable size of lpMem, or -1 on failure, because the native failure value
		/// (SIZE_T)-1 reads as -1 in an int.
		/// </summary>
		[DllImport("kernel32", EntryPoint="HeapSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int HeapSize(int hHeap, int dwFlags, int lpMem);

		[DllImport("kernel32", EntryPoint="HeapUnlock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool HeapUnlock(int hHeap);

		/// <summary>
		/// Checks one block when lpMem is non-zero and the whole heap when lpMem is 0.
		/// </summary>
		[DllImport("kernel32", EntryPoint="HeapValidate", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool HeapValidate(int hHeap, int dwFlags, int lpMem);

		/// <summary>
		/// Sets the bucket count of the local atom table. It has an effect only before the
		/// process's first AddAtom_I.
		/// </summary>
		[DllImport("kernel32", EntryPoint="InitAtomTable", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool InitAtomTable(int nSize);

		[DllImport("kernel32", EntryPoint="IsBadCodePtr", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsBadCodePtr(int lpfn);

		[DllImport("kernel32", EntryPoint="IsBadHugeReadPtr", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsBadHugeReadPtr(int lp, int ucb);

		[DllImport("kernel32", EntryPoint="IsBadHugeWritePtr", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsBadHugeWritePtr(int lp, int ucb);

		[DllImport("kernel32", EntryPoint="IsBadReadPtr", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsBadReadPtr(int lp, int ucb);

		[DllImport("kernel32", EntryPoint="IsBadStringPtr", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsBadStringPtr(int lpsz, int ucchMax);

		[DllImport("kernel32", EntryPoint="IsBadWritePtr", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsBadWritePtr(int lp, int ucb);

		/// <summary>
		/// Tests one byte of ANSI text. The byte travels as sbyte, so values from 0x80 up are cast
		/// first: 0x81 becomes (sbyte)-127. True means the byte begins a two-byte character in the
		/// system ANSI code page.
		/// </summary>
		[DllImport("kernel32", EntryPoint="IsDBCSLeadByte", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsDBCSLeadByte(sbyte TestChar);

		/// <summary>
		/// Same test against CodePage instead of the system ANSI code page.
		/// </summary>
		[DllImport("kernel32", EntryPoint="IsDBCSLeadByteEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsDBCSLeadByteEx(int CodePage, sbyte TestChar);

		[DllImport("kernel32", EntryPoint="IsProcessorFeaturePresent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsProcessorFeaturePresent(int ProcessorFeature);

		[DllImport("kernel32", EntryPoint="IsValidCodePage", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsValidCodePage(int CodePage);

		[DllImport("kernel32", EntryPoint="IsValidLocale", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool IsValidLocale(int Locale, int dwFlags);

		/// <summary>
		/// Takes the handle from FindResource_I for the same hModule. LockResource turns the result
		/// into an address, and SizeofResource gives the data length.
		/// </summary>
		[DllImport("kernel32", EntryPoint="LoadResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LoadResource(int hModule, int hResInfo);

		/// <summary>
		/// Works like GlobalAlloc, with the same fixed and movable handle rules; pair it with
		/// LocalFree.
		/// </summary>
		[DllImport("kernel32", EntryPoint="LocalAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalAlloc(int uFlags, int uBytes);

		[DllImport("kernel32", EntryPoint="LocalCompact", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalCompact(int uMinFree);

		[DllImport("kernel32", EntryPoint="LocalFlags", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalFlags(int hMem);

		/// <summary>
		/// Returns 0 on success and hMem on failure, like GlobalFree.
		/// </summary>
		[DllImport("kernel32", EntryPoint="LocalFree", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalFree(int hMem);

		[DllImport("kernel32", EntryPoint="LocalHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalHandle(int pMem);

		[DllImport("kernel32", EntryPoint="LocalLock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalLock(int hMem);

		[DllImport("kernel32", EntryPoint="LocalReAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalReAlloc(int hMem, int uBytes, int uFlags);

		[DllImport("kernel32", EntryPoint="LocalShrink", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalShrink(int hMem, int cbNewSize);

		[DllImport("kernel32", EntryPoint="LocalSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LocalSize(int hMem);

		[DllImport("kernel32", EntryPoint="LocalUnlock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool LocalUnlock(int hMem);

		/// <summary>
		/// Locks a byte range exclusively. The offset and the length are each split into low and
		/// high ints: locking 1 byte at offset 4,294,967,296 passes 0, 1, 1, 0. A range overlapping
		/// an existing lock fails at once instead of waiting. UnlockFile must name exactly the same
		/// range.
		/// </summary>
		[DllImport("kernel32", EntryPoint="LockFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool LockFile(int hFile, int dwFileOffsetLow, int dwFileOffsetHigh, int nNumberOfBytesToLockLow, int nNumberOfBytesToLockHigh);

		/// <summary>
		/// Returns the address of the resource data inside the loaded module; the memory belongs to
		/// the module and stays valid while the module is loaded.
		/// </summary>
		[DllImport("kernel32", EntryPoint="LockResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int LockResource(int hResData);

		/// <summary>
		/// Maps part of a mapping from CreateFileMapping_I or OpenFileMapping_I and returns its
		/// address. The offset goes high part first, the reverse of LockFile, and must be a
		/// multiple of the allocation granularity from GetSystemInfo_I, typically 65536. A byte
		/// count of 0 maps to the end of the mapping. Release it with UnmapViewOfFile.
		/// </summary>
		[DllImport("kernel32", EntryPoint="MapViewOfFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int MapViewOfFile(int hFileMappingObject, int dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap);

		/// <summary>
		/// Also requests lpBaseAddress for the view. 0 lets the system choose, and an address
		/// already in use makes the call return 0.
		/// </summary>
		[DllImport("kernel32", EntryPoint="MapViewOfFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int MapViewOfFileEx(int hFileMappingObject, int dwDesiredAccess, int dwFileOffsetHigh, int dwFileOffsetLow, int dwNumberOfBytesToMap, int lpBaseAddress);

		/// <summary>
		/// Computes nNumber × nNumerator / nDenominator through a 64-bit intermediate and rounds to
		/// the nearest integer. MulDiv(10, 3, 4) gives 8 from 7.5, and MulDiv(100000, 100000, 10)
		/// gives 1,000,000,000 even though the product does not fit an int. Returns -1 when the
		/// denominator is 0 or the result does not fit.
		/// </summary>
		[DllImport("kernel32", EntryPoint="MulDiv", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int MulDiv(int nNumber, int nNumerator, int nDenominator);

		/// <summary>
		/// Returns a process handle with the rights in dwDesiredAccess, or 0 on failure; close it
		/// with CloseHandle.
		/// </summary>
		[DllImport("kernel32", EntryPoint="OpenProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);

		[DllImport("kernel32", EntryPoint="PrepareTape", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int PrepareTape(int hDevice, int dwOperation, bool bImmediate);

		/// <summary>
		/// Sets and resets the event in one step, so only threads already waiting are released. A
		/// thread that starts waiting a moment later does not see the pulse.
		/// </summary>
		[DllImport("kernel32", EntryPoint="PulseEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool PulseEvent(int hEvent);

		/// <summary>
		/// The bits in dwFlags choose which queues to empty and whether pending reads or writes are
		/// aborted.
		/// </summary>
		[DllImport("kernel32", EntryPoint="PurgeComm", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool PurgeComm(int hFile, int dwFlags);

		/// <summary>
		/// Writes the counter to lpPerformanceCount[0]. Elapsed seconds are the difference of two
		/// readings divided by QueryPerformanceFrequency: a difference of 25,000,000 at 10,000,000
		/// per second is 2.5 seconds.
		/// </summary>
		[DllImport("kernel32", EntryPoint="QueryPerformanceCounter", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool QueryPerformanceCounter([Out, In]long[] lpPerformanceCount);

		/// <summary>
		/// Writes counts per second to lpPerformanceFreq[0]. The value does not change while the
		/// system runs, so one reading serves every later measurement.
		/// </summary>
		[DllImport("kernel32", EntryPoint="QueryPerformanceFrequency", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool QueryPerformanceFrequency([Out, In]long[] lpPerformanceFreq);

		/// <summary>
		/// Copies nLength attributes, starting at the packed COORD dwReadCoord, into lpAttribute,
		/// which needs at least nLength elements.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ReadConsoleOutputAttribute", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool ReadConsoleOutputAttribute_I(int hConsoleOutput, [Out, In]short[] lpAttribute, int nLength, int dwReadCoord, [Out, In]int[] lpNumberOfAttrsRead);

		[DllImport("kernel32", EntryPoint="ReleaseMutex", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool ReleaseMutex(int hMutex);

		/// <summary>
		/// Adds lReleaseCount to the count. The call fails and changes nothing if the count would
		/// exceed the maximum set at CreateSemaphore_I. lpPreviousCount may be null; otherwise its
		/// first element receives the count before the call.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ReleaseSemaphore", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool ReleaseSemaphore(int hSemaphore, int lReleaseCount, [Out, In]int[] lpPreviousCount);

		[DllImport("kernel32", EntryPoint="ResetEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool ResetEvent(int hEvent);

		/// <summary>
		/// Lowers the suspend count and returns the count before the call, or -1. The thread runs
		/// only once the count is zero: a thread suspended twice needs two calls, which return 2
		/// and then 1.
		/// </summary>
		[DllImport("kernel32", EntryPoint="ResumeThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int ResumeThread(int hThread);

		[DllImport("kernel32", EntryPoint="SetCommBreak", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetCommBreak(int hFile);

		/// <summary>
		/// Chooses which serial events WaitCommEvent_I reports. Changing the mask while a wait is
		/// pending makes that wait return at once.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetCommMask", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetCommMask(int hFile, int dwEvtMask);

		[DllImport("kernel32", EntryPoint="SetConsoleActiveScreenBuffer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetConsoleActiveScreenBuffer(int hConsoleOutput);

		[DllImport("kernel32", EntryPoint="SetConsoleCP", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetConsoleCP(int wCodePageID);

		/// <summary>
		/// Moves the cursor to a packed COORD: row 3, column 0 is 3 &lt;&lt; 16 = 196608. The
		/// position must lie inside the screen buffer.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetConsoleCursorPosition", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool SetConsoleCursorPosition_I(int hConsoleOutput, int dwCursorPosition);

		[DllImport("kernel32", EntryPoint="SetConsoleMode", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetConsoleMode(int hConsoleHandle, int dwMode);

		[DllImport("kernel32", EntryPoint="SetConsoleOutputCP", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetConsoleOutputCP(int wCodePageID);

		/// <summary>
		/// Sets columns and rows from a packed COORD. The buffer cannot be smaller than the current
		/// window, so shrinking may need SetConsoleWindowInfo_I first.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetConsoleScreenBufferSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool SetConsoleScreenBufferSize_I(int hConsoleOutput, int dwSize);

		/// <summary>
		/// Affects only text written afterwards; cells already written keep their colors, which
		/// FillConsoleOutputAttribute_I can change.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetConsoleTextAttribute", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetConsoleTextAttribute(int hConsoleOutput, short wAttributes);

		/// <summary>
		/// Truncates or extends the file at the current file pointer, so SetFilePointer normally
		/// comes first.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetEndOfFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetEndOfFile(int hFile);

		/// <summary>
		/// Replaces the process error mode and returns the old mode, which the caller restores
		/// afterwards.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetErrorMode", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SetErrorMode(int uMode);

		[DllImport("kernel32", EntryPoint="SetEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetEvent(int hEvent);

		[DllImport("kernel32", EntryPoint="SetFileApisToANSI", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void SetFileApisToANSI();

		[DllImport("kernel32", EntryPoint="SetFileApisToOEM", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void SetFileApisToOEM();

		/// <summary>
		/// lDistanceToMove holds the low 32 bits and lpDistanceToMoveHigh[0] the high 32 bits of
		/// the move; on return that element holds the high part of the new position, and the result
		/// is the low part. -1 is also a valid low part, so failure is certain only when the last
		/// error is non-zero. A null high array limits the move to a signed 32-bit distance.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetFilePointer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SetFilePointer(int hFile, int lDistanceToMove, [Out, In]int[] lpDistanceToMoveHigh, int dwMoveMethod);

		[DllImport("kernel32", EntryPoint="SetHandleCount", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SetHandleCount(int uNumber);

		/// <summary>
		/// Changes only the bits set in dwMask to their values in dwFlags: mask 1 with flags 0
		/// clears inheritance and leaves protection as it was.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetHandleInformation", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetHandleInformation(int hObject, int dwMask, int dwFlags);

		/// <summary>
		/// Sets the thread's error code, e.g. to 0 before a call such as GetFileSize whose failure
		/// value can also be a valid result.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetLastError", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void SetLastError(int dwErrCode);

		[DllImport("kernel32", EntryPoint="SetMailslotInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetMailslotInfo(int hMailslot, int lReadTimeout);

		/// <summary>
		/// Each array may be null to leave that setting unchanged. Otherwise its first element
		/// holds the new read mode, collection count or timeout.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetNamedPipeHandleState", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetNamedPipeHandleState(int hNamedPipe, [Out, In]int[] lpMode, [Out, In]int[] lpMaxCollectionCount, [Out, In]int[] lpCollectDataTimeout);

		[DllImport("kernel32", EntryPoint="SetPriorityClass", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetPriorityClass(int hProcess, int dwPriorityClass);

		/// <summary>
		/// The mask must be a non-empty subset of the system mask; 5 restricts the process to
		/// processors 0 and 2.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetProcessAffinityMask", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetProcessAffinityMask(int hProcess, int dwProcessAffinityMask);

		[DllImport("kernel32", EntryPoint="SetProcessPriorityBoost", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetProcessPriorityBoost(int hProcess, bool bDisablePriorityBoost);

		[DllImport("kernel32", EntryPoint="SetProcessShutdownParameters", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetProcessShutdownParameters(int dwLevel, int dwFlags);

		/// <summary>
		/// Passing -1 for both sizes asks the system to trim the working set as far as it can.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetProcessWorkingSetSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetProcessWorkingSetSize(int hProcess, int dwMinimumWorkingSetSize, int dwMaximumWorkingSetSize);

		/// <summary>
		/// Replaces the process's standard slot -10, -11 or -12, so later GetStdHandle calls return
		/// hHandle.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetStdHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetStdHandle(int nStdHandle, int hHandle);

		[DllImport("kernel32", EntryPoint="SetSystemPowerState", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetSystemPowerState(bool fSuspend, bool fForce);

		[DllImport("kernel32", EntryPoint="SetSystemTimeAdjustment", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetSystemTimeAdjustment(int dwTimeAdjustment, bool bTimeAdjustmentDisabled);

		/// <summary>
		/// Seeks to a partition and an offset split into low and high parts, read according to
		/// dwPositionMethod; the result is a Win32 error code.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetTapePosition", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SetTapePosition(int hDevice, int dwPositionMethod, int dwPartition, int dwOffsetLow, int dwOffsetHigh, bool bImmediate);

		/// <summary>
		/// Returns the previous mask, or 0 on failure; the new mask must fit inside the process
		/// mask.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetThreadAffinityMask", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SetThreadAffinityMask(int hThread, int dwThreadAffinityMask);

		/// <summary>
		/// Returns the previous ideal processor or -1. Passing 32 (MAXIMUM_PROCESSORS) only reads
		/// the current value.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetThreadIdealProcessor", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SetThreadIdealProcessor(int hThread, int dwIdealProcessor);

		[DllImport("kernel32", EntryPoint="SetThreadLocale", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetThreadLocale(int Locale);

		[DllImport("kernel32", EntryPoint="SetThreadPriority", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetThreadPriority(int hThread, int nPriority);

		[DllImport("kernel32", EntryPoint="SetThreadPriorityBoost", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetThreadPriorityBoost(int hThread, bool bDisablePriorityBoost);

		/// <summary>
		/// Suggests input and output queue sizes in bytes. It is called on a newly opened port
		/// before the rest of the serial setup.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SetupComm", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SetupComm(int hFile, int dwInQueue, int dwOutQueue);

		/// <summary>
		/// Signals one object and starts waiting on another as a single step, so no other thread
		/// can act on the signal before this thread is waiting. Returns wait codes like
		/// WaitForSingleObject, plus 0xC0 when bAlertable let an APC end the wait.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SignalObjectAndWait", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SignalObjectAndWait(int hObjectToSignal, int hObjectToWaitOn, int dwMilliseconds, bool bAlertable);

		[DllImport("kernel32", EntryPoint="SizeofResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SizeofResource(int hModule, int hResInfo);

		/// <summary>
		/// Blocks for at least dwMilliseconds. 0 gives the rest of the time slice to a ready thread
		/// of equal priority, and -1 never returns.
		/// </summary>
		[DllImport("kernel32", EntryPoint="Sleep", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void Sleep(int dwMilliseconds);

		/// <summary>
		/// With bAlertable true the sleep ends early to run queued APCs and completion routines,
		/// such as those from ReadFileEx_I or QueueUserAPC_I, and returns 0xC0. Otherwise it
		/// returns 0 after the full time.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SleepEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SleepEx(int dwMilliseconds, bool bAlertable);

		/// <summary>
		/// Raises the suspend count and returns the count before the call, or -1. A thread paused
		/// while holding a lock, a heap lock included, blocks every later taker of that lock.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SuspendThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int SuspendThread(int hThread);

		/// <summary>
		/// Saves the running fiber's state and resumes lpFiber; the calling thread must already be
		/// a fiber through ConvertThreadToFiber.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SwitchToFiber", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern void SwitchToFiber(int lpFiber);

		/// <summary>
		/// Returns false when no other thread was ready, in which case the caller continues at
		/// once.
		/// </summary>
		[DllImport("kernel32", EntryPoint="SwitchToThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool SwitchToThread();

		/// <summary>
		/// Ends hProcess at once with uExitCode, without notifying its DLLs. The handle stays valid
		/// until closed, so GetExitCodeProcess can still read the code.
		/// </summary>
		[DllImport("kernel32", EntryPoint="TerminateProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool TerminateProcess(int hProcess, int uExitCode);

		/// <summary>
		/// Ends the thread at once; its stack is not freed and any locks it holds stay taken.
		/// </summary>
		[DllImport("kernel32", EntryPoint="TerminateThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool TerminateThread(int hThread, int dwExitCode);

		/// <summary>
		/// Returns a slot index valid in every thread of the process, each thread holding its own
		/// value there, starting at 0. -1 (TLS_OUT_OF_INDEXES) means no slot was free. Free the
		/// index with TlsFree once no thread needs it.
		/// </summary>
		[DllImport("kernel32", EntryPoint="TlsAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int TlsAlloc();

		[DllImport("kernel32", EntryPoint="TlsFree", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool TlsFree(int dwTlsIndex);

		/// <summary>
		/// A stored 0 and a failure both return 0, so the last error decides which it was.
		/// </summary>
		[DllImport("kernel32", EntryPoint="TlsGetValue", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int TlsGetValue(int dwTlsIndex);

		[DllImport("kernel32", EntryPoint="TlsSetValue", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool TlsSetValue(int dwTlsIndex, int lpTlsValue);

		/// <summary>
		/// CharSet.Ansi marshals the char as one byte in the ANSI code page, matching the native
		/// single-byte parameter. The byte is sent ahead of any pending output.
		/// </summary>
		[DllImport("kernel32", EntryPoint="TransmitCommChar", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool TransmitCommChar(int hFile, char cChar);

		/// <summary>
		/// Offset and length must match the LockFile range exactly; a range that merely covers it
		/// fails.
		/// </summary>
		[DllImport("kernel32", EntryPoint="UnlockFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool UnlockFile(int hFile, int dwFileOffsetLow, int dwFileOffsetHigh, int nNumberOfBytesToUnlockLow, int nNumberOfBytesToUnlockHigh);

		/// <summary>
		/// Takes the exact address MapViewOfFile returned. Any access through that address
		/// afterwards faults.
		/// </summary>
		[DllImport("kernel32", EntryPoint="UnmapViewOfFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool UnmapViewOfFile(int lpBaseAddress);

		/// <summary>
		/// MEM_COMMIT | MEM_RESERVE (0x1000 | 0x2000 = 0x3000) with PAGE_READWRITE (4) gives memory
		/// ready to use. Sizes round up to whole pages: 5000 bytes on 4096-byte pages commits 8192.
		/// Returns the base address or 0.
		/// </summary>
		[DllImport("kernel32", EntryPoint="VirtualAlloc", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int VirtualAlloc(int lpAddress, int dwSize, int flAllocationType, int flProtect);

		[DllImport("kernel32", EntryPoint="VirtualAllocEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int VirtualAllocEx(int hProcess, int lpAddress, int dwSize, int flAllocationType, int flProtect);

		/// <summary>
		/// MEM_RELEASE (0x8000) needs dwSize 0 and the base address VirtualAlloc returned.
		/// MEM_DECOMMIT (0x4000) frees the pages of the range but keeps it reserved.
		/// </summary>
		[DllImport("kernel32", EntryPoint="VirtualFree", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool VirtualFree(int lpAddress, int dwSize, int dwFreeType);

		[DllImport("kernel32", EntryPoint="VirtualFreeEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool VirtualFreeEx(int hProcess, int lpAddress, int dwSize, int dwFreeType);

		/// <summary>
		/// Keeps the range in physical memory. The total is limited by the minimum working-set
		/// size, which SetProcessWorkingSetSize can raise; VirtualUnlock releases the range.
		/// </summary>
		[DllImport("kernel32", EntryPoint="VirtualLock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool VirtualLock(int lpAddress, int dwSize);

		/// <summary>
		/// Changes protection for every page the range touches and writes the first page's old
		/// protection to lpflOldProtect[0], which must be a non-null array; passing that value back
		/// later restores it.
		/// </summary>
		[DllImport("kernel32", EntryPoint="VirtualProtect", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool VirtualProtect(int lpAddress, int dwSize, int flNewProtect, [Out, In]int[] lpflOldProtect);

		[DllImport("kernel32", EntryPoint="VirtualProtectEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool VirtualProtectEx(int hProcess, int lpAddress, int dwSize, int flNewProtect, [Out, In]int[] lpflOldProtect);

		[DllImport("kernel32", EntryPoint="VirtualUnlock", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool VirtualUnlock(int lpAddress, int dwSize);

		/// <summary>
		/// Waits on the first nCount handles, at most 64. With bWaitAll false, a return of 2 means
		/// lpHandles[2] is signaled. 0x80 plus an index reports an abandoned mutex, 0x102 a
		/// timeout, and -1 a failure.
		/// </summary>
		[DllImport("kernel32", EntryPoint="WaitForMultipleObjects", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int WaitForMultipleObjects(int nCount, [Out, In]int[] lpHandles, bool bWaitAll, int dwMilliseconds);

		/// <summary>
		/// With bAlertable true, a return of 0xC0 means APCs ran and no handle was signaled, so the
		/// caller waits again.
		/// </summary>
		[DllImport("kernel32", EntryPoint="WaitForMultipleObjectsEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int WaitForMultipleObjectsEx(int nCount, [Out, In]int[] lpHandles, bool bWaitAll, int dwMilliseconds, bool bAlertable);

		/// <summary>
		/// Returns 0 when signaled, 0x80 for a mutex whose owning thread ended, 0x102 on timeout,
		/// and -1 on failure. A timeout of -1 waits without limit, and 0 tests the state without
		/// waiting.
		/// </summary>
		[DllImport("kernel32", EntryPoint="WaitForSingleObject", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int WaitForSingleObject(int hHandle, int dwMilliseconds);

		[DllImport("kernel32", EntryPoint="WaitForSingleObjectEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int WaitForSingleObjectEx(int hHandle, int dwMilliseconds, bool bAlertable);

		/// <summary>
		/// Writes lpAttribute element by element into consecutive cells from the packed
		/// dwWriteCoord, while FillConsoleOutputAttribute_I repeats a single value.
		/// </summary>
		[DllImport("kernel32", EntryPoint="WriteConsoleOutputAttribute", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(266)]
		private static extern bool WriteConsoleOutputAttribute_I(int hConsoleOutput, [Out, In]short[] lpAttribute, int nLength, int dwWriteCoord, [Out, In]int[] lpNumberOfAttrsWritten);

		/// <summary>
		/// Writes characters at the cursor using the current attribute; the count is in characters,
		/// not bytes. It accepts only console handles, so redirected output needs a file write
		/// instead. lpReserved must be 0.
		/// </summary>
		[DllImport("kernel32", EntryPoint="WriteConsole", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern bool WriteConsole(int hConsoleOutput, [Out, In]char[] lpBuffer, int nNumberOfCharsToWrite, [Out, In]int[] lpNumberOfCharsWritten, int lpReserved);

		[DllImport("kernel32", EntryPoint="WriteTapemark", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int WriteTapemark(int hDevice, int dwTapemarkType, int dwTapemarkCount, bool bImmediate);

		/// <summary>
		/// Closes a handle from _lopen_I or _lcreat_I; returns -1 (HFILE_ERROR) on failure.
		/// </summary>
		[DllImport("kernel32", EntryPoint="_lclose", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int _lclose(int hFile);

		/// <summary>
		/// iOrigin 0 counts lOffset from the start, 1 from the current position and 2 from the end.
		/// Returns the new position or -1.
		/// </summary>
		[DllImport("kernel32", EntryPoint="_llseek", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int _llseek(int hFile, int lOffset, int iOrigin);

		/// <summary>
		/// lpBuffer is a native address, such as one from GlobalLock; _lread_I takes a managed
		/// buffer instead. Returns bytes read, 0 at end of file, or -1.
		/// </summary>
		[DllImport("kernel32", EntryPoint="_lread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int _lread(int hFile, int lpBuffer, int uBytes);

		[DllImport("kernel32", EntryPoint="_lwrite", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(265)]
		public static extern int _lwrite(int hFile, int lpBuffer, int uBytes);

		/// <summary>
		/// Adds lpString to the local atom table, or raises its count if it is already there, and
		/// returns the atom or 0. Strings match without regard to case, and a string such as #123
		/// gives the integer atom 123 without a table entry.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="AddAtom", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern short AddAtom_I(string lpString);

		/// <summary>
		/// Same native BackupRead as above, but taking any buffer object; AsAny lays it out by its
		/// runtime type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="BackupRead", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool BackupRead_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfBytesToRead, [Out, In]int[] lpNumberOfBytesRead, bool bAbort, bool bProcessSecurity, [Out, In]int[] lpContext);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="BackupWrite", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool BackupWrite_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfBytesToWrite, [Out, In]int[] lpNumberOfBytesWritten, bool bAbort, bool bProcessSecurity, [Out, In]int[] lpContext);

		/// <summary>
		/// Returns an update handle or 0. With bDeleteExistingResources true, the file ends up
		/// holding only resources added through UpdateResource_I. Nothing reaches the file until
		/// EndUpdateResource runs with fDiscard false.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="BeginUpdateResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int BeginUpdateResource_I(string pFileName, bool bDeleteExistingResources);

		/// <summary>
		/// Parses a device-control string such as "baud=9600 parity=N data=8 stop=1" into the DCB
		/// helper. Fields the string does not name keep their values, so the helper is filled by
		/// GetCommState_I first and handed to SetCommState_I afterwards.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="BuildCommDCB", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool BuildCommDCB_I(string lpDef, [Out, In]DCB.DCBHelper lpDCB);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="BuildCommDCBAndTimeouts", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool BuildCommDCBAndTimeouts_I(string lpDef, [Out, In]DCB.DCBHelper lpDCB, [Out, In]COMMTIMEOUTS.COMMTIMEOUTSHelper lpCommTimeouts);

		/// <summary>
		/// Connects to a message pipe, writes lpInBuffer, reads one reply into lpOutBuffer and
		/// closes, all in one call. It waits up to nTimeOut milliseconds for a free instance;
		/// lpBytesRead[0] gets the reply length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CallNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CallNamedPipe_I(string lpNamedPipeName, [MarshalAs(UnmanagedType.AsAny)]object lpInBuffer, int nInBufferSize, [MarshalAs(UnmanagedType.AsAny)]object lpOutBuffer, int nOutBufferSize, [Out, In]int[] lpBytesRead, int nTimeOut);

		/// <summary>
		/// Reads and clears the line's error flags into lpErrors[0] and fills the status helper
		/// with queue counts. After an error, I/O on the port stalls until this call clears it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ClearCommError", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ClearCommError_I(int hFile, [Out, In]int[] lpErrors, [Out, In]COMSTAT.COMSTATHelper lpStat);

		/// <summary>
		/// Returns -1, 0 or 1 as the first time is earlier than, equal to, or later than the
		/// second.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CompareFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CompareFileTime_I([Out, In]FILETIME.FILETIMEHelper lpFileTime1, [Out, In]FILETIME.FILETIMEHelper lpFileTime2);

		/// <summary>
		/// Returns 1, 2 or 3 for less, equal and greater, and 0 on failure, so subtracting 2 gives
		/// the usual -1, 0 or 1. A count of -1 means the string is null-terminated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CompareString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CompareString_I(int Locale, int dwCmpFlags, string lpString1, int cchCount1, string lpString2, int cchCount2);

		/// <summary>
		/// Waits for a client on a server pipe instance. If the client connected before this call,
		/// it returns false with error 535 (ERROR_PIPE_CONNECTED), which still means connected.
		/// With an OVERLAPPED helper on an overlapped pipe it returns at once.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ConnectNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ConnectNamedPipe_I(int hNamedPipe, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// bFailIfExists true makes the copy fail when the target exists; false overwrites it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CopyFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CopyFile_I(string lpExistingFileName, string lpNewFileName, bool bFailIfExists);

		/// <summary>
		/// The delegate is called as the copy advances, with lpData passed back to it each time. It
		/// is used only during this call, so a local reference keeps it alive long enough.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CopyFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CopyFileEx_I(string lpExistingFileName, string lpNewFileName, Delegate lpProgressRoutine, int lpData, [Out, In]int[] pbCancel, int dwCopyFlags);

		/// <summary>
		/// Creates an extra screen buffer that can be drawn while hidden and then shown with
		/// SetConsoleActiveScreenBuffer. dwFlags must be 1 and lpScreenBufferData 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateConsoleScreenBuffer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateConsoleScreenBuffer_I(int dwDesiredAccess, int dwShareMode, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes, int dwFlags, int lpScreenBufferData);

		/// <summary>
		/// Creates a single directory level whose parent must already exist, so nested paths are
		/// built one level at a time from the root down. A null security helper gives default
		/// security.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateDirectory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CreateDirectory_I(string lpPathName, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateDirectoryEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CreateDirectoryEx_I(string lpTemplateDirectory, string lpNewDirectory, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes);

		/// <summary>
		/// Returns a handle or 0. bManualReset true keeps the event signaled until ResetEvent;
		/// false releases one waiter and resets by itself. If the name exists, that event is
		/// opened, both flags are ignored, and the last error is 183 (ERROR_ALREADY_EXISTS).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateEvent_I([Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpEventAttributes, bool bManualReset, bool bInitialState, string lpName);

		/// <summary>
		/// The fiber starts in the delegate with lpParameter the first time it is switched to;
		/// dwStackSize 0 uses the default. Native code holds only the function pointer, so the
		/// delegate must stay referenced for the fiber's whole life.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateFiber", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateFiber_I(int dwStackSize, Delegate lpStartAddress, int lpParameter);

		/// <summary>
		/// Returns the handle, or -1 (not 0) on failure. dwCreationDisposition picks the case: 1
		/// creates and fails if the file exists, 2 always creates, 3 opens an existing file, 4
		/// opens or creates, 5 truncates an existing file. Close the handle with CloseHandle.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateFile_I(string lpFileName, int dwDesiredAccess, int dwShareMode, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

		/// <summary>
		/// Backs the mapping with hFile, or with the paging file when hFile is -1, in which case
		/// the maximum size must be non-zero. The size is split into high and low parts as in
		/// GetFileSize. Returns 0 on failure and sets error 183 when the name already existed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateFileMapping", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateFileMapping_I(int hFile, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpFileMappingAttributes, int flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, string lpName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateMailslot", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateMailslot_I(string lpName, int nMaxMessageSize, int lReadTimeout, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes);

		/// <summary>
		/// bInitialOwner true makes the caller the owner at once, which then requires ReleaseMutex.
		/// If the name exists, the existing mutex is opened without ownership and the last error is
		/// 183.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateMutex", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateMutex_I([Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpMutexAttributes, bool bInitialOwner, string lpName);

		/// <summary>
		/// Creates one server instance of a pipe whose name has the form \\.\pipe\name.
		/// nMaxInstances limits how many instances share the name, and each instance serves one
		/// client at a time. Returns -1 on failure.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateNamedPipe_I(string lpName, int dwOpenMode, int dwPipeMode, int nMaxInstances, int nOutBufferSize, int nInBufferSize, int nDefaultTimeOut, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSecurityAttributes);

		/// <summary>
		/// Writes the read and write handles to the first elements of the two arrays; nSize 0 uses
		/// the default buffer. Both handles are closed separately, and the reader sees end of file
		/// only once every write handle, including inherited copies, is closed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreatePipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CreatePipe_I([Out, In]int[] hReadPipe, [Out, In]int[] hWritePipe, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpPipeAttributes, int nSize);

		/// <summary>
		/// Fills the process-information helper with the new process's and main thread's handles
		/// and ids. Both handles belong to the caller and need CloseHandle. bInheritHandles true
		/// passes inheritable handles such as pipe ends, which is how output gets redirected.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateProcess", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool CreateProcess_I(string lpApplicationName, string lpCommandLine, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpProcessAttributes, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpThreadAttributes, bool bInheritHandles, int dwCreationFlags, int lpEnvironment, string lpCurrentDirectory, [Out, In]STARTUPINFO.STARTUPINFOHelper lpStartupInfo, [Out, In]PROCESS_INFORMATION.PROCESS_INFORMATIONHelper lpProcessInformation);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateRemoteThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateRemoteThread_I(int hProcess, [Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpThreadAttributes, int dwStackSize, Delegate lpStartAddress, int lpParameter, int dwCreationFlags, [Out, In]int[] lpThreadId);

		/// <summary>
		/// lInitialCount must lie between 0 and lMaximumCount. Each successful wait takes one from
		/// the count, and ReleaseSemaphore adds back.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateSemaphore", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateSemaphore_I([Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpSemaphoreAttributes, int lInitialCount, int lMaximumCount, string lpName);

		/// <summary>
		/// Starts a native thread at the delegate's function pointer with lpParameter and writes
		/// its id to lpThreadId[0]. The delegate must stay referenced until the thread ends. The
		/// handle needs CloseHandle even after the thread ends, and flag 4 (CREATE_SUSPENDED) holds
		/// the thread until ResumeThread.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateThread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateThread_I([Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpThreadAttributes, int dwStackSize, Delegate lpStartAddress, int lpParameter, int dwCreationFlags, [Out, In]int[] lpThreadId);

		/// <summary>
		/// The timer does nothing until SetWaitableTimer_I arms it. bManualReset chooses between
		/// staying signaled and releasing one waiter then resetting.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="CreateWaitableTimer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int CreateWaitableTimer_I([Out, In]SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper lpTimerAttributes, bool bManualReset, string lpTimerName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="DefineDosDevice", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool DefineDosDevice_I(int dwFlags, string lpDeviceName, string lpTargetPath);

		/// <summary>
		/// A file opened elsewhere without delete sharing cannot be deleted; one opened with delete
		/// sharing disappears only after its last handle closes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="DeleteFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool DeleteFile_I(string lpFileName);

		/// <summary>
		/// Buffers are given as native addresses, for callers that already hold memory from
		/// VirtualAlloc or HeapAlloc. lpBytesReturned[0] receives the output length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="DeviceIoControl", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool DeviceIoControl_I(int hDevice, int dwIoControlCode, int lpInBuffer, int nInBufferSize, int lpOutBuffer, int nOutBufferSize, [Out, In]int[] lpBytesReturned, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// Same entry point taking managed buffers. Overload resolution picks this version for
		/// object arguments and the previous one for int arguments.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="DeviceIoControl", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool DeviceIoControl_I(int hDevice, int dwIoControlCode, [MarshalAs(UnmanagedType.AsAny)]object lpInBuffer, int nInBufferSize, [MarshalAs(UnmanagedType.AsAny)]object lpOutBuffer, int nOutBufferSize, [Out, In]int[] lpBytesReturned, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// The FAT date word packs the day in bits 0-4, the month in 5-8 and the year offset in
		/// 9-15. The time word packs seconds / 2 in bits 0-4, minutes in 5-10 and hours in 11-15,
		/// so 14:30:20 is (14 &lt;&lt; 11) | (30 &lt;&lt; 5) | 10 = 29642. Words above 0x7FFF
		/// arrive as negative shorts.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="DosDateTimeToFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool DosDateTimeToFileTime_I(short wFatDate, short wFatTime, [Out, In]FILETIME.FILETIMEHelper lpFileTime);

		/// <summary>
		/// The delegate is called once for each matching calendar value, until it returns false or
		/// the values run out. It is used only during the call; the other Enum entries below follow
		/// the same pattern.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumCalendarInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumCalendarInfo_I(Delegate lpCalInfoEnumProc, int Locale, int Calendar, int CalType);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumDateFormats", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumDateFormats_I(Delegate lpDateFmtEnumProc, int Locale, int dwFlags);

		/// <summary>
		/// Calls lpEnumFunc for each language of one resource, passing lParam back each time. Type
		/// and name travel as strings, so numeric ids are written in the #number form.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumResourceLanguages", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumResourceLanguages_I(int hModule, string lpType, string lpName, Delegate lpEnumFunc, int lParam);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumResourceNames", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumResourceNames_I(int hModule, string lpType, Delegate lpEnumFunc, int lParam);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumResourceTypes", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumResourceTypes_I(int hModule, Delegate lpEnumFunc, int lParam);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumSystemCodePages", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumSystemCodePages_I(Delegate lpCodePageEnumProc, int dwFlags);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumSystemLocales", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumSystemLocales_I(Delegate lpLocaleEnumProc, int dwFlags);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="EnumTimeFormats", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool EnumTimeFormats_I(Delegate lpTimeFmtEnumProc, int Locale, int dwFlags);

		/// <summary>
		/// Replaces each %name% with the variable's value and leaves unknown names as written.
		/// Returns the characters needed including the null; a value above nSize means the call
		/// must be repeated with at least that capacity. "%TEMP%\x" with TEMP set to C:\T gives
		/// C:\T\x and returns 7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ExpandEnvironmentStrings", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int ExpandEnvironmentStrings_I(string lpSrc, System.Text.StringBuilder lpDst, int nSize);

		/// <summary>
		/// Shows lpMessageText and then ends the process; the call does not return.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FatalAppExit", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void FatalAppExit_I(int uAction, string lpMessageText);

		/// <summary>
		/// Does the reverse of DosDateTimeToFileTime_I, writing into the first elements of the two
		/// short arrays. Seconds lose their lowest bit, and times before the FAT base year fail.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FileTimeToDosDateTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool FileTimeToDosDateTime_I([Out, In]FILETIME.FILETIMEHelper lpFileTime, [Out, In]short[] lpFatDate, [Out, In]short[] lpFatTime);

		/// <summary>
		/// Applies the bias in force now, including its daylight rule, rather than the one in force
		/// at the converted time, so a winter time converted in summer shifts by the summer offset.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FileTimeToLocalFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool FileTimeToLocalFileTime_I([Out, In]FILETIME.FILETIMEHelper lpFileTime, [Out, In]FILETIME.FILETIMEHelper lpLocalFileTime);

		/// <summary>
		/// Splits a FILETIME, a count of 100-nanosecond intervals, into calendar fields; values
		/// with the high bit set fail.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FileTimeToSystemTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool FileTimeToSystemTime_I([Out, In]FILETIME.FILETIMEHelper lpFileTime, [Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime);

		/// <summary>
		/// Looks up a string without changing its count; 0 means the string is not in the table.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindAtom", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern short FindAtom_I(string lpString);

		/// <summary>
		/// Returns a handle that becomes signaled when a change matching dwNotifyFilter happens
		/// under lpPathName, or -1 on failure. The cycle is wait, react,
		/// FindNextChangeNotification, wait again, and finally FindCloseChangeNotification; the
		/// signal says only that something changed, not what.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindFirstChangeNotification", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FindFirstChangeNotification_I(string lpPathName, bool bWatchSubtree, int dwNotifyFilter);

		/// <summary>
		/// lpFileName may contain * and ?, and the first match fills the find-data helper. Returns
		/// -1 on failure or when nothing matches; SetLastError = true keeps the cause, where 2
		/// (ERROR_FILE_NOT_FOUND) just means no match. Each valid handle ends with FindClose.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindFirstFile", SetLastError= true, CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FindFirstFile_I(string lpFileName, [Out, In]WIN32_FIND_DATA.WIN32_FIND_DATAHelper lpFindFileData);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindFirstFileEx", SetLastError= true, CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FindFirstFileEx_I(string lpFileName, int fInfoLevelId, [MarshalAs(UnmanagedType.AsAny)]object lpFindFileData, int fSearchOp, [MarshalAs(UnmanagedType.AsAny)]object lpSearchFilter, int dwAdditionalFlags);

		/// <summary>
		/// False with saved error 18 (ERROR_NO_MORE_FILES) is the normal end of the listing.
		/// Directory listings include the . and .. entries.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindNextFile", SetLastError= true, CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool FindNextFile_I(int hFindFile, [Out, In]WIN32_FIND_DATA.WIN32_FIND_DATAHelper lpFindFileData);

		/// <summary>
		/// Takes the name before the type, while FindResourceEx_I takes the type first. Returns a
		/// handle for LoadResource and SizeofResource, or 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FindResource_I(int hModule, string lpName, string lpType);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FindResourceEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FindResourceEx_I(int hModule, string lpType, string lpName, short wLanguage);

		/// <summary>
		/// cchDest 0 returns the needed length without writing, and cchSrc -1 treats the source as
		/// null-terminated.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="FoldString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int FoldString_I(int dwMapFlags, string lpSrcStr, int cchSrc, System.Text.StringBuilder lpDestStr, int cchDest);

		/// <summary>
		/// Copies at most nSize characters including the null, and returns the length copied
		/// without the null, or 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetAtomName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetAtomName_I(short nAtom, System.Text.StringBuilder lpBuffer, int nSize);

		/// <summary>
		/// lpBinaryType[0] receives the kind of executable, 0 for a 32-bit Windows program. False
		/// means the file is not a recognized executable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetBinaryType", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetBinaryType_I(string lpApplicationName, [Out, In]int[] lpBinaryType);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetCPInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetCPInfo_I(int CodePage, [Out, In]CPINFO.CPINFOHelper lpCPInfo);

		/// <summary>
		/// Fills the DCB helper with the port's current settings. Changing a few fields and passing
		/// the helper to SetCommState_I leaves the other settings intact.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetCommState", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetCommState_I(int hFile, [Out, In]DCB.DCBHelper lpDCB);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetCommTimeouts", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetCommTimeouts_I(int hFile, [Out, In]COMMTIMEOUTS.COMMTIMEOUTSHelper lpCommTimeouts);

		/// <summary>
		/// Returns the size on disk, split into low and high parts as in GetFileSize. For a file
		/// that is neither compressed nor sparse it equals the normal size.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetCompressedFileSize", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetCompressedFileSize_I(string lpFileName, [Out, In]int[] lpFileSizeHigh);

		/// <summary>
		/// nSize[0] holds the buffer capacity on input and the name length without the null on
		/// output; the StringBuilder capacity must be at least the input value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetComputerName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetComputerName_I(System.Text.StringBuilder lpBuffer, [Out, In]int[] nSize);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetConsoleCursorInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetConsoleCursorInfo_I(int hConsoleOutput, [Out, In]CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper lpConsoleCursorInfo);

		/// <summary>
		/// Fills the helper with the buffer size, cursor position, attribute and window rectangle.
		/// Columns × rows from it give the cell count for clearing the screen.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetConsoleScreenBufferInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetConsoleScreenBufferInfo_I(int hConsoleOutput, [Out, In]CONSOLE_SCREEN_BUFFER_INFO.CONSOLE_SCREEN_BUFFER_INFOHelper lpConsoleScreenBufferInfo);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetConsoleTitle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetConsoleTitle_I(System.Text.StringBuilder lpConsoleTitle, int nSize);

		/// <summary>
		/// lpValue is a plain number string with an optional leading minus and . as decimal point.
		/// A null format helper uses the locale's own settings, and cchCurrency 0 returns the size
		/// needed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetCurrencyFormat", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetCurrencyFormat_I(int Locale, int dwFlags, string lpValue, [Out, In]CURRENCYFMT.CURRENCYFMTHelper lpFormat, System.Text.StringBuilder lpCurrencyStr, int cchCurrency);

		/// <summary>
		/// The length comes first here. If the path fits, the result is its length without the
		/// null; if not, it is the size needed including the null. With capacity 10 and current
		/// directory C:\Data\Projects (16 characters) it returns 17, so the call is repeated with
		/// capacity 17.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetCurrentDirectory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetCurrentDirectory_I(int nBufferLength, System.Text.StringBuilder lpBuffer);

		/// <summary>
		/// A null helper formats the current local date, and a null lpFormat uses the locale's
		/// default pattern.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetDateFormat", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetDateFormat_I(int Locale, int dwFlags, [Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpDate, string lpFormat, System.Text.StringBuilder lpDateStr, int cchDate);

		/// <summary>
		/// Free bytes are sectors per cluster × bytes per sector × free clusters: 8 × 512 × 100,000
		/// = 409,600,000. Multiply in long, because the product can overflow an int.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetDiskFreeSpace", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetDiskFreeSpace_I(string lpRootPathName, [Out, In]int[] lpSectorsPerCluster, [Out, In]int[] lpBytesPerSector, [Out, In]int[] lpNumberOfFreeClusters, [Out, In]int[] lpTotalNumberOfClusters);

		/// <summary>
		/// Writes 64-bit sizes to the first elements of the long arrays. The first size respects
		/// per-user quotas and can be smaller than the third.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetDiskFreeSpaceEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetDiskFreeSpaceEx_I(string lpDirectoryName, [Out, In]long[] lpFreeBytesAvailableToCaller, [Out, In]long[] lpTotalNumberOfBytes, [Out, In]long[] lpTotalNumberOfFreeBytes);

		/// <summary>
		/// Expects a root path with a trailing backslash, such as C:\. Returns 2 for removable, 3
		/// fixed, 4 remote, 5 CD-ROM, 6 RAM disk, 1 when the path is not a root, and 0 when
		/// unknown.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetDriveType", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetDriveType_I(string lpRootPathName);

		/// <summary>
		/// Returns the length without the null when the value fits, the size needed including the
		/// null when it does not, and 0 when the variable is missing. An empty value also returns
		/// 0, and error 203 (ERROR_ENVVAR_NOT_FOUND) tells the two apart.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetEnvironmentVariable", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetEnvironmentVariable_I(string lpName, System.Text.StringBuilder lpBuffer, int nSize);

		/// <summary>
		/// Returns the attribute bits or -1 on failure. Test for -1 before testing any bit, since
		/// -1 has every bit set, including 0x10, the directory bit.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetFileAttributes", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetFileAttributes_I(string lpFileName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetFileAttributesEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetFileAttributesEx_I(string lpFileName, int fInfoLevelId, [MarshalAs(UnmanagedType.AsAny)]object lpFileInformation);

		/// <summary>
		/// Fills the helper with times, size, link count, volume serial and file index. Two handles
		/// with equal serial and index refer to the same file.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetFileInformationByHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetFileInformationByHandle_I(int hFile, [Out, In]BY_HANDLE_FILE_INFORMATION.BY_HANDLE_FILE_INFORMATIONHelper lpFileInformation);

		/// <summary>
		/// Any of the three helpers may be null to skip that time; the times are UTC.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetFileTime_I(int hFile, [Out, In]FILETIME.FILETIMEHelper lpCreationTime, [Out, In]FILETIME.FILETIMEHelper lpLastAccessTime, [Out, In]FILETIME.FILETIMEHelper lpLastWriteTime);

		/// <summary>
		/// Joins lpFileName to the current directory and resolves . and .. without checking that
		/// the file exists. Length rules are as in GetCurrentDirectory_I, and lpFilePart 0 asks for
		/// no file-part pointer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetFullPathName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetFullPathName_I(string lpFileName, int nBufferLength, System.Text.StringBuilder lpBuffer, int lpFilePart);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetLocalTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void GetLocalTime_I([Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime);

		/// <summary>
		/// cchData 0 returns the length needed including the null, without writing.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetLocaleInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetLocaleInfo_I(int Locale, int LCType, System.Text.StringBuilder lpLCData, int cchData);

		/// <summary>
		/// Writes entries such as C:\ each ending in a null, then one more null, so it takes an
		/// array buffer, not a StringBuilder that would stop at the first null. Three drives need 3
		/// × 4 + 1 = 13 characters, and the call returns 12. A result larger than nBufferLength
		/// means the buffer was too small.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetLogicalDriveStrings", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetLogicalDriveStrings_I(int nBufferLength, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer);

		/// <summary>
		/// hModule 0 names the process's own executable. A result equal to nSize means the path was
		/// cut short, so grow the buffer and call again.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetModuleFileName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetModuleFileName_I(int hModule, System.Text.StringBuilder lpFilename, int nSize);

		/// <summary>
		/// Returns the handle of an already-loaded module without raising its load count, so no
		/// FreeLibrary follows; null gives the executable.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetModuleHandle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetModuleHandle_I(string lpModuleName);

		/// <summary>
		/// Each array may be null to skip that value. The user name is available only on the server
		/// side and may be null with size 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetNamedPipeHandleState", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetNamedPipeHandleState_I(int hNamedPipe, [Out, In]int[] lpState, [Out, In]int[] lpCurInstances, [Out, In]int[] lpMaxCollectionCount, [Out, In]int[] lpCollectDataTimeout, System.Text.StringBuilder lpUserName, int nMaxUserNameSize);

		/// <summary>
		/// lpValue uses . as decimal point whatever the locale, e.g. "1234.5".
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetNumberFormat", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetNumberFormat_I(int Locale, int dwFlags, string lpValue, [Out, In]NUMBERFMT.NUMBERFMTHelper lpFormat, System.Text.StringBuilder lpNumberStr, int cchNumber);

		/// <summary>
		/// Uses the same OVERLAPPED helper that started the operation. bWait true blocks until it
		/// ends; false returns false with error 996 (ERROR_IO_INCOMPLETE) while it runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetOverlappedResult", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetOverlappedResult_I(int hFile, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, [Out, In]int[] lpNumberOfBytesTransferred, bool bWait);

		/// <summary>
		/// Returns nDefault when the key or file is missing and reads digits up to the first
		/// non-digit, so "42abc" gives 42. A relative lpFileName is looked up in the Windows
		/// directory, not the current one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetPrivateProfileInt", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetPrivateProfileInt_I(string lpAppName, string lpKeyName, int nDefault, string lpFileName);

		/// <summary>
		/// Writes key=value lines separated by nulls and ending in a double null into the buffer
		/// object. A return of nSize - 2 means the buffer was too small.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetPrivateProfileSection", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetPrivateProfileSection_I(string lpAppName, [MarshalAs(UnmanagedType.AsAny)]object lpReturnedString, int nSize, string lpFileName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetPrivateProfileSectionNames", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetPrivateProfileSectionNames_I([MarshalAs(UnmanagedType.AsAny)]object lpszReturnBuffer, int nSize, string lpFileName);

		/// <summary>
		/// Returns the copied length; nSize - 1 means the value was cut. A null lpKeyName lists the
		/// section's keys separated by nulls, which a StringBuilder cuts off at the first name.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetPrivateProfileString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetPrivateProfileString_I(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize, string lpFileName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetPrivateProfileStruct", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetPrivateProfileStruct_I(string lpszSection, string lpszKey, [MarshalAs(UnmanagedType.AsAny)]object lpStruct, int uSizeStruct, string szFile);

		/// <summary>
		/// Export names are single-byte strings, so this entry uses CharSet.Ansi and has no wide
		/// variant. Returns the address or 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetProcAddress", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetProcAddress_I(int hModule, string lpProcName);

		/// <summary>
		/// Creation and exit are absolute UTC times, while kernel and user are durations in
		/// 100-nanosecond units: a user time of 12,500,000 is 1.25 seconds of CPU. The exit time
		/// has no meaning while the process runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetProcessTimes", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetProcessTimes_I(int hProcess, [Out, In]FILETIME.FILETIMEHelper lpCreationTime, [Out, In]FILETIME.FILETIMEHelper lpExitTime, [Out, In]FILETIME.FILETIMEHelper lpKernelTime, [Out, In]FILETIME.FILETIMEHelper lpUserTime);

		/// <summary>
		/// These three read the system's own profile file instead of a named one, with the same
		/// return rules as the GetPrivateProfile entries.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetProfileInt", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetProfileInt_I(string lpAppName, string lpKeyName, int nDefault);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetProfileSection", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetProfileSection_I(string lpAppName, [MarshalAs(UnmanagedType.AsAny)]object lpReturnedString, int nSize);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetProfileString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetProfileString_I(string lpAppName, string lpKeyName, string lpDefault, System.Text.StringBuilder lpReturnedString, int nSize);

		/// <summary>
		/// Waits up to dwMilliseconds, with -1 meaning no limit, for one completed operation on the
		/// port, writing its byte count and completion key to the first elements of the two arrays.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetQueuedCompletionStatus", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetQueuedCompletionStatus_I(int CompletionPort, [Out, In]int[] lpNumberOfBytesTransferred, [Out, In]int[] lpCompletionKey, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, int dwMilliseconds);

		/// <summary>
		/// The path must exist; length rules are as in GetCurrentDirectory_I.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetShortPathName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetShortPathName_I(string lpszLongPath, System.Text.StringBuilder lpszShortPath, int cchBuffer);

		/// <summary>
		/// Fills the helper with the data this process was started with, such as the window show
		/// hint and standard handles. CharSet.Ansi delivers string fields as single-byte text.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetStartupInfo", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void GetStartupInfo_I([Out, In]STARTUPINFO_I.STARTUPINFO_IHelper lpStartupInfo);

		/// <summary>
		/// Writes one short of classification bits per character, so lpCharType needs cchSrc
		/// elements, or the length plus one when cchSrc is -1.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetStringType", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetStringType_I(int dwInfoType, string lpSrcStr, int cchSrc, [Out, In]short[] lpCharType);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetStringTypeEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetStringTypeEx_I(int Locale, int dwInfoType, string lpSrcStr, int cchSrc, [Out, In]short[] lpCharType);

		/// <summary>
		/// The buffer comes before the size here, unlike GetCurrentDirectory_I; the length rules
		/// are the same.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetSystemDirectory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetSystemDirectory_I(System.Text.StringBuilder lpBuffer, int uSize);

		/// <summary>
		/// Fills the helper with values such as processor count, page size and allocation
		/// granularity, which VirtualAlloc and MapViewOfFile round to.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetSystemInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void GetSystemInfo_I([Out, In]SYSTEM_INFO.SYSTEM_INFOHelper lpSystemInfo);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetSystemPowerStatus", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetSystemPowerStatus_I([Out, In]SYSTEM_POWER_STATUS.SYSTEM_POWER_STATUSHelper lpSystemPowerStatus);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetSystemTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void GetSystemTime_I([Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime);

		/// <summary>
		/// Gives the current UTC time in 100-nanosecond units; the difference of two readings
		/// divided by 10,000 is milliseconds.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetSystemTimeAsFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void GetSystemTimeAsFileTime_I([Out, In]FILETIME.FILETIMEHelper lpSystemTimeAsFileTime);

		/// <summary>
		/// lpdwSize[0] holds the buffer size on input, and dwOperation chooses drive or media data.
		/// The result is a Win32 error code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetTapeParameters", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetTapeParameters_I(int hDevice, int dwOperation, [Out, In]int[] lpdwSize, [MarshalAs(UnmanagedType.AsAny)]object lpTapeInformation);

		/// <summary>
		/// Builds prefix, up to three characters, plus a hexadecimal number plus .tmp: prefix abc
		/// with number 0x1F gives abc1F.tmp. uUnique 0 picks a free number and creates the empty
		/// file, which the caller deletes later; a non-zero value only builds the name. Capacity
		/// should be 260 (MAX_PATH).
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetTempFileName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetTempFileName_I(string lpPathName, string lpPrefixString, int uUnique, System.Text.StringBuilder lpTempFileName);

		/// <summary>
		/// Returns a path ending in a backslash, with length rules as in GetCurrentDirectory_I; the
		/// directory's existence is not checked.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetTempPath", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetTempPath_I(int nBufferLength, System.Text.StringBuilder lpBuffer);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetThreadTimes", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetThreadTimes_I(int hThread, [Out, In]FILETIME.FILETIMEHelper lpCreationTime, [Out, In]FILETIME.FILETIMEHelper lpExitTime, [Out, In]FILETIME.FILETIMEHelper lpKernelTime, [Out, In]FILETIME.FILETIMEHelper lpUserTime);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetTimeFormat", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetTimeFormat_I(int Locale, int dwFlags, [Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpTime, string lpFormat, System.Text.StringBuilder lpTimeStr, int cchTime);

		/// <summary>
		/// Returns 0 when the zone has no daylight time, 1 in standard time, 2 in daylight time,
		/// and -1 on failure. UTC equals local time plus the bias in minutes, so a bias of -60
		/// means one hour ahead of UTC.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetTimeZoneInformation", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetTimeZoneInformation_I([Out, In]TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper lpTimeZoneInformation);

		/// <summary>
		/// The size field of the helper must hold the structure size before the call; the native
		/// side reads it to know which layout it got.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetVersionEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetVersionEx_I([Out, In]OSVERSIONINFO.OSVERSIONINFOHelper lpVersionInformation);

		/// <summary>
		/// Unwanted string outputs may be null with size 0. lpRootPathName needs a trailing
		/// backslash, and the lpFileSystemFlags bits describe features such as case-sensitive
		/// names.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetVolumeInformation", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool GetVolumeInformation_I(string lpRootPathName, System.Text.StringBuilder lpVolumeNameBuffer, int nVolumeNameSize, [Out, In]int[] lpVolumeSerialNumber, [Out, In]int[] lpMaximumComponentLength, [Out, In]int[] lpFileSystemFlags, System.Text.StringBuilder lpFileSystemNameBuffer, int nFileSystemNameSize);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GetWindowsDirectory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GetWindowsDirectory_I(System.Text.StringBuilder lpBuffer, int uSize);

		/// <summary>
		/// Adds to the global table that processes share; each call raises the count and needs one
		/// GlobalDeleteAtom.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GlobalAddAtom", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern short GlobalAddAtom_I(string lpString);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GlobalFindAtom", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern short GlobalFindAtom_I(string lpString);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GlobalGetAtomName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int GlobalGetAtomName_I(short nAtom, System.Text.StringBuilder lpBuffer, int nSize);

		/// <summary>
		/// The helper's length field must be set before the call; sizes are in bytes and the load
		/// is a percentage.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="GlobalMemoryStatus", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void GlobalMemoryStatus_I([Out, In]MEMORYSTATUS.MEMORYSTATUSHelper lpBuffer);

		/// <summary>
		/// Maps characters per dwMapFlags, such as upper-casing under Locale's rules; cchDest 0
		/// returns the size needed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="LCMapString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int LCMapString_I(int Locale, int dwMapFlags, string lpSrcStr, int cchSrc, System.Text.StringBuilder lpDestStr, int cchDest);

		/// <summary>
		/// Loads a module, or raises its load count if already loaded, and returns the handle or 0.
		/// SetLastError = true keeps the cause, e.g. 126 (ERROR_MOD_NOT_FOUND). A bare name is
		/// searched in the system's DLL search order, and each success is balanced by FreeLibrary.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="LoadLibrary", SetLastError= true, CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int LoadLibrary_I(string lpLibFileName);

		/// <summary>
		/// hFile must be 0. Flag 2 (LOAD_LIBRARY_AS_DATAFILE) maps the module for resource reading
		/// only, so its code cannot be reached through GetProcAddress_I.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="LoadLibraryEx", SetLastError= true, CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int LoadLibraryEx_I(string lpLibFileName, int hFile, int dwFlags);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="LocalFileTimeToFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool LocalFileTimeToFileTime_I([Out, In]FILETIME.FILETIMEHelper lpLocalFileTime, [Out, In]FILETIME.FILETIMEHelper lpFileTime);

		/// <summary>
		/// Takes the offset from the OVERLAPPED helper; dwFlags chooses shared or exclusive and
		/// whether to fail at once instead of waiting. dwReserved must be 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="LockFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool LockFileEx_I(int hFile, int dwFlags, int dwReserved, int nNumberOfBytesToLockLow, int nNumberOfBytesToLockHigh, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// Fails when the target exists; MoveFileEx_I with flag 1 replaces it instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="MoveFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool MoveFile_I(string lpExistingFileName, string lpNewFileName);

		/// <summary>
		/// Flag 1 replaces an existing target, 2 allows a copy across volumes, and 4 defers the
		/// move until the next system start, where a null lpNewFileName deletes the file then.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="MoveFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool MoveFileEx_I(string lpExistingFileName, string lpNewFileName, int dwFlags);

		/// <summary>
		/// The Open entries here return 0 when no object has that name; unlike the Create entries
		/// they never make a new one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OpenEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int OpenEvent_I(int dwDesiredAccess, bool bInheritHandle, string lpName);

		/// <summary>
		/// Opens, creates, deletes or tests a file as uStyle says and records the full path in the
		/// helper. Returns -1 on failure; CharSet.Ansi because there is no wide form.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OpenFile", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int OpenFile_I(string lpFileName, [Out, In]OFSTRUCT.OFSTRUCTHelper lpReOpenBuff, int uStyle);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OpenFileMapping", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int OpenFileMapping_I(int dwDesiredAccess, bool bInheritHandle, string lpName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OpenMutex", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int OpenMutex_I(int dwDesiredAccess, bool bInheritHandle, string lpName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OpenSemaphore", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int OpenSemaphore_I(int dwDesiredAccess, bool bInheritHandle, string lpName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OpenWaitableTimer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int OpenWaitableTimer_I(int dwDesiredAccess, bool bInheritHandle, string lpTimerName);

		/// <summary>
		/// Sends the string to an attached debugger; with none listening it has no visible effect.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="OutputDebugString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern void OutputDebugString_I(string lpOutputString);

		/// <summary>
		/// Copies waiting data without removing it. lpBuffer may be null with size 0 to learn only
		/// the byte counts, which lets a reader avoid blocking in ReadFile_I.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="PeekNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool PeekNamedPipe_I(int hNamedPipe, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nBufferSize, [Out, In]int[] lpBytesRead, [Out, In]int[] lpTotalBytesAvail, [Out, In]int[] lpBytesLeftThisMessage);

		/// <summary>
		/// Queues a packet as though an operation had completed, and GetQueuedCompletionStatus_I
		/// returns it, e.g. a reserved key that tells worker threads to stop.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="PostQueuedCompletionStatus", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool PostQueuedCompletionStatus_I(int CompletionPort, int dwNumberOfBytesTransferred, int dwCompletionKey, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// Writes null-separated target paths, or every device name when lpDeviceName is null,
		/// ending with a double null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="QueryDosDevice", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int QueryDosDevice_I(string lpDeviceName, [MarshalAs(UnmanagedType.AsAny)]object lpTargetPath, int ucchMax);

		/// <summary>
		/// The delegate runs on hThread only when that thread next waits alertably, for example in
		/// SleepEx with bAlertable true. It must stay referenced until it has run; 0 means the call
		/// failed.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="QueueUserAPC", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int QueueUserAPC_I(Delegate pfnAPC, int hThread, int dwData);

		/// <summary>
		/// In the default mode the read returns a whole line ending in carriage return and line
		/// feed. The count is in characters, and lpReserved must be 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadConsole", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadConsole_I(int hConsoleInput, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfCharsToRead, [Out, In]int[] lpNumberOfCharsRead, int lpReserved);

		/// <summary>
		/// Reads nLength characters from cells starting at the packed dwReadCoord; the
		/// StringBuilder needs capacity nLength.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadConsoleOutputCharacter", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadConsoleOutputCharacter_I(int hConsoleOutput, System.Text.StringBuilder lpCharacter, int nLength, int dwReadCoord, [Out, In]int[] lpNumberOfCharsRead);

		/// <summary>
		/// Fills lpBuffer with records, each starting with the byte offset of the next record,
		/// which is 0 on the last. File names in them are UTF-16 without a null, hence the explicit
		/// W entry and CharSet.Unicode. A byte count of 0 means the changes overflowed the buffer,
		/// and the directory must be rescanned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadDirectoryChangesW", CharSet= CharSet.Unicode), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadDirectoryChangesW_I(int hDirectory, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nBufferLength, bool bWatchSubtree, int dwNotifyFilter, [Out, In]int[] lpBytesReturned, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, Delegate lpCompletionRoutine);

		/// <summary>
		/// Blocks when the OVERLAPPED helper is null. A true result with lpNumberOfBytesRead[0]
		/// equal to 0 means end of file.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFile_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfBytesToRead, [Out, In]int[] lpNumberOfBytesRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// The count is in bytes and must not exceed the array length, because the native side
		/// writes that many bytes.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFile_I(int hFile, [Out, In]sbyte[] lpBuffer, int nNumberOfBytesToRead, [Out, In]int[] lpNumberOfBytesRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFile_I(int hFile, [Out, In]byte[] lpBuffer, int nNumberOfBytesToRead, [Out, In]int[] lpNumberOfBytesRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// With CharSet.Ansi each char element maps to one native byte, so the byte count equals
		/// the char count, and the bytes read become chars through the ANSI code page.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFile", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFile_I(int hFile, [Out, In]char[] lpBuffer, int nNumberOfBytesToRead, [Out, In]int[] lpNumberOfBytesRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// The completion delegate runs on this thread once the read ends and the thread waits
		/// alertably, as in SleepEx or WaitForSingleObjectEx. The buffer, the OVERLAPPED helper and
		/// the delegate must stay alive until then. The overloads below differ only in the buffer
		/// type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFileEx_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfBytesToRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, Delegate lpCompletionRoutine);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFileEx_I(int hFile, [Out, In]sbyte[] lpBuffer, int nNumberOfBytesToRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, Delegate lpCompletionRoutine);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFileEx_I(int hFile, [Out, In]byte[] lpBuffer, int nNumberOfBytesToRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, Delegate lpCompletionRoutine);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadFileEx", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadFileEx_I(int hFile, [Out, In]char[] lpBuffer, int nNumberOfBytesToRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, Delegate lpCompletionRoutine);

		/// <summary>
		/// Copies nSize bytes from address lpBaseAddress in hProcess; the handle needs read rights,
		/// and lpNumberOfBytesRead[0] reports the count copied.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="ReadProcessMemory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool ReadProcessMemory_I(int hProcess, int lpBaseAddress, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nSize, [Out, In]int[] lpNumberOfBytesRead);

		/// <summary>
		/// Only an empty directory can be removed, so its contents are deleted first.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="RemoveDirectory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool RemoveDirectory_I(string lpPathName);

		/// <summary>
		/// Searches lpPath, or the system search order when lpPath is null. lpExtension is added
		/// only when the name has none, and length rules are as in GetCurrentDirectory_I.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SearchPath", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int SearchPath_I(string lpPath, string lpFileName, string lpExtension, int nBufferLength, System.Text.StringBuilder lpBuffer, int lpFilePart);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetCommState", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetCommState_I(int hFile, [Out, In]DCB.DCBHelper lpDCB);

		/// <summary>
		/// A read interval of -1 with both read totals 0 makes reads return at once with whatever
		/// is buffered.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetCommTimeouts", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetCommTimeouts_I(int hFile, [Out, In]COMMTIMEOUTS.COMMTIMEOUTSHelper lpCommTimeouts);

		/// <summary>
		/// Takes effect only at the next system start; GetComputerName_I reports the old name until
		/// then.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetComputerName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetComputerName_I(string lpComputerName);

		/// <summary>
		/// Add true puts the delegate on the control-handler list, which is called newest first on
		/// Ctrl+C, Ctrl+Break and close until a handler returns true; Add false removes it. Keep
		/// the delegate referenced, e.g. in a static field, while registered. A null delegate with
		/// Add true makes the process ignore Ctrl+C.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetConsoleCtrlHandler", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetConsoleCtrlHandler_I(Delegate HandlerRoutine, bool Add);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetConsoleCursorInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetConsoleCursorInfo_I(int hConsoleOutput, [Out, In]CONSOLE_CURSOR_INFO.CONSOLE_CURSOR_INFOHelper lpConsoleCursorInfo);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetConsoleTitle", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetConsoleTitle_I(string lpConsoleTitle);

		/// <summary>
		/// bAbsolute true gives new window corners in buffer cells; false gives amounts added to
		/// the current corners. The window must stay inside the buffer.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetConsoleWindowInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetConsoleWindowInfo_I(int hConsoleOutput, bool bAbsolute, [Out, In]SMALL_RECT.SMALL_RECTHelper lpConsoleWindow);

		/// <summary>
		/// Changes the directory for the whole process, which affects relative paths on every
		/// thread.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetCurrentDirectory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetCurrentDirectory_I(string lpPathName);

		/// <summary>
		/// A null lpValue deletes the variable. The change applies to this process and to processes
		/// it starts later.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetEnvironmentVariable", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetEnvironmentVariable_I(string lpName, string lpValue);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetFileAttributes", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetFileAttributes_I(string lpFileName, int dwFileAttributes);

		/// <summary>
		/// A null helper leaves that time unchanged; the handle needs write-attributes access.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetFileTime_I(int hFile, [Out, In]FILETIME.FILETIMEHelper lpCreationTime, [Out, In]FILETIME.FILETIMEHelper lpLastAccessTime, [Out, In]FILETIME.FILETIMEHelper lpLastWriteTime);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetLocalTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetLocalTime_I([Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetLocaleInfo", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetLocaleInfo_I(int Locale, int LCType, string lpLCData);

		/// <summary>
		/// Takes UTC fields; SetLocalTime_I above takes local time instead.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetSystemTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetSystemTime_I([Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetTapeParameters", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int SetTapeParameters_I(int hDevice, int dwOperation, [MarshalAs(UnmanagedType.AsAny)]object lpTapeInformation);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetTimeZoneInformation", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetTimeZoneInformation_I([Out, In]TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper lpTimeZoneInformation);

		/// <summary>
		/// A null lpVolumeName removes the label.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetVolumeLabel", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetVolumeLabel_I(string lpRootPathName, string lpVolumeName);

		/// <summary>
		/// pDueTime[0] is in 100-nanosecond units: a negative value is relative, so -50,000,000
		/// fires after 5 seconds, and a positive value is an absolute UTC time. lPeriod repeats
		/// every that many milliseconds, and 0 fires once. The delegate runs only while the setting
		/// thread waits alertably and must stay referenced.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SetWaitableTimer", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SetWaitableTimer_I(int hTimer, [Out, In]long[] pDueTime, int lPeriod, Delegate pfnCompletionRoutine, int pArgToCompletionRoutine, bool fResume);

		/// <summary>
		/// Out-of-range fields, such as month 13, make the call fail instead of rolling over.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SystemTimeToFileTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SystemTimeToFileTime_I([Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpSystemTime, [Out, In]FILETIME.FILETIMEHelper lpFileTime);

		/// <summary>
		/// A null zone helper uses the current zone; the standard or daylight bias is chosen by the
		/// converted date itself.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="SystemTimeToTzSpecificLocalTime", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool SystemTimeToTzSpecificLocalTime_I([Out, In]TIME_ZONE_INFORMATION.TIME_ZONE_INFORMATIONHelper lpTimeZoneInformation, [Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpUniversalTime, [Out, In]SYSTEMTIME.SYSTEMTIMEHelper lpLocalTime);

		/// <summary>
		/// Writes one message and reads one reply in a single operation; the pipe must be in
		/// message mode.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="TransactNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool TransactNamedPipe_I(int hNamedPipe, [MarshalAs(UnmanagedType.AsAny)]object lpInBuffer, int nInBufferSize, [MarshalAs(UnmanagedType.AsAny)]object lpOutBuffer, int nOutBufferSize, [Out, In]int[] lpBytesRead, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="UnlockFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool UnlockFileEx_I(int hFile, int dwReserved, int nNumberOfBytesToUnlockLow, int nNumberOfBytesToUnlockHigh, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// Queues adding, replacing or deleting one resource; lpData 0 with cbData 0 deletes it.
		/// Nothing is written until EndUpdateResource.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="UpdateResource", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool UpdateResource_I(int hUpdate, string lpType, string lpName, short wLanguage, int lpData, int cbData);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="VerLanguageName", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int VerLanguageName_I(int wLang, System.Text.StringBuilder szLang, int nSize);

		/// <summary>
		/// Returns the bytes written to the helper, 0 on failure. Advancing lpAddress by each
		/// region's size walks the address space region by region.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="VirtualQuery", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int VirtualQuery_I(int lpAddress, [Out, In]MEMORY_BASIC_INFORMATION.MEMORY_BASIC_INFORMATIONHelper lpBuffer, int dwLength);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="VirtualQueryEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int VirtualQueryEx_I(int hProcess, int lpAddress, [Out, In]MEMORY_BASIC_INFORMATION.MEMORY_BASIC_INFORMATIONHelper lpBuffer, int dwLength);

		/// <summary>
		/// Writes the event that occurred, one enabled by SetCommMask, to lpEvtMask[0]. On an
		/// overlapped port the helper is required, and the result can arrive after the call
		/// returns.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WaitCommEvent", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WaitCommEvent_I(int hFile, [Out, In]int[] lpEvtMask, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// Success does not reserve the free instance, so the following CreateFile_I can still fail
		/// if another client takes it first.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WaitNamedPipe", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WaitNamedPipe_I(string lpNamedPipeName, int nTimeOut);

		/// <summary>
		/// Results above 31 mean success and smaller values are error codes; CharSet.Ansi because
		/// there is no wide entry.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WinExec", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int WinExec_I(string lpCmdLine, int uCmdShow);

		/// <summary>
		/// Writes into cells from the packed dwWriteCoord, keeping each cell's attribute and
		/// leaving the cursor where it was.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WriteConsoleOutputCharacter", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WriteConsoleOutputCharacter_I(int hConsoleOutput, string lpCharacter, int nLength, int dwWriteCoord, [Out, In]int[] lpNumberOfCharsWritten);

		/// <summary>
		/// The count is in bytes even for a char array or string. lpNumberOfBytesWritten[0] can be
		/// smaller on pipes and devices, so loop until every byte is written.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WriteFile", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WriteFile_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfBytesToWrite, [Out, In]int[] lpNumberOfBytesWritten, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped);

		/// <summary>
		/// Completion follows the same alertable-wait rule as ReadFileEx_I.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WriteFileEx", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WriteFileEx_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nNumberOfBytesToWrite, [Out, In]OVERLAPPED.OVERLAPPEDHelper lpOverlapped, Delegate lpCompletionRoutine);

		/// <summary>
		/// A null lpString removes the section; otherwise it replaces the section's lines.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WritePrivateProfileSection", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WritePrivateProfileSection_I(string lpAppName, string lpString, string lpFileName);

		/// <summary>
		/// A null lpKeyName deletes the whole section and a null lpString deletes the key. A
		/// missing file is created.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WritePrivateProfileString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WritePrivateProfileString_I(string lpAppName, string lpKeyName, string lpString, string lpFileName);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WritePrivateProfileStruct", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WritePrivateProfileStruct_I(string lpszSection, string lpszKey, [MarshalAs(UnmanagedType.AsAny)]object lpStruct, int uSizeStruct, string szFile);

		/// <summary>
		/// When the written range holds code, FlushInstructionCache should follow before that code
		/// runs.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WriteProcessMemory", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WriteProcessMemory_I(int hProcess, int lpBaseAddress, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int nSize, [Out, In]int[] lpNumberOfBytesWritten);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WriteProfileSection", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WriteProfileSection_I(string lpAppName, string lpString);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="WriteProfileString", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern bool WriteProfileString_I(string lpAppName, string lpKeyName, string lpString);

		/// <summary>
		/// Reads lBytes into a managed buffer and returns the count, or -1 on failure.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="_hread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int _hread_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int lBytes);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="_hwrite", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int _hwrite_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int lBytes);

		/// <summary>
		/// iAttribute 0 creates a normal file; an existing file is truncated. Returns -1 on
		/// failure.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="_lcreat", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int _lcreat_I(string lpPathName, int iAttribute);

		/// <summary>
		/// iReadWrite 0 opens for reading, 1 for writing and 2 for both, and sharing bits can be
		/// combined in.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="_lopen", CharSet= CharSet.Ansi), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int _lopen_I(string lpPathName, int iReadWrite);

		/// <summary>
		/// Same native _lread as above, taking a managed buffer object instead of an address.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="_lread", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int _lread_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int uBytes);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="_lwrite", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int _lwrite_I(int hFile, [MarshalAs(UnmanagedType.AsAny)]object lpBuffer, int uBytes);

		/// <summary>
		/// Appends lpString2 to lpString1, whose capacity must hold both strings plus a null,
		/// because the native side writes without a size. Returns an address, not a string.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="lstrcat", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int lstrcat_I(System.Text.StringBuilder lpString1, string lpString2);

		/// <summary>
		/// Compares using the user's locale rules rather than raw character codes, returning a
		/// negative, zero or positive value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="lstrcmp", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int lstrcmp_I(string lpString1, string lpString2);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="lstrcmpi", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int lstrcmpi_I(string lpString1, string lpString2);

		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="lstrcpy", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int lstrcpy_I(System.Text.StringBuilder lpString1, string lpString2);

		/// <summary>
		/// Copies at most iMaxLength - 1 characters and always adds a null, so iMaxLength 5 with
		/// "abcdefg" gives "abcd".
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="lstrcpyn", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int lstrcpyn_I(System.Text.StringBuilder lpString1, string lpString2, int iMaxLength);

		/// <summary>
		/// Returns the length in characters without the null; a null string gives 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never), DllImport("kernel32", EntryPoint="lstrlen", CharSet= CharSet.Auto), global::com.ms.vjsharp.cor.JavaFlags(33034)]
		private static extern int lstrlen_I(string lpString);
	}
}
