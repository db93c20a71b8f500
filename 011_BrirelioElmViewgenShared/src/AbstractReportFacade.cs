using System.Diagnostics;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using CommandLine;
using CommandLine.Text;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Base class of the report plug-ins: parses the report options and writes the report
	/// </summary>
	public abstract class AbstractReportFacade : AbstractPlugin {
		/// <summary/>
		public abstract string GetDescription();

		/// <summary/>
		protected abstract AbstractReport GetReport();

		/// <summary>
		/// A document matching the pattern is offered the report; null matches every document
		/// </summary>
		protected virtual string GetTestPattern() {
			return null;
		}

		/// <summary/>
		public override string GetUsageString() {
			HelpText usage = new HelpText("Plug-In " + GetDescription() + " (" + GetName() + "), version " + GetVersion() +
				", namespace " + VersionUtils.GetSalaryDeclarationNS(GetSupportedVersion()));
			usage.AddOptions(new ReportOptions());
			return usage;
		}

		/// <summary/>
		public override void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat) {
			ICommandLineParser parser = new CommandLineParser();
			ReportOptions options = new ReportOptions();
			if (parser.ParseArguments(args, options)) {
				string pattern = GetTestPattern();
				if (pattern != null && !Regex.IsMatch(vd.OuterXml, pattern)) {
					System.Console.WriteLine("No output generated: the document holds no " + pattern + " data for the " + GetDescription() + ".");
					return;
				}
				ReportInfo reportInfo = new ReportInfo();
				reportInfo.Language = options.Lang;
				reportInfo.OutputFilename = GetOutputFilename(options, vd);
				reportInfo.Viewer = options.Viewer;
				if (options.Specimen) {
					reportInfo.BackgroundImage = ".images.specimen.jpg";
				}
				GetReport().GenerateAsFile(vd, reportInfo);
				if (reportInfo.Viewer) {
					Process.Start(reportInfo.OutputFilename);
				}
			} else {
				writer.WriteLine("Invalid parameters for specified plugin:");
				writer.WriteLine();
				writer.WriteLine(GetUsageString());
			}
		}

		/// <summary>
		/// The file name of the options, else {inputFilename}-{report}.pdf in the current folder
		/// </summary>
		protected string GetOutputFilename(Options options, ViewgenDocument vd) {
			if (!string.IsNullOrEmpty(options.OutputFilename)) {
				return Utils.slashToBackslash(options.OutputFilename);
			}
			return Path.GetFileNameWithoutExtension(vd.Filename) + "-" + GetName() + ".pdf";
		}
	}
}
