// Stand-in for the namespaces of the J# class library that given files import with a using
// directive (or a using alias) but from which they use nothing. An empty namespace declaration
// is enough for such a directive to compile; nothing else is declared here.
//
// com.ms.vjsharp.util.Hashtable is only the target of an unused alias
// (`using g = global::com.ms.vjsharp.util.Hashtable;` in com/ms/win32/NMITEMACTIVATE.cs and
// NMLISTVIEW.cs). A class of that name would make the simple name Hashtable ambiguous with
// System.Collections.Hashtable in files that import both namespaces
// (com/ms/vjsharp/applet/AppletEventsManager.cs, AppletScriptParamValidator.cs); a namespace
// satisfies the alias without that clash.

namespace com.ms.activeSetup
{
}

namespace com.ms.directX
{
}

namespace com.ms.directx
{
}

namespace com.ms.dxmedia
{
}

namespace com.ms.fx
{
}

namespace com.ms.@internal.runtime
{
}

namespace com.ms.sys
{
}

namespace com.ms.umsdx
{
}

namespace com.ms.wfc.core
{
}

namespace com.ms.wfc.html
{
}

namespace com.ms.wfc.internet
{
}

namespace com.ms.wfc.ws
{
}

namespace com.ms.xml
{
}

namespace com.ms.vjsharp.app
{
}

namespace com.ms.vjsharp.bytecode
{
}

namespace com.ms.vjsharp.datatype
{
}

namespace com.ms.vjsharp.@internal
{
}

namespace com.ms.vjsharp.lang.reflect
{
}

namespace com.ms.vjsharp.lang.@unsafe
{
}

namespace com.ms.vjsharp.math
{
}

namespace com.ms.vjsharp.media
{
}

namespace com.ms.vjsharp.@reflect
{
}

namespace com.ms.vjsharp.security
{
}

namespace com.ms.vjsharp.@serialization
{
}

namespace com.ms.vjsharp.swing
{
}

namespace com.ms.vjsharp.util.Hashtable
{
}

namespace com.ms.vjsharp.util.resources
{
}

namespace com.ms.vjsharp.util.zip
{
}
