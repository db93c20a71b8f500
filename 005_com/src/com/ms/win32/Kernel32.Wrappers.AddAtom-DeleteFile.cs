#pragma warning disable 109
namespace com.ms.win32 {
  using System;
  using global::com.ms.sys;
  using global::com.ms.umsdx;
  using global::com.ms.com;
  using global::com.ms.directx;
  using global::com.ms.dxmedia;
  using global::com.ms.activeSetup;
  using java.io;
  using java.lang;
  using System = global::System;
  using java.util;
  using java.text;
  using java.awt;
  using java.awt.peer;
  using global::com.ms.win32;
  using global::com.ms.xml;
  using System.Runtime.InteropServices;
  using global::com.ms.dll;
  using System.Security.Permissions;
  using global::com.ms.vjsharp.cor;

  public partial class Kernel32 {
    
    #region C# helper signatures
    /// <summary>
    /// Each public wrapper here keeps the signature the Java-language callers were built against
    /// and forwards to a matching Native method; the PInvokeHelperName attribute ties the wrapper
    /// to its kernel32 entry point, so renaming either side breaks that pairing.
    /// </summary>
    [PInvokeHelperNameAttribute("AddAtom<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static short AddAtom(System.String lpString) {
      return AddAtom_I(lpString);
    }
    
    [PInvokeHelperNameAttribute("BackupRead<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool BackupRead(int hFile, System.Object lpBuffer, int nNumberOfBytesToRead, [In] [Out] int[] lpNumberOfBytesRead, bool bAbort, bool bProcessSecurity, [In] [Out] int[] lpContext) {
      return BackupRead_I(hFile, lpBuffer, nNumberOfBytesToRead, lpNumberOfBytesRead, bAbort, bProcessSecurity, lpContext);
    }
    
    [PInvokeHelperNameAttribute("BackupWrite<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool BackupWrite(int hFile, System.Object lpBuffer, int nNumberOfBytesToWrite, [In] [Out] int[] lpNumberOfBytesWritten, bool bAbort, bool bProcessSecurity, [In] [Out] int[] lpContext) {
      return BackupWrite_I(hFile, lpBuffer, nNumberOfBytesToWrite, lpNumberOfBytesWritten, bAbort, bProcessSecurity, lpContext);
    }
    
    [PInvokeHelperNameAttribute("BeginUpdateResource<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int BeginUpdateResource(System.String pFileName, bool bDeleteExistingResources) {
      return BeginUpdateResource_I(pFileName, bDeleteExistingResources);
    }
    
    [PInvokeHelperNameAttribute("BuildCommDCBAndTimeouts<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool BuildCommDCBAndTimeouts(System.String lpDef, DCB lpDCB, COMMTIMEOUTS lpCommTimeouts) {
      // Pattern used by every struct-taking wrapper: convert each managed struct to its helper
      // form with getUrtStruct, make the native call, then copy the helper back with
      // copyToJavaStruct so the caller sees fields the call filled in. Skipping the copy-back
      // would leave the caller's object unchanged even when the call succeeds.
      System.String param0 = lpDef;
      DCB __dcb1 = lpDCB;
      DCB.DCBHelper __dcb2;
      // A null DCB is passed to the native call as a null helper, and the copy-back below is
      // skipped for it, so null is accepted without a dereference.
      if (lpDCB == (DCB)null) __dcb2 = null;
      else __dcb2 = (DCB.DCBHelper)__dcb1.getUrtStruct();      DCB.DCBHelper param1 = __dcb2;
      DCB.DCBHelper local1 = param1;
      COMMTIMEOUTS __dcb3 = lpCommTimeouts;
      COMMTIMEOUTS.COMMTIMEOUTSHelper __dcb4;
      if (lpCommTimeouts == (COMMTIMEOUTS)null) __dcb4 = null;
      else __dcb4 = (COMMTIMEOUTS.COMMTIMEOUTSHelper)__dcb3.getUrtStruct();      COMMTIMEOUTS.COMMTIMEOUTSHelper param2 = __dcb4;
      // Both structs are converted before the call, and neither is copied back until after it, so
      // the native side sees the two helpers at the same moment.
      bool __retVal = BuildCommDCBAndTimeouts_I(param0, local1, param2);
      // Copy-back runs whatever the call returns, so on failure the caller's struct still receives
      // whatever the helper holds after the call.
      if (lpDCB != (DCB)null) lpDCB.copyToJavaStruct(param1);
      if (lpCommTimeouts != (COMMTIMEOUTS)null) lpCommTimeouts.copyToJavaStruct(param2);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("BuildCommDCB<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool BuildCommDCB(System.String lpDef, DCB lpDCB) {
      System.String param0 = lpDef;
      DCB __dcb1 = lpDCB;
      DCB.DCBHelper __dcb2;
      if (lpDCB == (DCB)null) __dcb2 = null;
      else __dcb2 = (DCB.DCBHelper)__dcb1.getUrtStruct();      DCB.DCBHelper param1 = __dcb2;
      // The DCB passed in is filled by the call, so the copy-back below is what makes the parsed
      // settings visible to the caller.
      bool __retVal = BuildCommDCB_I(param0, param1);
      if (lpDCB != (DCB)null) lpDCB.copyToJavaStruct(param1);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CallNamedPipe<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool CallNamedPipe(System.String lpNamedPipeName, System.Object lpInBuffer, int nInBufferSize, System.Object lpOutBuffer, int nOutBufferSize, [In] [Out] int[] lpBytesRead, int nTimeOut) {
      return CallNamedPipe_I(lpNamedPipeName, lpInBuffer, nInBufferSize, lpOutBuffer, nOutBufferSize, lpBytesRead, nTimeOut);
    }
    
    [PInvokeHelperNameAttribute("ClearCommError<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool ClearCommError(int hFile, [In] [Out] int[] lpErrors, COMSTAT lpStat) {
      // Unlike the struct, the error array is passed straight through, so the native side writes
      // into the caller's own array rather than into a converted copy.
      int param0 = hFile;
      int[] param1 = lpErrors;
      COMSTAT __dcb1 = lpStat;
      COMSTAT.COMSTATHelper __dcb2;
      if (lpStat == (COMSTAT)null) __dcb2 = null;
      else __dcb2 = (COMSTAT.COMSTATHelper)__dcb1.getUrtStruct();      COMSTAT.COMSTATHelper param2 = __dcb2;
      bool __retVal = ClearCommError_I(param0, param1, param2);
      // COMSTAT is an output here, so without this copy-back the caller would never see the queue
      // status.
      if (lpStat != (COMSTAT)null) lpStat.copyToJavaStruct(param2);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CompareFileTime<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CompareFileTime(FILETIME lpFileTime1, FILETIME lpFileTime2) {
      // Both times are only read by the comparison, yet both are still copied back afterwards,
      // keeping this method in step with the shared pattern.
      FILETIME __dcb1 = lpFileTime1;
      FILETIME.FILETIMEHelper __dcb2;
      if (lpFileTime1 == (FILETIME)null) __dcb2 = null;
      else __dcb2 = (FILETIME.FILETIMEHelper)__dcb1.getUrtStruct();      FILETIME.FILETIMEHelper param0 = __dcb2;
      FILETIME.FILETIMEHelper local0 = param0;
      FILETIME __dcb3 = lpFileTime2;
      FILETIME.FILETIMEHelper __dcb4;
      if (lpFileTime2 == (FILETIME)null) __dcb4 = null;
      else __dcb4 = (FILETIME.FILETIMEHelper)__dcb3.getUrtStruct();      FILETIME.FILETIMEHelper param1 = __dcb4;
      int __retVal = CompareFileTime_I(local0, param1);
      if (lpFileTime1 != (FILETIME)null) lpFileTime1.copyToJavaStruct(param0);
      if (lpFileTime2 != (FILETIME)null) lpFileTime2.copyToJavaStruct(param1);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CompareString<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CompareString(int Locale, int dwCmpFlags, System.String lpString1, int cchCount1, System.String lpString2, int cchCount2) {
      return CompareString_I(Locale, dwCmpFlags, lpString1, cchCount1, lpString2, cchCount2);
    }
    
    [PInvokeHelperNameAttribute("ConnectNamedPipe<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool ConnectNamedPipe(int hNamedPipe, OVERLAPPED lpOverlapped) {
      int param0 = hNamedPipe;
      // The OVERLAPPED helper is copied back right after the call returns; for an operation that
      // finishes later, fields written after this point do not reach the caller's object.
      OVERLAPPED __dcb1 = lpOverlapped;
      OVERLAPPED.OVERLAPPEDHelper __dcb2;
      if (lpOverlapped == (OVERLAPPED)null) __dcb2 = null;
      else __dcb2 = (OVERLAPPED.OVERLAPPEDHelper)__dcb1.getUrtStruct();      OVERLAPPED.OVERLAPPEDHelper param1 = __dcb2;
      bool __retVal = ConnectNamedPipe_I(param0, param1);
      if (lpOverlapped != (OVERLAPPED)null) lpOverlapped.copyToJavaStruct(param1);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CopyFileEx<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CopyFileEx(System.String lpExistingFileName, System.String lpNewFileName, LPPROGRESS_ROUTINE lpProgressRoutine, int lpData, [In] [Out] int[] pbCancel, int dwCopyFlags) {
      System.String param0 = lpExistingFileName;
      System.String param1 = lpNewFileName;
      // A callback object becomes a System.Delegate through getUrtCallback. Unlike structs,
      // callbacks have nothing to copy back, so no copy-back follows the call.
      LPPROGRESS_ROUTINE __dcb1 = lpProgressRoutine;
      System.Delegate __dcb2;
      if (lpProgressRoutine == (LPPROGRESS_ROUTINE)null) __dcb2 = null;
      else __dcb2 = __dcb1.getUrtCallback();      System.Delegate param2 = __dcb2;
      // pbCancel is passed through as the caller's array, so the caller reads or writes the cancel
      // flag there and not in a copy.
      bool __retVal = CopyFileEx_I(param0, param1, param2, lpData, pbCancel, dwCopyFlags);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CopyFile<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool CopyFile(System.String lpExistingFileName, System.String lpNewFileName, bool bFailIfExists) {
      return CopyFile_I(lpExistingFileName, lpNewFileName, bFailIfExists);
    }
    
    [PInvokeHelperNameAttribute("CreateConsoleScreenBuffer<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateConsoleScreenBuffer(int dwDesiredAccess, int dwShareMode, SECURITY_ATTRIBUTES lpSecurityAttributes, int dwFlags, int lpScreenBufferData) {
      // The security attributes are only read by the native call, but the copy-back after it is
      // kept so every struct parameter is handled the same way.
      int param0 = dwDesiredAccess;
      int param1 = dwShareMode;
      SECURITY_ATTRIBUTES __dcb1 = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = __dcb2;
      int __retVal = CreateConsoleScreenBuffer_I(param0, param1, param2, dwFlags, lpScreenBufferData);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param2);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateDirectoryEx<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreateDirectoryEx(System.String lpTemplateDirectory, System.String lpNewDirectory, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpTemplateDirectory;
      System.String param1 = lpNewDirectory;
      SECURITY_ATTRIBUTES __dcb1 = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = __dcb2;
      bool __retVal = CreateDirectoryEx_I(param0, param1, param2);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param2);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateDirectory<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreateDirectory(System.String lpPathName, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpPathName;
      SECURITY_ATTRIBUTES __dcb1 = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param1 = __dcb2;
      bool __retVal = CreateDirectory_I(param0, param1);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param1);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateEvent<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateEvent(SECURITY_ATTRIBUTES lpEventAttributes, bool bManualReset, bool bInitialState, System.String lpName) {
      // A null lpEventAttributes gives a null helper, so the native call receives no attributes
      // and the copy-back is skipped.
      SECURITY_ATTRIBUTES __dcb1 = lpEventAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpEventAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateEvent_I(local0, bManualReset, bInitialState, lpName);
      if (lpEventAttributes != (SECURITY_ATTRIBUTES)null) lpEventAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateFiber<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateFiber(int dwStackSize, LPFIBER_START_ROUTINE lpStartAddress, int lpParameter) {
      // Two overloads share CreateFiberNative: this one takes the typed LPFIBER_START_ROUTINE and
      // the next takes a general Callback. Both reduce to a System.Delegate, so the native side
      // cannot tell them apart.
      int param0 = dwStackSize;
      LPFIBER_START_ROUTINE __dcb1 = lpStartAddress;
      System.Delegate __dcb2;
      if (lpStartAddress == (LPFIBER_START_ROUTINE)null) __dcb2 = null;
      else __dcb2 = __dcb1.getUrtCallback();      System.Delegate param1 = __dcb2;
      // Only the converted delegate is passed on; keeping the delegate reachable while the fiber
      // can still run is left to the callback object and the caller.
      int __retVal = CreateFiber_I(param0, param1, lpParameter);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateFiber<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateFiber(int dwStackSize, Callback lpStartAddress, int lpParameter) {
      // Same conversion as the typed overload, with a general Callback as the source; a null
      // callback gives a null delegate.
      int param0 = dwStackSize;
      Callback __dcb1 = lpStartAddress;
      System.Delegate __dcb2;
      if (lpStartAddress == (Callback)null) __dcb2 = null;
      else __dcb2 = __dcb1.getUrtCallback();      System.Delegate param1 = __dcb2;
      int __retVal = CreateFiber_I(param0, param1, lpParameter);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateFileMapping<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateFileMapping(int hFile, SECURITY_ATTRIBUTES lpFileMappingAttributes, int flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, System.String lpName) {
      int param0 = hFile;
      SECURITY_ATTRIBUTES __dcb1 = lpFileMappingAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpFileMappingAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param1 = __dcb2;
      int __retVal = CreateFileMapping_I(param0, param1, flProtect, dwMaximumSizeHigh, dwMaximumSizeLow, lpName);
      if (lpFileMappingAttributes != (SECURITY_ATTRIBUTES)null) lpFileMappingAttributes.copyToJavaStruct(param1);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateFile<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateFile(System.String lpFileName, int dwDesiredAccess, int dwShareMode, SECURITY_ATTRIBUTES lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile) {
      System.String param0 = lpFileName;
      int param1 = dwDesiredAccess;
      int param2 = dwShareMode;
      SECURITY_ATTRIBUTES __dcb1 = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param3 = __dcb2;
      int __retVal = CreateFile_I(param0, param1, param2, param3, dwCreationDisposition, dwFlagsAndAttributes, hTemplateFile);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param3);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateMailslot<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateMailslot(System.String lpName, int nMaxMessageSize, int lReadTimeout, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpName;
      int param1 = nMaxMessageSize;
      int param2 = lReadTimeout;
      SECURITY_ATTRIBUTES __dcb1 = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param3 = __dcb2;
      int __retVal = CreateMailslot_I(param0, param1, param2, param3);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param3);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateMutex<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateMutex(SECURITY_ATTRIBUTES lpMutexAttributes, bool bInitialOwner, System.String lpName) {
      SECURITY_ATTRIBUTES __dcb1 = lpMutexAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpMutexAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateMutex_I(local0, bInitialOwner, lpName);
      if (lpMutexAttributes != (SECURITY_ATTRIBUTES)null) lpMutexAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateNamedPipe<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateNamedPipe(System.String lpName, int dwOpenMode, int dwPipeMode, int nMaxInstances, int nOutBufferSize, int nInBufferSize, int nDefaultTimeOut, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpName;
      int param1 = dwOpenMode;
      int param2 = dwPipeMode;
      int param3 = nMaxInstances;
      int param4 = nOutBufferSize;
      int param5 = nInBufferSize;
      int param6 = nDefaultTimeOut;
      SECURITY_ATTRIBUTES __dcb1 = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param7 = __dcb2;
      int __retVal = CreateNamedPipe_I(param0, param1, param2, param3, param4, param5, param6, param7);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param7);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreatePipe<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreatePipe([In] [Out] int[] hReadPipe, [In] [Out] int[] hWritePipe, SECURITY_ATTRIBUTES lpPipeAttributes, int nSize) {
      // The two handle arrays are passed through unchanged so the native call can write the new
      // pipe handles straight into them; they need room for at least one element.
      int[] param0 = hReadPipe;
      int[] param1 = hWritePipe;
      SECURITY_ATTRIBUTES __dcb1 = lpPipeAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpPipeAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = __dcb2;
      bool __retVal = CreatePipe_I(param0, param1, param2, nSize);
      if (lpPipeAttributes != (SECURITY_ATTRIBUTES)null) lpPipeAttributes.copyToJavaStruct(param2);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateProcess<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreateProcess(System.String lpApplicationName, System.String lpCommandLine, SECURITY_ATTRIBUTES lpProcessAttributes, SECURITY_ATTRIBUTES lpThreadAttributes, bool bInheritHandles, int dwCreationFlags, int lpEnvironment, System.String lpCurrentDirectory, STARTUPINFO lpStartupInfo, PROCESS_INFORMATION lpProcessInformation) {
      // Four structs are converted before the call and all four copied back after it, in parameter
      // order. PROCESS_INFORMATION is the one the call fills, so losing its copy-back would lose
      // the new process and thread handles.
      System.String param0 = lpApplicationName;
      System.String param1 = lpCommandLine;
      SECURITY_ATTRIBUTES __dcb1 = lpProcessAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpProcessAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local2 = param2;
      SECURITY_ATTRIBUTES __dcb3 = lpThreadAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb4;
      if (lpThreadAttributes == (SECURITY_ATTRIBUTES)null) __dcb4 = null;
      else __dcb4 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb3.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param3 = __dcb4;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local3 = param3;
      bool param4 = bInheritHandles;
      int param5 = dwCreationFlags;
      int param6 = lpEnvironment;
      System.String param7 = lpCurrentDirectory;
      STARTUPINFO __dcb5 = lpStartupInfo;
      STARTUPINFO.STARTUPINFOHelper __dcb6;
      if (lpStartupInfo == (STARTUPINFO)null) __dcb6 = null;
      else __dcb6 = (STARTUPINFO.STARTUPINFOHelper)__dcb5.getUrtStruct();      STARTUPINFO.STARTUPINFOHelper param8 = __dcb6;
      STARTUPINFO.STARTUPINFOHelper local8 = param8;
      PROCESS_INFORMATION __dcb7 = lpProcessInformation;
      PROCESS_INFORMATION.PROCESS_INFORMATIONHelper __dcb8;
      if (lpProcessInformation == (PROCESS_INFORMATION)null) __dcb8 = null;
      else __dcb8 = (PROCESS_INFORMATION.PROCESS_INFORMATIONHelper)__dcb7.getUrtStruct();      PROCESS_INFORMATION.PROCESS_INFORMATIONHelper param9 = __dcb8;
      // The call receives the local aliases, and the copy-back uses the param values; they name
      // the same helper objects, so either name may be used.
      bool __retVal = CreateProcess_I(param0, param1, local2, local3, param4, param5, param6, param7, local8, param9);
      if (lpProcessAttributes != (SECURITY_ATTRIBUTES)null) lpProcessAttributes.copyToJavaStruct(param2);
      if (lpThreadAttributes != (SECURITY_ATTRIBUTES)null) lpThreadAttributes.copyToJavaStruct(param3);
      if (lpStartupInfo != (STARTUPINFO)null) lpStartupInfo.copyToJavaStruct(param8);
      if (lpProcessInformation != (PROCESS_INFORMATION)null) lpProcessInformation.copyToJavaStruct(param9);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateRemoteThread<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateRemoteThread(int hProcess, SECURITY_ATTRIBUTES lpThreadAttributes, int dwStackSize, LPTHREAD_START_ROUTINE lpStartAddress, int lpParameter, int dwCreationFlags, [In] [Out] int[] lpThreadId) {
      // The thread attributes are copied back but the start-routine delegate is not, since only
      // structs carry results back to the caller.
      int param0 = hProcess;
      SECURITY_ATTRIBUTES __dcb1 = lpThreadAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpThreadAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param1 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local1 = param1;
      int param2 = dwStackSize;
      LPTHREAD_START_ROUTINE __dcb3 = lpStartAddress;
      System.Delegate __dcb4;
      if (lpStartAddress == (LPTHREAD_START_ROUTINE)null) __dcb4 = null;
      else __dcb4 = __dcb3.getUrtCallback();      System.Delegate param3 = __dcb4;
      // lpThreadId is the caller's own array, so the new thread id appears there directly, with no
      // copy-back step.
      int __retVal = CreateRemoteThread_I(param0, local1, param2, param3, lpParameter, dwCreationFlags, lpThreadId);
      if (lpThreadAttributes != (SECURITY_ATTRIBUTES)null) lpThreadAttributes.copyToJavaStruct(param1);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateSemaphore<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateSemaphore(SECURITY_ATTRIBUTES lpSemaphoreAttributes, int lInitialCount, int lMaximumCount, System.String lpName) {
      // Initial and maximum counts are passed through without checks here; any limits on them are
      // applied by the native call.
      SECURITY_ATTRIBUTES __dcb1 = lpSemaphoreAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpSemaphoreAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateSemaphore_I(local0, lInitialCount, lMaximumCount, lpName);
      if (lpSemaphoreAttributes != (SECURITY_ATTRIBUTES)null) lpSemaphoreAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateThread<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateThread(SECURITY_ATTRIBUTES lpThreadAttributes, int dwStackSize, LPTHREAD_START_ROUTINE lpStartAddress, int lpParameter, int dwCreationFlags, [In] [Out] int[] lpThreadId) {
      // The same conversion as CreateRemoteThread, but without a process handle; the thread id is
      // likewise written into the caller's array.
      SECURITY_ATTRIBUTES __dcb1 = lpThreadAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpThreadAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int param1 = dwStackSize;
      LPTHREAD_START_ROUTINE __dcb3 = lpStartAddress;
      System.Delegate __dcb4;
      if (lpStartAddress == (LPTHREAD_START_ROUTINE)null) __dcb4 = null;
      else __dcb4 = __dcb3.getUrtCallback();      System.Delegate param2 = __dcb4;
      int __retVal = CreateThread_I(local0, param1, param2, lpParameter, dwCreationFlags, lpThreadId);
      if (lpThreadAttributes != (SECURITY_ATTRIBUTES)null) lpThreadAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("CreateWaitableTimer<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateWaitableTimer(SECURITY_ATTRIBUTES lpTimerAttributes, bool bManualReset, System.String lpTimerName) {
      // A null timer attributes object gives a null helper; the copy-back is skipped for it.
      SECURITY_ATTRIBUTES __dcb1 = lpTimerAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper __dcb2;
      if (lpTimerAttributes == (SECURITY_ATTRIBUTES)null) __dcb2 = null;
      else __dcb2 = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)__dcb1.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = __dcb2;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateWaitableTimer_I(local0, bManualReset, lpTimerName);
      if (lpTimerAttributes != (SECURITY_ATTRIBUTES)null) lpTimerAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    [PInvokeHelperNameAttribute("DefineDosDevice<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool DefineDosDevice(int dwFlags, System.String lpDeviceName, System.String lpTargetPath) {
      return DefineDosDevice_I(dwFlags, lpDeviceName, lpTargetPath);
    }
    
    [PInvokeHelperNameAttribute("DeleteFile<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool DeleteFile(System.String lpFileName) {
      return DeleteFile_I(lpFileName);
    }
    #endregion
  }
  
}
