/*
 * Reuses the sd20051002 facade's name, description and test pattern, overriding only the supported
 * version and the report it returns.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20090803 {
    public class UvgzReportFacade : Brirelio.Elm.Viewgen.Plugin.Report.Uvgz.sd20051002.UvgzReportFacade {
        public override Version GetSupportedVersion() {
            return(Version.NS20090803);
        }
        /// <summary>
        /// The unqualified UvgzReport here resolves to this namespace's class, not the base
        /// facade's.
        /// </summary>
        protected override AbstractReport GetReport() {
            return(new UvgzReport());
        }
    }
}
