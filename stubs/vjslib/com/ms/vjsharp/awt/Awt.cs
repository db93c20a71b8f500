// Stand-in for the com.ms.vjsharp.awt namespaces of the J# class library: given files only
// import them, no file uses a type of theirs.
namespace com.ms.vjsharp.awt
{
}

namespace com.ms.vjsharp.awt.windows
{
}

namespace com.ms.vjsharp.awt.image
{
}

namespace com.ms.vjsharp.awt.datatransfer
{
}
