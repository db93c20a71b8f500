    /*
     * Receives property notices from a COM object by dispatch ID: OnChanged after a value has
     * changed, and OnRequestEdit before a change so that the sink is asked first.
     */
    namespace com.ms.com.ILWrappers {
    using System.Runtime.InteropServices;

    [ComImportAttribute(), InterfaceTypeAttribute((short)1), GuidAttribute("9BFBBC02-EFF1-101A-84ED-00AA00341D07")]
    public interface IPropertyNotifySink {
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnChanged([InAttribute()] int dispID);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRequestEdit([InAttribute()] int dispID);
    }
}
