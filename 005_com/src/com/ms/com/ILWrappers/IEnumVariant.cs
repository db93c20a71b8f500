/*
 * Declares a COM enumerator of VARIANT values with Next, Skip, Reset and Clone in fixed order, so
 * each call lands in the matching native vtable slot. A failing result from a member is raised as
 * an exception rather than returned.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [GuidAttribute("00020404-0000-0000-C000-000000000046"), TypeLibTypeAttribute((short)16), InterfaceTypeAttribute((short)1), ComImport()]
    public interface IEnumVariant {
        /// <summary>
        /// rgvar is passed both ways and marshaled as a VARIANT, so the caller's object is
        /// converted on the way in and the native value is converted back into it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Next([InAttribute()] uint celt, [InAttribute()] [OutAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] ref object rgvar, out uint pceltFetched);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Skip([InAttribute()] uint celt);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Reset();
        
        /// <summary>
        /// The custom marshaler wraps the returned native enumerator as a managed IEnumerator, so
        /// its assembly must be loadable at the moment Clone runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.3300.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator Clone();
    }
}
