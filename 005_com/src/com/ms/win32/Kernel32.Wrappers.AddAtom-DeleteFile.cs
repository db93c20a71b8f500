/*
 * Exposes kernel32 operations to callers that hold Java-style wrapper objects, forwarding each
 * call to a matching method with the _I suffix elsewhere in this partial class. Arguments that are
 * strings, numbers, flags, plain objects or int arrays pass through unchanged. Each structure
 * wrapper is turned into its helper by getUrtStruct before the call, with null passed on as null,
 * and each non-null wrapper takes its helper back through copyToJavaStruct after the call.
 * Callback wrappers become a System.Delegate through getUrtCallback and need nothing after the
 * call. No fields are touched, so no state carries over between calls.
 */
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
    /// Passes the string straight to AddAtom_I and returns its short result with no conversion or
    /// check. DebuggerHidden keeps the debugger from stepping into this thin layer, and the same
    /// holds for every wrapper below.
    /// </summary>
    [PInvokeHelperNameAttribute("AddAtom<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static short AddAtom(System.String lpString) {
      return AddAtom_I(lpString);
    }
    
    /// <summary>
    /// Forwards every argument unchanged. The two int arrays are the caller's own array objects, so
    /// anything BackupRead_I stores into them, such as a byte count or context value, is visible to
    /// the caller after return. lpBuffer is passed on as a plain object without conversion.
    /// </summary>
    [PInvokeHelperNameAttribute("BackupRead<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool BackupRead(int hFile, System.Object lpBuffer, int nNumberOfBytesToRead, [In] [Out] int[] lpNumberOfBytesRead, bool bAbort, bool bProcessSecurity, [In] [Out] int[] lpContext) {
      return BackupRead_I(hFile, lpBuffer, nNumberOfBytesToRead, lpNumberOfBytesRead, bAbort, bProcessSecurity, lpContext);
    }
    
    /// <summary>
    /// Same shape as BackupRead: a direct forward in which lpNumberOfBytesWritten and lpContext are
    /// the caller's arrays, so values written into them by BackupWrite_I come back to the caller
    /// without any copy step here.
    /// </summary>
    [PInvokeHelperNameAttribute("BackupWrite<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool BackupWrite(int hFile, System.Object lpBuffer, int nNumberOfBytesToWrite, [In] [Out] int[] lpNumberOfBytesWritten, bool bAbort, bool bProcessSecurity, [In] [Out] int[] lpContext) {
      return BackupWrite_I(hFile, lpBuffer, nNumberOfBytesToWrite, lpNumberOfBytesWritten, bAbort, bProcessSecurity, lpContext);
    }
    
    /// <summary>
    /// Direct forward of the file name and flag; the int result from BeginUpdateResource_I is
    /// returned as is, with no wrapping or validation.
    /// </summary>
    [PInvokeHelperNameAttribute("BeginUpdateResource<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int BeginUpdateResource(System.String pFileName, bool bDeleteExistingResources) {
      return BeginUpdateResource_I(pFileName, bDeleteExistingResources);
    }
    
    /// <summary>
    /// Converts both structure wrappers to helpers, calls BuildCommDCBAndTimeouts_I with the string
    /// and the two helpers, then copies each helper back into the wrapper it came from before
    /// returning the bool result.
    /// </summary>
    [PInvokeHelperNameAttribute("BuildCommDCBAndTimeouts<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool BuildCommDCBAndTimeouts(System.String lpDef, DCB lpDCB, COMMTIMEOUTS lpCommTimeouts) {
      System.String param0 = lpDef;
      DCB dcb = lpDCB;
      DCB.DCBHelper dcbHelper;
      // A null DCB becomes a null helper instead of a getUrtStruct call on null, which would throw
      // a NullReferenceException; every structure argument in this file uses the same guard.
      if (lpDCB == (DCB)null) dcbHelper = null;
      else dcbHelper = (DCB.DCBHelper)dcb.getUrtStruct();      DCB.DCBHelper param1 = dcbHelper;
      DCB.DCBHelper local1 = param1;
      COMMTIMEOUTS commTimeouts = lpCommTimeouts;
      COMMTIMEOUTS.COMMTIMEOUTSHelper commTimeoutsHelper;
      if (lpCommTimeouts == (COMMTIMEOUTS)null) commTimeoutsHelper = null;
      else commTimeoutsHelper = (COMMTIMEOUTS.COMMTIMEOUTSHelper)commTimeouts.getUrtStruct();      COMMTIMEOUTS.COMMTIMEOUTSHelper param2 = commTimeoutsHelper;
      // The helpers built above are what the call sees, so any change it makes lands in them and
      // not yet in the caller's wrappers.
      bool __retVal = BuildCommDCBAndTimeouts_I(param0, local1, param2);
      // Copy-back runs whatever the result, so a false return still overwrites the caller's DCB
      // with the helper's contents. If BuildCommDCBAndTimeouts_I throws, neither copy-back line
      // runs and the wrappers keep their old values.
      if (lpDCB != (DCB)null) lpDCB.copyToJavaStruct(param1);
      if (lpCommTimeouts != (COMMTIMEOUTS)null) lpCommTimeouts.copyToJavaStruct(param2);
      return __retVal;
    }
    
    /// <summary>
    /// Single-structure form of the pattern: the DCB wrapper is converted to a helper if non-null,
    /// BuildCommDCB_I runs, and the helper is copied back.
    /// </summary>
    [PInvokeHelperNameAttribute("BuildCommDCB<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool BuildCommDCB(System.String lpDef, DCB lpDCB) {
      System.String param0 = lpDef;
      DCB dcb = lpDCB;
      DCB.DCBHelper dcbHelper;
      if (lpDCB == (DCB)null) dcbHelper = null;
      else dcbHelper = (DCB.DCBHelper)dcb.getUrtStruct();      DCB.DCBHelper param1 = dcbHelper;
      // Example: with a non-null lpDCB, param1 holds its helper; after the call
      // copyToJavaStruct(param1) moves the helper's fields into lpDCB. With a null lpDCB, param1
      // is null and no copy-back happens.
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
    
    /// <summary>
    /// The error array goes through as the caller's own object, so a value written into it is seen
    /// directly; only the COMSTAT argument needs the helper conversion and copy-back.
    /// </summary>
    [PInvokeHelperNameAttribute("ClearCommError<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool ClearCommError(int hFile, [In] [Out] int[] lpErrors, COMSTAT lpStat) {
      int param0 = hFile;
      int[] param1 = lpErrors;
      COMSTAT stat = lpStat;
      COMSTAT.COMSTATHelper statHelper;
      if (lpStat == (COMSTAT)null) statHelper = null;
      else statHelper = (COMSTAT.COMSTATHelper)stat.getUrtStruct();      COMSTAT.COMSTATHelper param2 = statHelper;
      // Copy-back of the COMSTAT helper happens after this call and only when lpStat was non-null.
      bool __retVal = ClearCommError_I(param0, param1, param2);
      if (lpStat != (COMSTAT)null) lpStat.copyToJavaStruct(param2);
      return __retVal;
    }
    
    /// <summary>
    /// Both FILETIME arguments are converted and both are copied back after the call, even though
    /// they are only read for the comparison; the int from CompareFileTime_I is returned unchanged.
    /// </summary>
    [PInvokeHelperNameAttribute("CompareFileTime<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CompareFileTime(FILETIME lpFileTime1, FILETIME lpFileTime2) {
      FILETIME fileTime1 = lpFileTime1;
      FILETIME.FILETIMEHelper fileTime1Helper;
      if (lpFileTime1 == (FILETIME)null) fileTime1Helper = null;
      else fileTime1Helper = (FILETIME.FILETIMEHelper)fileTime1.getUrtStruct();      FILETIME.FILETIMEHelper param0 = fileTime1Helper;
      FILETIME.FILETIMEHelper local0 = param0;
      FILETIME fileTime2 = lpFileTime2;
      FILETIME.FILETIMEHelper fileTime2Helper;
      if (lpFileTime2 == (FILETIME)null) fileTime2Helper = null;
      else fileTime2Helper = (FILETIME.FILETIMEHelper)fileTime2.getUrtStruct();      FILETIME.FILETIMEHelper param1 = fileTime2Helper;
      // Example: with two non-null times, two helpers are built, compared here, then lpFileTime1
      // gets copyToJavaStruct(param0) and lpFileTime2 gets copyToJavaStruct(param1) in that order
      // before the result is returned. A null time reaches the call as a null helper.
      int __retVal = CompareFileTime_I(local0, param1);
      if (lpFileTime1 != (FILETIME)null) lpFileTime1.copyToJavaStruct(param0);
      if (lpFileTime2 != (FILETIME)null) lpFileTime2.copyToJavaStruct(param1);
      return __retVal;
    }
    
    /// <summary>
    /// Direct forward; the character counts are passed as given, so any special count such as a
    /// negative value is interpreted only by CompareString_I.
    /// </summary>
    [PInvokeHelperNameAttribute("CompareString<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CompareString(int Locale, int dwCmpFlags, System.String lpString1, int cchCount1, System.String lpString2, int cchCount2) {
      return CompareString_I(Locale, dwCmpFlags, lpString1, cchCount1, lpString2, cchCount2);
    }
    
    /// <summary>
    /// The OVERLAPPED wrapper is converted to a helper if non-null and copied back after
    /// ConnectNamedPipe_I returns, so the caller sees the helper's state as it was at return.
    /// </summary>
    [PInvokeHelperNameAttribute("ConnectNamedPipe<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool ConnectNamedPipe(int hNamedPipe, OVERLAPPED lpOverlapped) {
      int param0 = hNamedPipe;
      OVERLAPPED overlapped = lpOverlapped;
      OVERLAPPED.OVERLAPPEDHelper overlappedHelper;
      if (lpOverlapped == (OVERLAPPED)null) overlappedHelper = null;
      else overlappedHelper = (OVERLAPPED.OVERLAPPEDHelper)overlapped.getUrtStruct();      OVERLAPPED.OVERLAPPEDHelper param1 = overlappedHelper;
      bool __retVal = ConnectNamedPipe_I(param0, param1);
      // Copy-back runs only after the call returns; anything written into the helper later is not
      // copied by this method.
      if (lpOverlapped != (OVERLAPPED)null) lpOverlapped.copyToJavaStruct(param1);
      return __retVal;
    }
    
    /// <summary>
    /// The progress callback is turned into a System.Delegate through getUrtCallback; unlike
    /// structures, no step follows the call for it. pbCancel is the caller's array, so both sides
    /// see the same object.
    /// </summary>
    [PInvokeHelperNameAttribute("CopyFileEx<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CopyFileEx(System.String lpExistingFileName, System.String lpNewFileName, LPPROGRESS_ROUTINE lpProgressRoutine, int lpData, [In] [Out] int[] pbCancel, int dwCopyFlags) {
      System.String param0 = lpExistingFileName;
      System.String param1 = lpNewFileName;
      LPPROGRESS_ROUTINE progressRoutine = lpProgressRoutine;
      System.Delegate progressRoutineCallback;
      // A null progress routine is passed on as a null delegate instead of calling getUrtCallback
      // on null.
      if (lpProgressRoutine == (LPPROGRESS_ROUTINE)null) progressRoutineCallback = null;
      else progressRoutineCallback = progressRoutine.getUrtCallback();      System.Delegate param2 = progressRoutineCallback;
      // The result is returned directly; lpData and dwCopyFlags pass through unchanged.
      bool __retVal = CopyFileEx_I(param0, param1, param2, lpData, pbCancel, dwCopyFlags);
      return __retVal;
    }
    
    /// <summary>
    /// Direct forward of both names and the fail-if-exists flag, returning the bool result
    /// unchanged.
    /// </summary>
    [PInvokeHelperNameAttribute("CopyFile<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool CopyFile(System.String lpExistingFileName, System.String lpNewFileName, bool bFailIfExists) {
      return CopyFile_I(lpExistingFileName, lpNewFileName, bFailIfExists);
    }
    
    /// <summary>
    /// Only the security attributes need conversion; the access, share mode, flags and the int
    /// lpScreenBufferData pass through unchanged.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateConsoleScreenBuffer<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateConsoleScreenBuffer(int dwDesiredAccess, int dwShareMode, SECURITY_ATTRIBUTES lpSecurityAttributes, int dwFlags, int lpScreenBufferData) {
      int param0 = dwDesiredAccess;
      int param1 = dwShareMode;
      SECURITY_ATTRIBUTES securityAttributes = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper securityAttributesHelper;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) securityAttributesHelper = null;
      else securityAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)securityAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = securityAttributesHelper;
      // The int returned here is handed back after the copy-back below, which runs only for a
      // non-null lpSecurityAttributes.
      int __retVal = CreateConsoleScreenBuffer_I(param0, param1, param2, dwFlags, lpScreenBufferData);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param2);
      return __retVal;
    }
    
    /// <summary>
    /// Both directory names pass through as strings; the security attributes follow the helper
    /// conversion and copy-back pattern.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateDirectoryEx<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreateDirectoryEx(System.String lpTemplateDirectory, System.String lpNewDirectory, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpTemplateDirectory;
      System.String param1 = lpNewDirectory;
      SECURITY_ATTRIBUTES securityAttributes = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper securityAttributesHelper;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) securityAttributesHelper = null;
      else securityAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)securityAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = securityAttributesHelper;
      bool __retVal = CreateDirectoryEx_I(param0, param1, param2);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param2);
      return __retVal;
    }
    
    /// <summary>
    /// Same as CreateDirectoryEx without the template path: one string and one optional security
    /// structure.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateDirectory<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreateDirectory(System.String lpPathName, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpPathName;
      SECURITY_ATTRIBUTES securityAttributes = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper securityAttributesHelper;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) securityAttributesHelper = null;
      else securityAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)securityAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param1 = securityAttributesHelper;
      bool __retVal = CreateDirectory_I(param0, param1);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param1);
      return __retVal;
    }
    
    /// <summary>
    /// The security structure is the first argument here, so its helper is built before anything
    /// else; the flags and name are forwarded unchanged.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateEvent<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateEvent(SECURITY_ATTRIBUTES lpEventAttributes, bool bManualReset, bool bInitialState, System.String lpName) {
      SECURITY_ATTRIBUTES eventAttributes = lpEventAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper eventAttributesHelper;
      if (lpEventAttributes == (SECURITY_ATTRIBUTES)null) eventAttributesHelper = null;
      else eventAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)eventAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = eventAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateEvent_I(local0, bManualReset, bInitialState, lpName);
      if (lpEventAttributes != (SECURITY_ATTRIBUTES)null) lpEventAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    /// <summary>
    /// Turns the fiber start routine into a delegate and forwards it with the stack size and
    /// parameter; there is no structure, so nothing is copied back.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateFiber<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateFiber(int dwStackSize, LPFIBER_START_ROUTINE lpStartAddress, int lpParameter) {
      int param0 = dwStackSize;
      LPFIBER_START_ROUTINE startAddress = lpStartAddress;
      System.Delegate startAddressCallback;
      if (lpStartAddress == (LPFIBER_START_ROUTINE)null) startAddressCallback = null;
      else startAddressCallback = startAddress.getUrtCallback();      System.Delegate param1 = startAddressCallback;
      int __retVal = CreateFiber_I(param0, param1, lpParameter);
      return __retVal;
    }
    
    /// <summary>
    /// Overload of CreateFiber that takes a Callback instead of an LPFIBER_START_ROUTINE. It
    /// carries the same helper name and calls the same CreateFiber_I, so both overloads differ only
    /// in how the delegate is obtained.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateFiber<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateFiber(int dwStackSize, Callback lpStartAddress, int lpParameter) {
      int param0 = dwStackSize;
      Callback startAddress = lpStartAddress;
      System.Delegate startAddressCallback;
      if (lpStartAddress == (Callback)null) startAddressCallback = null;
      else startAddressCallback = startAddress.getUrtCallback();      System.Delegate param1 = startAddressCallback;
      int __retVal = CreateFiber_I(param0, param1, lpParameter);
      return __retVal;
    }
    
    /// <summary>
    /// The maximum size arrives as two ints, high and low, and both are forwarded separately
    /// without combining or checking them here.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateFileMapping<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateFileMapping(int hFile, SECURITY_ATTRIBUTES lpFileMappingAttributes, int flProtect, int dwMaximumSizeHigh, int dwMaximumSizeLow, System.String lpName) {
      int param0 = hFile;
      SECURITY_ATTRIBUTES fileMappingAttributes = lpFileMappingAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper fileMappingAttributesHelper;
      if (lpFileMappingAttributes == (SECURITY_ATTRIBUTES)null) fileMappingAttributesHelper = null;
      else fileMappingAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)fileMappingAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param1 = fileMappingAttributesHelper;
      // The file handle, protection flags and name pass through unchanged; only the attributes
      // helper is copied back afterward.
      int __retVal = CreateFileMapping_I(param0, param1, flProtect, dwMaximumSizeHigh, dwMaximumSizeLow, lpName);
      if (lpFileMappingAttributes != (SECURITY_ATTRIBUTES)null) lpFileMappingAttributes.copyToJavaStruct(param1);
      return __retVal;
    }
    
    /// <summary>
    /// Seven arguments, of which only the security attributes need conversion; the rest, including
    /// hTemplateFile, go straight to CreateFile_I.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateFile<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateFile(System.String lpFileName, int dwDesiredAccess, int dwShareMode, SECURITY_ATTRIBUTES lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile) {
      System.String param0 = lpFileName;
      int param1 = dwDesiredAccess;
      int param2 = dwShareMode;
      SECURITY_ATTRIBUTES securityAttributes = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper securityAttributesHelper;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) securityAttributesHelper = null;
      else securityAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)securityAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param3 = securityAttributesHelper;
      // The int result is returned after the copy-back, which runs whether or not the call
      // succeeded.
      int __retVal = CreateFile_I(param0, param1, param2, param3, dwCreationDisposition, dwFlagsAndAttributes, hTemplateFile);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param3);
      return __retVal;
    }
    
    /// <summary>
    /// The message size and read timeout pass through as ints; the optional security structure is
    /// converted and copied back.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateMailslot<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateMailslot(System.String lpName, int nMaxMessageSize, int lReadTimeout, SECURITY_ATTRIBUTES lpSecurityAttributes) {
      System.String param0 = lpName;
      int param1 = nMaxMessageSize;
      int param2 = lReadTimeout;
      SECURITY_ATTRIBUTES securityAttributes = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper securityAttributesHelper;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) securityAttributesHelper = null;
      else securityAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)securityAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param3 = securityAttributesHelper;
      int __retVal = CreateMailslot_I(param0, param1, param2, param3);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param3);
      return __retVal;
    }
    
    /// <summary>
    /// Optional security structure first, then the initial-owner flag and name, which go through
    /// untouched.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateMutex<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateMutex(SECURITY_ATTRIBUTES lpMutexAttributes, bool bInitialOwner, System.String lpName) {
      SECURITY_ATTRIBUTES mutexAttributes = lpMutexAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper mutexAttributesHelper;
      if (lpMutexAttributes == (SECURITY_ATTRIBUTES)null) mutexAttributesHelper = null;
      else mutexAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)mutexAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = mutexAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateMutex_I(local0, bInitialOwner, lpName);
      if (lpMutexAttributes != (SECURITY_ATTRIBUTES)null) lpMutexAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    /// <summary>
    /// The seven scalar and string arguments are copied into locals in order and forwarded; only
    /// the security structure, last in the list, is converted.
    /// </summary>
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
      SECURITY_ATTRIBUTES securityAttributes = lpSecurityAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper securityAttributesHelper;
      if (lpSecurityAttributes == (SECURITY_ATTRIBUTES)null) securityAttributesHelper = null;
      else securityAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)securityAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param7 = securityAttributesHelper;
      // Example: with a null lpSecurityAttributes, param7 is null, the call runs, and the
      // copy-back line is skipped.
      int __retVal = CreateNamedPipe_I(param0, param1, param2, param3, param4, param5, param6, param7);
      if (lpSecurityAttributes != (SECURITY_ATTRIBUTES)null) lpSecurityAttributes.copyToJavaStruct(param7);
      return __retVal;
    }
    
    /// <summary>
    /// hReadPipe and hWritePipe are the caller's arrays, so values CreatePipe_I stores into them
    /// are visible to the caller without a copy step; the pipe attributes use the helper pattern.
    /// </summary>
    [PInvokeHelperNameAttribute("CreatePipe<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreatePipe([In] [Out] int[] hReadPipe, [In] [Out] int[] hWritePipe, SECURITY_ATTRIBUTES lpPipeAttributes, int nSize) {
      int[] param0 = hReadPipe;
      int[] param1 = hWritePipe;
      SECURITY_ATTRIBUTES pipeAttributes = lpPipeAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper pipeAttributesHelper;
      if (lpPipeAttributes == (SECURITY_ATTRIBUTES)null) pipeAttributesHelper = null;
      else pipeAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)pipeAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = pipeAttributesHelper;
      bool __retVal = CreatePipe_I(param0, param1, param2, nSize);
      if (lpPipeAttributes != (SECURITY_ATTRIBUTES)null) lpPipeAttributes.copyToJavaStruct(param2);
      return __retVal;
    }
    
    /// <summary>
    /// Converts four structure wrappers: process attributes, thread attributes, startup info and
    /// process information. Each is guarded for null on its own, so any subset may be null.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateProcess<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static bool CreateProcess(System.String lpApplicationName, System.String lpCommandLine, SECURITY_ATTRIBUTES lpProcessAttributes, SECURITY_ATTRIBUTES lpThreadAttributes, bool bInheritHandles, int dwCreationFlags, int lpEnvironment, System.String lpCurrentDirectory, STARTUPINFO lpStartupInfo, PROCESS_INFORMATION lpProcessInformation) {
      System.String param0 = lpApplicationName;
      System.String param1 = lpCommandLine;
      SECURITY_ATTRIBUTES processAttributes = lpProcessAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper processAttributesHelper;
      if (lpProcessAttributes == (SECURITY_ATTRIBUTES)null) processAttributesHelper = null;
      else processAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)processAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param2 = processAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local2 = param2;
      SECURITY_ATTRIBUTES threadAttributes = lpThreadAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper threadAttributesHelper;
      if (lpThreadAttributes == (SECURITY_ATTRIBUTES)null) threadAttributesHelper = null;
      else threadAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)threadAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param3 = threadAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local3 = param3;
      bool param4 = bInheritHandles;
      int param5 = dwCreationFlags;
      int param6 = lpEnvironment;
      System.String param7 = lpCurrentDirectory;
      STARTUPINFO startupInfo = lpStartupInfo;
      STARTUPINFO.STARTUPINFOHelper startupInfoHelper;
      if (lpStartupInfo == (STARTUPINFO)null) startupInfoHelper = null;
      else startupInfoHelper = (STARTUPINFO.STARTUPINFOHelper)startupInfo.getUrtStruct();      STARTUPINFO.STARTUPINFOHelper param8 = startupInfoHelper;
      STARTUPINFO.STARTUPINFOHelper local8 = param8;
      PROCESS_INFORMATION processInformation = lpProcessInformation;
      PROCESS_INFORMATION.PROCESS_INFORMATIONHelper processInformationHelper;
      if (lpProcessInformation == (PROCESS_INFORMATION)null) processInformationHelper = null;
      else processInformationHelper = (PROCESS_INFORMATION.PROCESS_INFORMATIONHelper)processInformation.getUrtStruct();      PROCESS_INFORMATION.PROCESS_INFORMATIONHelper param9 = processInformationHelper;
      // All four helpers go into one call; strings, flags, the environment int and the current
      // directory pass through unchanged.
      bool __retVal = CreateProcess_I(param0, param1, local2, local3, param4, param5, param6, param7, local8, param9);
      // Copy-back runs in argument order, each line only for a non-null wrapper, so
      // lpProcessInformation is filled last. A throw from CreateProcess_I skips all four.
      if (lpProcessAttributes != (SECURITY_ATTRIBUTES)null) lpProcessAttributes.copyToJavaStruct(param2);
      if (lpThreadAttributes != (SECURITY_ATTRIBUTES)null) lpThreadAttributes.copyToJavaStruct(param3);
      if (lpStartupInfo != (STARTUPINFO)null) lpStartupInfo.copyToJavaStruct(param8);
      if (lpProcessInformation != (PROCESS_INFORMATION)null) lpProcessInformation.copyToJavaStruct(param9);
      return __retVal;
    }
    
    /// <summary>
    /// Combines both conversions: the thread attributes become a helper that is copied back, and
    /// the start routine becomes a delegate that is not.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateRemoteThread<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateRemoteThread(int hProcess, SECURITY_ATTRIBUTES lpThreadAttributes, int dwStackSize, LPTHREAD_START_ROUTINE lpStartAddress, int lpParameter, int dwCreationFlags, [In] [Out] int[] lpThreadId) {
      int param0 = hProcess;
      SECURITY_ATTRIBUTES threadAttributes = lpThreadAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper threadAttributesHelper;
      if (lpThreadAttributes == (SECURITY_ATTRIBUTES)null) threadAttributesHelper = null;
      else threadAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)threadAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param1 = threadAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local1 = param1;
      int param2 = dwStackSize;
      LPTHREAD_START_ROUTINE startAddress = lpStartAddress;
      System.Delegate startAddressCallback;
      if (lpStartAddress == (LPTHREAD_START_ROUTINE)null) startAddressCallback = null;
      else startAddressCallback = startAddress.getUrtCallback();      System.Delegate param3 = startAddressCallback;
      // lpThreadId is the caller's array, so an id written into it is visible to the caller
      // directly.
      int __retVal = CreateRemoteThread_I(param0, local1, param2, param3, lpParameter, dwCreationFlags, lpThreadId);
      if (lpThreadAttributes != (SECURITY_ATTRIBUTES)null) lpThreadAttributes.copyToJavaStruct(param1);
      return __retVal;
    }
    
    /// <summary>
    /// The initial and maximum counts are forwarded without any range check here; only the
    /// attributes structure is converted.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateSemaphore<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateSemaphore(SECURITY_ATTRIBUTES lpSemaphoreAttributes, int lInitialCount, int lMaximumCount, System.String lpName) {
      SECURITY_ATTRIBUTES semaphoreAttributes = lpSemaphoreAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper semaphoreAttributesHelper;
      if (lpSemaphoreAttributes == (SECURITY_ATTRIBUTES)null) semaphoreAttributesHelper = null;
      else semaphoreAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)semaphoreAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = semaphoreAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateSemaphore_I(local0, lInitialCount, lMaximumCount, lpName);
      if (lpSemaphoreAttributes != (SECURITY_ATTRIBUTES)null) lpSemaphoreAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    /// <summary>
    /// Same as CreateRemoteThread without the process handle: optional attributes helper, delegate
    /// from the start routine, and the caller's thread-id array.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateThread<PInvokeHelper>kernel32")]
