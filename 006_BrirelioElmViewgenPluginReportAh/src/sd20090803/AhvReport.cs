/*
 * Pairs the standard AHV report with the sd20090803 stylesheet resource path and declares schema
 * version NS20090803.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20090803
{
	public class AhvReport : Brirelio.Elm.Viewgen.Shared.AbstractReport
	{
		public override string GetStylesheet()
		{
			return "Xsl.sd20090803.reports.AhvReport.xsl";
		}
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}
		public AhvReport()
		{
		}
	}
}
