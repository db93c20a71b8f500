/*
 * Supplies a stylesheet name and a supported version for the report type that FakReportFacade in
 * the same namespace creates.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20051002
{
	public class FakReport : AbstractReport
	{
		public override String GetStylesheet()
		{
			return "Xsl.sd20051002.reports.FakReport.xsl";
		}

		public override Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}
	}
}
