/*
 * Declares a COM enumerator of IUnknown references so managed code can step through a native
 * sequence, with each call going straight to the native vtable. The members must stay in this
 * order, because for an IUnknown-based import the order of declaration fixes each vtable slot.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [GuidAttribute("00000100-0000-0000-C000-000000000046"), InterfaceTypeAttribute((short)1), ComImport()]
    public interface IEnumUnknown {
        /// <summary>
        /// Next marshals rgelt as one IUnknown object reference, and pceltFetched reports how many
        /// elements the native side returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Next([InAttribute()] uint celt, [MarshalAsAttribute(UnmanagedType.IUnknown)] out object rgelt, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([InAttribute()] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// Clone returns a separate enumerator of the same interface type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IEnumUnknown Clone();
    }
}
