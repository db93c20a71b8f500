/*
 * Presents the detailed FAK report as FakDetailedReport for NS20090803 and builds a new
 * FakDetailedReport for each GetReport call.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20090803
{
	public class FakDetailedReportFacade : AbstractReportFacade
	{
		public override String GetName()
		{
			return "FakDetailedReport";
		}
		public override Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}

		public override String GetDescription()
		{
			return "FAK report (detailed)";
		}

		protected override AbstractReport GetReport()
		{
			return new FakDetailedReport();
		}

		/// <summary>
		/// Returns the same pattern as the plain FAK facades.
		/// </summary>
		protected override String GetTestPattern()
		{
			return "FAK";
		}
	}
}
