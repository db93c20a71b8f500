// Stand-in for com.ms.vjsharp.VJSlibConsts and com.ms.vjsharp.VJSlibString of the J# class
// library: the library's constant strings and its localized message strings, both looked up by
// number.

namespace com.ms.vjsharp
{
    public sealed class VJSlibConsts
    {
        public static string getString(int id)
        {
            return null;
        }
    }

    public sealed class VJSlibString
    {
        public static string getString(int id, params object[] args)
        {
            return null;
        }
    }
}
