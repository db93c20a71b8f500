/*
 * Report returning its own sd20090803 stylesheet name, separate from the sd20051002 one, and
 * version NS20090803.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20090803
{
	public class FakReport : AbstractReport
	{
		public override String GetStylesheet()
		{
			return "Xsl.sd20090803.reports.FakReport.xsl";
		}

		public override Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}
	}
}
