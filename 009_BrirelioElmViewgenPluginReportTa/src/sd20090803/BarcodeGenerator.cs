using System.Xml.Xsl;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using Org.BouncyCastle.Crypto;
using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20090803 { //version 2
    public class BarcodeGenerator : sd20051002.BarcodeGenerator {
        /// <summary>
        /// Only the stylesheet changes; the base class compiles its transform per instance, so
        /// this generator gets its own.
        /// </summary>
        public override string Stylesheet {
            get {
                return "Xsl.sd20090803.reports.tax.TaxAccountingBcdTrans.xsl"; 
            }
        }
    }
}
