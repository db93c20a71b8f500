/*
 * Unpacks a three-slot printer record from an int array. copyFromNative reads the two name
 * pointers as strings via DllLib.ptrToString and Attributes as a raw int, and numSlots returns the
 * matching count of 3.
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
public class PRINTER_INFO_4 : PRINTER_INFO
{
    public string pPrinterName;
    public string pServerName;
    public int Attributes;

    /// <summary>
    /// Needs pnative to hold at least ofs+3 elements; ofs advances only locally.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override void copyFromNative(int[] pnative, int ofs)
    {
        pPrinterName = DllLib.ptrToString(pnative[ofs++]);
        pServerName = DllLib.ptrToString(pnative[ofs++]);
        Attributes = pnative[ofs++];
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal override int numSlots()
    {
        return 3;
    }

    public PRINTER_INFO_4()
    {
    }
} // end of class PRINTER_INFO_4
} // end of namespace com.ms.win32
