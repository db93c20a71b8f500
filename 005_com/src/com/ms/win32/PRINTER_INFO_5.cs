/*
 * Unpacks a five-slot printer record from an int array. The first two slots are pointers turned
 * into strings with DllLib.ptrToString, the last three are copied as raw ints, and numSlots
 * returns 5 to match.
 */
using System.Security;
using System.Security.Permissions;

using com.ms.win32;
using com.ms.dll;
using com.ms.com;
using java.lang;

namespace com.ms.win32 {
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
[PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
public class PRINTER_INFO_5 : PRINTER_INFO
{
    public string pPrinterName;
    public string pPortName;
    public int Attributes;
    public int DeviceNotSelectedTimeout;
    public int TransmissionRetryTimeout;

    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void copyFromNative(int[] pnative, int ofs)
    {
        pPrinterName = DllLib.ptrToString(pnative[ofs++]);
        pPortName = DllLib.ptrToString(pnative[ofs++]);
        Attributes = pnative[ofs++];
        DeviceNotSelectedTimeout = pnative[ofs++];
        TransmissionRetryTimeout = pnative[ofs++];
    }

    /// <summary>
    /// Has to stay equal to the number of slots copyFromNative reads; with ofs = 10, the record
    /// spans slots 10 through 14.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override int numSlots()
    {
        return 5;
    }

    public PRINTER_INFO_5()
    {
    }
} // end of class PRINTER_INFO_5
} // end of namespace com.ms.win32