[JavaFlags(265)]
[System.Diagnostics.DebuggerHidden]
public static int CreateThread(SECURITY_ATTRIBUTES lpThreadAttributes, int dwStackSize, LPTHREAD_START_ROUTINE lpStartAddress, int lpParameter, int dwCreationFlags, [In] [Out] int[] lpThreadId) {
      SECURITY_ATTRIBUTES threadAttributes = lpThreadAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper threadAttributesHelper;
      if (lpThreadAttributes == (SECURITY_ATTRIBUTES)null) threadAttributesHelper = null;
      else threadAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)threadAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = threadAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int param1 = dwStackSize;
      LPTHREAD_START_ROUTINE startAddress = lpStartAddress;
      System.Delegate startAddressCallback;
      if (lpStartAddress == (LPTHREAD_START_ROUTINE)null) startAddressCallback = null;
      else startAddressCallback = startAddress.getUrtCallback();      System.Delegate param2 = startAddressCallback;
      int __retVal = CreateThread_I(local0, param1, param2, lpParameter, dwCreationFlags, lpThreadId);
      if (lpThreadAttributes != (SECURITY_ATTRIBUTES)null) lpThreadAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    /// <summary>
    /// Optional security structure plus a flag and name passed through; the attributes helper is
    /// copied back after the call.
    /// </summary>
    [PInvokeHelperNameAttribute("CreateWaitableTimer<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static int CreateWaitableTimer(SECURITY_ATTRIBUTES lpTimerAttributes, bool bManualReset, System.String lpTimerName) {
      SECURITY_ATTRIBUTES timerAttributes = lpTimerAttributes;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper timerAttributesHelper;
      if (lpTimerAttributes == (SECURITY_ATTRIBUTES)null) timerAttributesHelper = null;
      else timerAttributesHelper = (SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper)timerAttributes.getUrtStruct();      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper param0 = timerAttributesHelper;
      SECURITY_ATTRIBUTES.SECURITY_ATTRIBUTESHelper local0 = param0;
      int __retVal = CreateWaitableTimer_I(local0, bManualReset, lpTimerName);
      if (lpTimerAttributes != (SECURITY_ATTRIBUTES)null) lpTimerAttributes.copyToJavaStruct(param0);
      return __retVal;
    }
    
    /// <summary>
    /// Direct forward of the flags and both strings, returning the bool result unchanged.
    /// </summary>
    [PInvokeHelperNameAttribute("DefineDosDevice<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool DefineDosDevice(int dwFlags, System.String lpDeviceName, System.String lpTargetPath) {
      return DefineDosDevice_I(dwFlags, lpDeviceName, lpTargetPath);
    }
    
    /// <summary>
    /// Direct forward of the file name; the bool result from DeleteFile_I is returned as is.
    /// </summary>
    [PInvokeHelperNameAttribute("DeleteFile<PInvokeHelper>kernel32")]
      [System.Diagnostics.DebuggerHidden]
    [JavaFlags(265)]
    public static bool DeleteFile(System.String lpFileName) {
      return DeleteFile_I(lpFileName);
    }
    #endregion
  }
  
}
