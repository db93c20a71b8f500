using System.Xml.Xsl;
using System.Drawing.Imaging;
using ICSharpCode.SharpZipLib.Zip;
using Org.BouncyCastle.Crypto;
using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20090803 { //version 2
    public class BarcodeGenerator : sd20051002.BarcodeGenerator {
        /// <summary>
        /// Only the stylesheet changes, but the compiled transform in the base class is static, so
        /// it is shared with the sd20051002 generator.
        /// </summary>
        public override string Stylesheet {
            get {
                return "Xsl.sd20090803.reports.tax.TaxAccountingBcdTrans.xsl"; 
            }
        }
    }
}
