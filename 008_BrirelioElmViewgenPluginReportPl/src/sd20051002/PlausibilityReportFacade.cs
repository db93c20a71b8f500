/*
 * Registers the plausibility report as a plugin by supplying its name, description and supported
 * version, and by creating the report object the base facade works with.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Plausibility.sd20051002
{
    using System.IO;
    using System.Drawing.Imaging;
    using Shared;

    public class PlausibilityReportFacade : AbstractReportFacade
    {
        public override string GetName()
        {
            return "PlausibilityReport";
        }

        public override Version GetSupportedVersion()
        {
            return Version.NS20051002;
        }

        public override string GetDescription()
        {
            return "Plausibility Report";
        }

        /// <summary>
        /// Each call builds a new report object.
        /// </summary>
        protected override AbstractReport GetReport()
        {
            return new PlausibilityReport();
        }

        public override void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat)
        {
            throw new System.Exception("not yet implemented!");
        }
    }
}
