/*
 * Command-line plugin that turns parsed options into BarcodeGenerator calls, writing barcode image
 * files for one person or for every person in the document. Invalid arguments print the usage text
 * instead. The generator comes from a virtual factory method, so a subclass for a later document
 * version can reuse the option parsing and file output with another stylesheet.
 */
using System;
using System.IO;
using System.Drawing.Imaging;
using CommandLine;
using CommandLine.Text;
using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20051002;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20051002 {//version1
    public class BarcodeGeneratorFacade : AbstractPlugin {
        //command line options for barcode generator
        public class Options : IOptions {
            /// <summary>
            /// Zero, the default, means all persons. Any other value is passed as both the start
            /// and the end of the range.
            /// </summary>
            [Option("i", "index", Required=false, HelpText="Person to process (1-based index). If not specified all persons are processed.")]
            public int Index = 0;

            [Option("f", "format", Required=false, HelpText=
                "Image format BMP|EMF|EXIF|GIF|JPEG|PNG|TIFF|WMF (Default=JPEG)")]
            public ImgFormat Format = ImgFormat.JPEG;

            [Option("r", "prefix", Required=false, HelpText=
                "Filename prefix for output files. E.g. bcd leads to bcd-1.jpg (Default=bcd)")]
            public string FilePrefix = "bcd";

            [Option("o", "outputDir", Required=false, HelpText=
                "Output directory (Default=Current directory)")]
            public string OutputDirectory = ".";
        }

        /// <summary>
        /// Subclasses override this to supply a generator that uses a different stylesheet.
        /// </summary>
        protected virtual BarcodeGenerator GetGenerator() {
            return new BarcodeGenerator();
        }

        public override void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat) {
            ICommandLineParser parser = new CommandLineParser();
            Options opts = new Options();
            // The image format comes from the Format option, converted by OptionsUtils, and
            // verbose output is always off.
            if(parser.ParseArguments(args, opts)) {
                BarcodeGenerator gen = GetGenerator();
                if(opts.Index == 0) {
                    //Create images of all persons
                    gen.GenerateBarcodeFiles(vd, 
                        opts.OutputDirectory, 
                        opts.FilePrefix,
                        OptionsUtils.ConvertFromImgFormat(opts.Format), false);
                } else {
                    //Create a barcode image from a specified person index
                    gen.GenerateBarcodeFiles(vd, opts.Index, opts.Index, 
                        opts.OutputDirectory, 
                        opts.FilePrefix,
                        OptionsUtils.ConvertFromImgFormat(opts.Format), false);
                }
            } else {
                writer.WriteLine("Invalid parameters for specified plugin:");
                writer.WriteLine();
                writer.WriteLine(GetUsageString());
            }
        }

        public override Shared.Version GetSupportedVersion() {
            return Shared.Version.NS20051002;
        }

        public override string GetName() {
            return "Barcode";
        }

        /// <summary>
        /// The HelpText is returned as the declared string. It lists every option with its help
        /// text under a header naming the plugin, its version and the salary namespace of the
        /// supported version.
        /// </summary>
        public override string GetUsageString() {
            HelpText ht = new HelpText("Plug-In Barcode (" + GetName() + "), version " + GetVersion() + ", namespace " + VersionUtils.GetSalaryDeclarationNS(GetSupportedVersion()));
            ht.AddOptions(new Options());
            return ht;
        }
    }
}
