/*
 * Unpacks one printer record from a flat int array. copyFromNative reads consecutive slots
 * starting at ofs, one per field in declaration order. Pointer slots become strings through
 * DllLib.ptrToString, and the other slots are kept as raw ints. numSlots reports how many slots
 * that read consumes.
 */
using System.Security;
using System.Security.Permissions;

using com.ms.win32;
using com.ms.dll;
using com.ms.com;
using java.lang;

namespace com.ms.win32 {
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
public class PRINTER_INFO_2 : PRINTER_INFO
{
    public string pServerName;
    public string pPrinterName;
    public string pShareName;
    public string pPortName;
    public string pDriverName;
    public string pComment;
    public string pLocation;
    /// <summary>
    /// Kept as the raw slot value and not dereferenced; the same holds for pSecurityDescriptor.
    /// </summary>
    public int pDevMode;
    public string pSepFile;
    public string pPrintProcessor;
    public string pDatatype;
    public string pParameters;
    public int pSecurityDescriptor;
    public int Attributes;
    public int Priority;
    public int DefaultPriority;
    public int StartTime;
    public int UntilTime;
    public int Status;
    public int cJobs;
    public int AveragePPM;

    /// <summary>
    /// Reads slots ofs through ofs+20, so pnative needs at least ofs+21 elements or indexing throws
    /// IndexOutOfRangeException. Because ofs is passed by value, the caller's offset does not move.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void copyFromNative(int[] pnative, int ofs)
    {
        pServerName = DllLib.ptrToString(pnative[ofs++]);
        pPrinterName = DllLib.ptrToString(pnative[ofs++]);
        pShareName = DllLib.ptrToString(pnative[ofs++]);
        pPortName = DllLib.ptrToString(pnative[ofs++]);
        pDriverName = DllLib.ptrToString(pnative[ofs++]);
        pComment = DllLib.ptrToString(pnative[ofs++]);
        pLocation = DllLib.ptrToString(pnative[ofs++]);
        pDevMode = pnative[ofs++];
        pSepFile = DllLib.ptrToString(pnative[ofs++]);
        pPrintProcessor = DllLib.ptrToString(pnative[ofs++]);
        pDatatype = DllLib.ptrToString(pnative[ofs++]);
        pParameters = DllLib.ptrToString(pnative[ofs++]);
        pSecurityDescriptor = pnative[ofs++];
        Attributes = pnative[ofs++];
        Priority = pnative[ofs++];
        DefaultPriority = pnative[ofs++];
        StartTime = pnative[ofs++];
        UntilTime = pnative[ofs++];
        Status = pnative[ofs++];
        cJobs = pnative[ofs++];
        AveragePPM = pnative[ofs++];
    }

    /// <summary>
    /// Must equal the 21 slots copyFromNative reads; adding, removing or reordering a field means
    /// changing both.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override int numSlots()
    {
        return 21;
    }

    public PRINTER_INFO_2()
    {
    }
} // end of class PRINTER_INFO_2
} // end of namespace com.ms.win32
