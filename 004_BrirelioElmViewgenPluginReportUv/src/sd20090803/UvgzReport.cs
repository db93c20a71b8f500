/*
 * Same report as the sd20051002 one, but tied to Version.NS20090803 and its stylesheet under the
 * sd20090803 folder.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20090803 {
    public class UvgzReport : AbstractReport {
        public override string GetStylesheet() {
            return("Xsl.sd20090803.reports.UvgzReport.xsl");
        }
        public override Version GetSupportedVersion() {
            return(Version.NS20090803);
        }
    }
}
