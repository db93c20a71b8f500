/*
 * Report variant in sd20090803 that differs from the plain FakReport only in naming the detailed
 * stylesheet.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20090803
{
	public class FakDetailedReport : AbstractReport
	{
		public override String GetStylesheet()
		{
			return "Xsl.sd20090803.reports.FakReport-detailed.xsl";
		}

		public override Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}
	}
}
