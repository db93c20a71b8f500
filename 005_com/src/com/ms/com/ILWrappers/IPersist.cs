/*
 * Declares the COM base persistence interface, whose single member reports the class identifier of
 * the object that saves its state.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), GuidAttribute("0000010C-0000-0000-C000-000000000046"), InterfaceTypeAttribute((short)1)]
    public interface IPersist {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        System.Guid GetClassID();
    }
}
