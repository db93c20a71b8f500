/*
 * Command-line plugin that fills a ReportInfo from the parsed options and asks TaxAccountingReport
 * to write the tax accounting report as a file. Missing output and temporary directories are
 * created first. With the multiple-file option it runs the report once per person, narrowing the
 * range to that person and building each file name from the person's employee number; otherwise
 * one call covers the whole range. Invalid arguments print the usage text.
 */
using System;
using System.IO;
using System.CodeDom.Compiler;
using System.Drawing.Imaging;
using System.Xml;
using System.Xml.Xsl;
using System.Text.RegularExpressions;
using CommandLine;
using CommandLine.Text;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20051002 {
    public class TaxAccountingReportFacade : AbstractReportFacade {
        public override string GetDescription() {
            return "Tax Accounting Report";
        }

        protected override AbstractReport GetReport() {
            return new TaxAccountingReport();
        }

        public override void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat) {
            ICommandLineParser cliParser = new CommandLineParser();
            TaxAccountingOptions tOpts = new TaxAccountingOptions();
            if (cliParser.ParseArguments(args, tOpts)) {
                ReportInfo ri = new ReportInfo();
                ri.Alignment = tOpts.Align;
                ri.Clm = tOpts.Clm;
                ri.StartIndex = tOpts.StartIndex;
                ri.EndIndex = tOpts.EndIndex;
                ri.SummaryPage = tOpts.LastPage;
                ri.OutputFilename = GetOutputFilename(tOpts, vd);
                // An output name with no directory part gives an empty string, and then no
                // directory is created.
                string dir = Path.GetDirectoryName(ri.OutputFilename);
                if (!File.Exists(dir) && !dir.Equals("")) {
                    System.IO.Directory.CreateDirectory(dir);
                }
                if (tOpts.TempDirectory != null) {
                    ri.TempDirectory = Utils.slashToBackslash(tOpts.TempDirectory);
                }
                if (!String.IsNullOrEmpty(ri.TempDirectory) && !Directory.Exists(ri.TempDirectory)) {
                    Directory.CreateDirectory(ri.TempDirectory);
                }
                ri.Verbose = tOpts.Verbose;
                ri.Viewer = tOpts.Viewer;
                // Specimen output sets a resource name as the report's background image.
                if (tOpts.Specimen) {
                    ri.BackgroundImage = ".images.specimen.jpg";
                }
                TaxAccountingReport report = (TaxAccountingReport)GetReport();
                //Generate output for each individual person
                if (tOpts.multipleOutputFiles) {
                    // An end index of -1 stands for the last person in the document.
                    if (ri.EndIndex == -1) {
                        ri.EndIndex = vd.GetNumberOfPersons();
                    }
                    // Directory and base name are split once so each person's file can reuse them.
                    // A forward slash joins them when a directory is present.
                    string path = Path.GetDirectoryName(ri.OutputFilename);
                    if (!path.Equals("")) {
                        path += "/";
                    }
                    string filename = path + Path.GetFileNameWithoutExtension(ri.OutputFilename);
                    string ext = Path.GetExtension(ri.OutputFilename);
                    int start = ri.StartIndex;
                    int end = ri.EndIndex;

                    //Get all the persons data as xml
                    XmlNodeList persons = vd.GetPersons();
                    //For each person generate the output
                    for (int i = start; i <= end; i++) {
                        string employee;
                        try {
                            // The employee number becomes part of the file name after line breaks,
                            // tabs, form feeds and the characters ? + ! * @ & % ' # , / \ : are
                            // removed. If the lookup throws, for example because the person or the
                            // element is missing, the person index is used instead.
                            employee = ((XmlElement)persons[i - 1]).GetElementsByTagName("EmployeeNumber", VersionUtils.GetSalaryDeclarationNS(vd.Version)).Item(0).InnerText;
                            employee = Regex.Replace(employee, "[\n\r\f\t]", "");	//Delete all newlines
                            employee = Regex.Replace(employee, "[?+!*@&%\'#,/\\\\:]", ""); //Delete all special characters
                        } catch (Exception) {
                            employee = i.ToString();
                        }
                        // The one ReportInfo is narrowed to a single person on each pass. For
                        // example, report.pdf in out, person 3 with employee number A/12 gives
                        // out/report_I3_pers_A12.pdf.
                        ri.StartIndex = i;
                        ri.EndIndex = i;
                        ri.OutputFilename = filename + "_I" + i + "_pers_" + employee + ext;
                        // A false result only prints a note to the console, not to writer, and the
                        // loop continues with the next person.
                        if (!report.GenerateAsFile(vd, ri)) {
                            Console.WriteLine("No output generated for person " + i + " (no persons or tax salaries available).");
                        }
                    }
                } else {
                    if (!report.GenerateAsFile(vd, ri)) {
                        Console.WriteLine("No output generated (no persons or tax salaries available).");
                    }
                }
            } else {
                writer.WriteLine("Invalid parameters for specified plugin:");
                writer.WriteLine();
                writer.WriteLine(GetUsageString());
            }
        }

        public override string GetName() {
            return "TaxAccountingReport";
        }

        public override string GetUsageString() {
            HelpText ht = new HelpText("Plug-In Tax Accounting report (" + GetName() + "), version " + GetVersion() + ", namespace " + VersionUtils.GetSalaryDeclarationNS(GetSupportedVersion()));
            ht.AddOptions(new TaxAccountingOptions());
            return ht;
        }

        public override Shared.Version GetSupportedVersion() {
            return Shared.Version.NS20051002;
        }
    }
}
