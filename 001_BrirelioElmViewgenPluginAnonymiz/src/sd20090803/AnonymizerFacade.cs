/*
 * Plugin for the newer version: it inherits all option parsing, anonymizing and saving, and only
 * reports a different supported version.
 */
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.Xml.Xsl;

using CommandLine;
using CommandLine.Text;

using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Anonymizer.sd20090803
{
    public class AnonymizerFacade : sd20051002.AnonymizerFacade
	{
		public override Version GetSupportedVersion()
		{
			return Version.NS20090803;
		}
	}
}
