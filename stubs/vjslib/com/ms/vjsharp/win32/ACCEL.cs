// Stand-in for com.ms.vjsharp.win32.ACCEL of the J# class library: one entry of a Win32
// accelerator table, built by java.awt.MenuComponent for menu shortcuts.

namespace com.ms.vjsharp.win32
{
    public class ACCEL
    {
        public sbyte fVirt;
        public short key;
        public short cmd;
    }
}
