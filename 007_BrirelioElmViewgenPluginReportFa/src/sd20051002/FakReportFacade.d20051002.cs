/*
 * Presents the FAK report under the name FakReport for version NS20051002 and builds a new
 * FakReport for each GetReport call.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20051002
{
	public class FakReportFacade : AbstractReportFacade
	{
		public override String GetName()
		{
			return "FakReport";
		}
		public override Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20051002;
		}

		public override String GetDescription()
		{
			return "FAK report";
		}
		/// <summary>
		/// The sd20090803 FakReportFacade inherits this pattern unchanged.
		/// </summary>
		protected override String GetTestPattern()
		{
			return "FAK";
		}

		protected override AbstractReport GetReport()
		{
			return new FakReport();
		}
	}
}
