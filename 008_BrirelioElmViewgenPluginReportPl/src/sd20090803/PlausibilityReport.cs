/*
 * Derives the report for the 2009 namespace from the 2005 report and keeps its stylesheet and
 * parameters.
 */
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Plausibility.sd20090803
{
    internal class PlausibilityReport : sd20051002.PlausibilityReport
    {
        protected string ABasePath()
        {
			return "Xsl.sd20090803.plausibility";
        }
    }
}
