/*
 * Reuses the whole report pipeline of the earlier tax report for NS20090803 documents, changing
 * only the version it reports and the barcode generator it uses.
 */
using System;
using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20090803
{
    public class TaxAccountingReport: Report.Tax.sd20051002.TaxAccountingReport
    {
        public override Version GetSupportedVersion()
        {
            return Version.NS20090803;
        }

        protected override Tax.sd20051002.BarcodeGenerator GetGenerator()
        {
            return new BarcodeGenerator();
        }
    }
}
