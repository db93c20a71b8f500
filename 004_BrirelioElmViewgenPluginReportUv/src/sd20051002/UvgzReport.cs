/*
 * Ties this report to Version.NS20051002 and returns the path of its XSL stylesheet, which sits
 * under the matching sd20051002 folder.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20051002 {
    public class UvgzReport : AbstractReport {
        public override string GetStylesheet() {
            return("Xsl.sd20051002.reports.UvgzReport.xsl");
        }
        public override Version GetSupportedVersion() {
            return(Version.NS20051002);
        }
    }
}
