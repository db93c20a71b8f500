// Stand-in for the namespaces outside com.ms of the J# class library (and of its resources
// assembly) that given files import with a using directive but from which they use nothing:
// vjlib.shared, CScriptWS, vjslibResourcesPackage. An empty namespace declaration is enough for
// the directive to compile.

namespace vjlib.shared
{
}

namespace CScriptWS
{
}

namespace vjslibResourcesPackage
{
}
