/*
 * Pairs the free-persons AHV report with its XSL stylesheet resource path and declares schema
 * version NS20051002 as the one it supports.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20051002
{
	public class AhvFreeReport : Brirelio.Elm.Viewgen.Shared.AbstractReport
	{
        public override string GetStylesheet()
		{
			return "Xsl.sd20051002.reports.AhvReport-freePersons.xsl";
		}
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20051002;
		}
		public AhvFreeReport()
		{
		}
	}
}
