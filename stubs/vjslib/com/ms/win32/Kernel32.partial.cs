// Stand-in for the COORD packing helper of com.ms.win32.Kernel32 in the J# class library, which the
// given console wrappers call before they pass a coordinate to the native side.

namespace com.ms.win32
{
    public partial class Kernel32
    {
        private static int expandCoord(COORD c)
        {
            return 0;
        }
    }
}
