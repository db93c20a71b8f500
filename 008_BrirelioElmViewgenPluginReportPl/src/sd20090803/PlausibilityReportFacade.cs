/*
 * Reuses the 2005 facade's name, description and report creation, and reports only the 2009
 * version as supported.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Plausibility.sd20090803
{
    using System.Drawing.Imaging;
    using Shared;

    internal class PlausibilityReportFacade : sd20051002.PlausibilityReportFacade
    {
        public override Version GetSupportedVersion()
        {
            return Version.NS20090803;
        }
    }
}
