/*
 * Reuses the earlier anonymizer unchanged, since the stylesheet is already chosen from the
 * document's version.
 */
using System.Xml.Xsl;

using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Anonymizer.sd20090803
{
    public class Anonymizer : sd20051002.Anonymizer
	{
		
	}
}
