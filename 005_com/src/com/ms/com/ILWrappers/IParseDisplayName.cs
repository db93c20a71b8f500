/*
 * Turns display text into an IMoniker within a bind context, for objects that parse names inside
 * their own namespace. pchEaten reports how many characters of the text were consumed.
 */
namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), InterfaceTypeAttribute((short)1), GuidAttribute("0000011A-0000-0000-C000-000000000046")]
    public interface IParseDisplayName {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        global::com.ms.com.ILWrappers.IMoniker ParseDisplayName([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] global::com.ms.com.ILWrappers.IBindCtx pbc, [InAttribute()] [MarshalAsAttribute(UnmanagedType.LPWStr)] string pszDisplayName, out uint pchEaten);
    }
}
