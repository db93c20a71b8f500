/*
 * Asks a moniker for bytes that the running object table can compare, with cbMax bounding how much
 * data the caller accepts.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [InterfaceTypeAttribute((short)1), GuidAttribute("F29F6BC0-5021-11CE-AA15-00006901293F"), ComImportAttribute()]
    public interface IROTData {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetComparisonData(out byte pbData, [InAttribute()] uint cbMax);
    }
}
