/*
 * Renders a tax accounting PDF for a range of persons in a salary declaration document.
 * GenerateAsFile validates the document and the 1-based person range, and returns early when no
 * person in that range carries tax data. It then gathers stylesheet parameters: signature status
 * and certificate names, range and layout options, resource names, and the paths of images copied
 * from embedded resources to temporary files. Barcode images are written with a fixed name prefix,
 * and the document is transformed through a lazily compiled, process-wide stylesheet into an FO
 * file that is converted to the PDF. A finally block deletes the tracked temporary files and every
 * prefixed barcode file, even after a failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;

using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20051002
{
    public class TaxAccountingReport: AbstractReport
    {
        #region Public Methods of Report

        public override String GetStylesheet()
        {
            // The stylesheet is an embedded resource name built on BasePath, so it follows any
            // override of BasePath.
            return BasePath() + ".TaxAccountingForm.xsl";
        }

        protected override String BasePath()
        {
            return base.BasePath() + ".reports.tax";
        }

        public override Version GetSupportedVersion()
        {
            return Version.NS20051002;
        }

        private static System.Xml.Xsl.XslCompiledTransform xslt;
        /// <summary>
        /// The stylesheet is compiled once and kept in a static field, so every instance and every
        /// subclass shares the first compiled result. document() is enabled so the stylesheet can
        /// read further files, and the Resolver passed to Load handles those lookups.
        /// </summary>
        private System.Xml.Xsl.XslCompiledTransform Xslt
        {
            get
            {
                if (xslt == null)
                {
                    System.Xml.Xsl.XsltSettings settings = System.Xml.Xsl.XsltSettings.Default;
                    settings.EnableDocumentFunction = true;
                    xslt = new System.Xml.Xsl.XslCompiledTransform();
                    xslt.Load(new XmlTextReader(Resolver.GetManifestResourceStream(this.GetStylesheet())), settings, this.Resolver);
                }
                return xslt;
            }

        }

        /// <summary>
        /// Overridable hook so a later schema version can supply its own barcode generator without
        /// changing GenerateAsFile.
        /// </summary>
        protected virtual BarcodeGenerator GetGenerator()
        {
            return new BarcodeGenerator();
        }

        /// <summary>
        /// Returns true only after the PDF has been written; returns false with nothing written
        /// when the document has no tax salaries or no person in the range has TaxSalary or
        /// TaxAnnuity elements; throws ArgumentException for a bad range. An EndIndex of -1 means
        /// up to the last person and is written back into reportInfo.
        /// </summary>
        public bool GenerateAsFile(ViewgenDocument vd, ReportInfo reportInfo)
        {

            bool reportGenerated = false;
            
            XmlValidator.ValidateDocument(vd);

            int numberOfPersons = vd.GetNumberOfPersons();

            // begin 1 "just in case" hacks

            if (reportInfo.EndIndex == -1)
                reportInfo.EndIndex = numberOfPersons;

            // Indices are 1-based and inclusive. For example, with 5 persons, StartIndex 2 and
            // EndIndex -1 become the range 2..5, while StartIndex 6 is rejected here.
            if (reportInfo.EndIndex > numberOfPersons || reportInfo.StartIndex > numberOfPersons)
                throw new ArgumentException("startIndex and endIndex must be in the range of 1-" + numberOfPersons);
            if (reportInfo.StartIndex == 0)
                throw new ArgumentException("startIndex must not be null");

            if (reportInfo.EndIndex == 0)
                throw new ArgumentException("endIndex must not be null");

            if (reportInfo.StartIndex > reportInfo.EndIndex)
                throw new ArgumentException("endIndex must be greater than startIndex");

            // end 1

            // begin 2 "is there a report worth generating inside?"

            if (vd.GetNumberOfTaxSalaries() == 0)
                return false;

            int i = 0;
            bool taxInside  = false;
            // The loop stops at the first person in range with tax data. For the range 2..5 it
            // reads persons[1] through persons[4], because the list is 0-based.
            XmlNodeList persons = vd.GetPersons();
            for (i = reportInfo.StartIndex; i <= reportInfo.EndIndex; i++)
            {
                // Elements are matched in the salary declaration namespace for this document's
                // version, so elements in another namespace do not count.
                if (((XmlElement)persons[i-1]).GetElementsByTagName("TaxSalary", VersionUtils.GetSalaryDeclarationNS(vd.Version)).Count
                    + ((XmlElement)persons[i-1]).GetElementsByTagName("TaxAnnuity", VersionUtils.GetSalaryDeclarationNS(vd.Version)).Count
                    > 0)
                {
                    taxInside = true;
                    break;
                }
            }

            if (!taxInside)
                return false;

            // end 2

            if (!String.IsNullOrEmpty(reportInfo.TempDirectory))
                System.IO.Directory.CreateDirectory(reportInfo.TempDirectory);

            // The output directory is created up front so that the final File.WriteAllBytes does
            // not fail on a missing folder.
            string dirName = System.IO.Path.GetDirectoryName(reportInfo.OutputFilename);

            // create missing dirs
            if (!String.IsNullOrEmpty(dirName))
                System.IO.Directory.CreateDirectory(dirName);

            // begin 3

            System.Xml.Xsl.XsltArgumentList arguments = new System.Xml.Xsl.XsltArgumentList();

            //check whether dom signature is correct
            SignatureCheckerResult result = SignatureChecker.CheckSignature(vd);

            // Broken and InvalidCertificates both map to "broken".
            switch (result.SignatureStatus)
            {
                case SignatureCheckerResult.Status.Valid:
                    arguments.AddParam(SIGVALUE, String.Empty, "correct");
                    break;
                case SignatureCheckerResult.Status.Broken:
                case SignatureCheckerResult.Status.InvalidCertificates:
                    arguments.AddParam(SIGVALUE, String.Empty, "broken");
                    break;
                case SignatureCheckerResult.Status.NoSignature:
                    arguments.AddParam(SIGVALUE, String.Empty, "noSig");
                    break;
            }

            arguments.AddParam("filename", String.Empty, vd.Filename);
            // The stylesheet always gets an absolute directory: the full path of the temp
            // directory, or the current directory when none is set.
            arguments.AddParam(TEMPDIR, String.Empty, String.IsNullOrEmpty(reportInfo.TempDirectory) ? Directory.GetCurrentDirectory() : Path.GetFullPath(reportInfo.TempDirectory));
            arguments.AddParam(COMPANYSIG, String.Empty, result.Subject);
            arguments.AddParam(ISSUERSIG, String.Empty, result.Issuer);
            
            arguments.AddParam(PERSONINDEX_FROM, String.Empty, reportInfo.StartIndex);
            arguments.AddParam(PERSONINDEX_TO, String.Empty, reportInfo.EndIndex);
            arguments.AddParam(ALIGNMENT, String.Empty, reportInfo.Alignment.ToString().ToLower());
            arguments.AddParam(VERBOSE, String.Empty, reportInfo.Verbose.ToString().ToLower());
            arguments.AddParam(LAST_PAGE, String.Empty, reportInfo.SummaryPage.ToString().ToLower());
            // The canton language map is chosen by turning reportInfo.Clm into part of the
            // resource name.
            arguments.AddParam(CANTONLANGFILE, String.Empty, this.BasePath() + ".CantonLangMap-" + Shared.Constants.CantonLanguageMappingAsString(reportInfo.Clm) + ".xml");

            arguments.AddParam(STANDARDREMARKS, String.Empty, this.BasePath() + ".StandardRemarks.xml");

            // The format named here has to agree with ImageFormat.Jpeg passed to the barcode
            // generator below, and the prefix with the name the generator writes.
            arguments.AddParam(BCDFORMAT, String.Empty, "jpeg");
            arguments.AddParam(BCDPREFIX, String.Empty, TEMPBCDPREFIX);

            // Every path added here is deleted in the finally block, so each temporary file is
            // added right after it is created.
            List<String> tempFiles = new List<String>(6);

            try
            {
                String emptyBackgroundFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + ".images.empty.jpg"), reportInfo.TempDirectory);
                tempFiles.Add(emptyBackgroundFileName);

                String backgroundFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + reportInfo.BackgroundImage), reportInfo.TempDirectory);
                tempFiles.Add(backgroundFileName);

                String arrowFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + ".images.pfeil_8.jpg"), reportInfo.TempDirectory);
                tempFiles.Add(arrowFileName);

                String sigErrorFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + ".images.SigError.jpg"), reportInfo.TempDirectory);
                tempFiles.Add(sigErrorFileName);

                String sigNoCheckFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + ".images.SigNoCheck.jpg"), reportInfo.TempDirectory);

                tempFiles.Add(sigNoCheckFileName);

                String sigOKFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + ".images.SigOK.jpg"), reportInfo.TempDirectory);

                tempFiles.Add(sigOKFileName);

                String noSigFileName = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(this.BasePath() + ".images.NoSig.jpg"), reportInfo.TempDirectory);

                tempFiles.Add(noSigFileName);

                arguments.AddParam(BACKGROUND_IMAGE, String.Empty, backgroundFileName);
                arguments.AddParam(ARROW, String.Empty, arrowFileName);
                arguments.AddParam(SIGOK, String.Empty, sigOKFileName);
                arguments.AddParam(SIGBROKEN, String.Empty, sigErrorFileName);
                arguments.AddParam(SIGNOTCHECKED, String.Empty, sigNoCheckFileName);
                arguments.AddParam(SIGMISSING, String.Empty, noSigFileName);

                arguments.AddParam(GENERATOR, "", GENERATORVALUE);
                arguments.AddParam(VERSION, "", Shared.Utils.GetVersionFromAssembly(System.Reflection.Assembly.GetExecutingAssembly()));

                BarcodeGenerator bcdGenerator = this.GetGenerator();
                // Barcode files are written into the temp directory under TEMPBCDPREFIX for the
                // same person range. They are not in tempFiles; the prefix-based sweep in the
                // finally block removes them.
                bcdGenerator.GenerateBarcodeFiles(vd, reportInfo.StartIndex, reportInfo.EndIndex, reportInfo.TempDirectory, TEMPBCDPREFIX, ImageFormat.Jpeg, false);

                // create fo file in temp dir with Random Name in the Temporary Directory
                String foFileName = System.IO.Path.Combine(reportInfo.TempDirectory, Path.GetRandomFileName());

                tempFiles.Add(foFileName);

                // The stylesheet receives every parameter gathered above; the resulting FO file is
                // then read back and turned into PDF bytes.
                Shared.Utils.CreateFO(vd.GetXmlReader(), this.Xslt, arguments, foFileName, this.Resolver);

               // convert FO file to a PDF
                byte[] pdfBytes = Shared.Utils.CreatePDFfromFO(foFileName);

                File.WriteAllBytes(reportInfo.OutputFilename, pdfBytes);
                reportGenerated = true;

                // Only a bare "./name" is shortened. For example, "./out.pdf" becomes "out.pdf",
                // while "./a/out.pdf" keeps its prefix because its directory is "./a".
                if (reportInfo.OutputFilename.StartsWith("./") && Path.GetDirectoryName(reportInfo.OutputFilename).Equals(".")) //to suppress ugly "./"
                    reportInfo.OutputFilename = reportInfo.OutputFilename.Substring(2);

                if (reportInfo.Viewer)
                    // open the destination PDF file in the associated pdf viewer
                    Process.Start(reportInfo.OutputFilename);
            }
            finally
            {
                // clean up --- also in case of an error...
                for (int k = 0; k < tempFiles.Count; ++k)
                {
                    String tempFile = tempFiles[k];
                    if (File.Exists(tempFile))
                        File.Delete(tempFile);
                }

                // With no temp directory set, the sweep looks in the current directory, where the
                // barcode files were written in that case.
                foreach (String fp in Directory.GetFiles(String.IsNullOrEmpty(reportInfo.TempDirectory) ? "." : reportInfo.TempDirectory, TEMPBCDPREFIX + "*"))
                    if (File.Exists(fp))
                        File.Delete(fp);
            }

            return reportGenerated;
        }
        #endregion

    
        #region Private Constants of Report

        /// <summary>
        /// Each value is a parameter name the stylesheet reads, because AddParam binds by name;
        /// renaming one here or in the XSL alone breaks the binding.
        /// </summary>
        private const String BACKGROUND_IMAGE = "backgroundImage";
        private const String COMPANYSIG = "companySig";
        private const String ISSUERSIG = "issuerSig";
        private const String SIGVALUE = "sigValue";
        private const String SIGOK = "SigOK";
        private const String SIGBROKEN = "SigBroken";
        private const String SIGNOTCHECKED = "SigNotChecked";
        private const String SIGMISSING = "SignatureMissing";
        private const String TEMPDIR = "tempDir";
        private const String PERSONINDEX_FROM = "fromPerson";
        private const String PERSONINDEX_TO = "toPerson";
        private const String ALIGNMENT = "alignment";
        private const String BCDPREFIX = "BarcodePrefix";
        private const String VERBOSE = "verbose";
        private const String TEMPBCDPREFIX = "bcdImage";
        private const String STANDARDREMARKS = "standardRemarksFile";
        private const String BCDFORMAT = "BarcodeFormat";
        private const String ARROW = "Arrow";
        private const String LAST_PAGE = "lastPage";
        private const String CANTONLANGFILE = "cantonLangFile";
        private const String GENERATOR = "Generator";
        #endregion

    }
}
