/*
 * Describes the UVGZ report plugin for Version.NS20051002 with its name, description and test
 * pattern, and creates its report object.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20051002 {
    public class UvgzReportFacade : AbstractReportFacade {
        public override string GetName() {
            return("UvgzReport");
        }
        public override Version GetSupportedVersion() {
            return(Version.NS20051002);
        }
        public override string GetDescription() {
            return("UVGZ Report");
        }
        /// <summary>
        /// The sd20090803 facade inherits this pattern, the name and the description unchanged.
        /// </summary>
        protected override string GetTestPattern() {
            return("UVGZ");
        }
        /// <summary>
        /// Builds a new sd20051002 UvgzReport on each call; subclasses override this to return
        /// their own version's report.
        /// </summary>
        protected override AbstractReport GetReport() {
            return(new UvgzReport());
        }
    }
}
