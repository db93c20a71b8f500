/*
 * Inherits the sd20051002 facade's name, description and FAK pattern, but reports NS20090803 and
 * builds this namespace's FakReport.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Fak.sd20090803
{
	public class FakReportFacade : sd20051002.FakReportFacade
	{
		public override Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}

		protected override AbstractReport GetReport()
		{
			return new FakReport();
		}
	}
}
