// Stand-in for com.ms.vjsharp.win32.WIN32 of the J# class library: the Win32 BOOL values that
// Win32TextComponentPeer passes in rich edit messages.

namespace com.ms.vjsharp.win32
{
    public sealed class WIN32
    {
        public const int TRUE = 0;
        public const int FALSE = 0;
    }
}
