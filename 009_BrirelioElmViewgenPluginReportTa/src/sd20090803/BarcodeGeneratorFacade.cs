/*
 * Reuses the earlier barcode plugin's option parsing and file output unchanged, supplies the
 * generator that uses the newer stylesheet, and reports NS20090803 as the supported document
 * version.
 */
using System;
using System.Drawing.Imaging;
using CommandLine;
using CommandLine.Text;
using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20051002;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20090803 {
    public class BarcodeGeneratorFacade : sd20051002.BarcodeGeneratorFacade {
        protected override sd20051002.BarcodeGenerator GetGenerator() {
            return new BarcodeGenerator();
        }

        public override Shared.Version GetSupportedVersion() {
            return Shared.Version.NS20090803;
        }
    }
}
