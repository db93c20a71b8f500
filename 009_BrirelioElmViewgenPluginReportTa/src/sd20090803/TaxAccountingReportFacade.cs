/*
 * Binds the facade inherited from the earlier version to this version's tax report, so NS20090803
 * documents get that report.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20090803
{
    public class TaxAccountingReportFacade : sd20051002.TaxAccountingReportFacade
    {
        protected override AbstractReport GetReport()
        {
            return new TaxAccountingReport();
        }

        public override Version GetSupportedVersion()
        {
            return Version.NS20090803;
        }
    }
}
