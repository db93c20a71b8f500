/*
 * Supplies an XSLT report with its stylesheet name and two XML data file names, all built on one
 * base path that this class extends with ".plausibility" and reuses in every method.
 */
using Brirelio.Elm.Viewgen.Shared;
using System.Xml.Xsl;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Plausibility.sd20051002
{
    public class PlausibilityReport : AbstractReport
    {
        public override string GetStylesheet()
        {
			return BasePath() + ".Plausibility.xsl";
        }

        protected override XsltArgumentList AddToArgumentList(XsltArgumentList xsltArgumentList)
        {
            // The empty namespace URI passes these as global stylesheet parameters without a
            // namespace, each holding a name like <base>.plausibility.Notifications.xml.
            xsltArgumentList.AddParam("notificationsfile", string.Empty, BasePath() + ".Notifications.xml");
            xsltArgumentList.AddParam("zipcodesfile", string.Empty, BasePath() + ".ZipCodes.xml");
            return xsltArgumentList;
        }

        public override Version GetSupportedVersion()
        {
            return Version.NS20051002;
        }

        protected override string BasePath()
        {
            return base.BasePath() + ".plausibility";
        }
    }
}
