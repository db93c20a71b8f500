/*
 * Exposes the anonymizer as a plugin. It parses the command-line options, anonymizes the document
 * in place and saves it to a file, or prints usage text when the arguments fail to parse.
 */
using System.IO;
using System.Drawing.Imaging;
using System.Xml.XPath;
using System.Xml.Xsl;

using CommandLine;
using CommandLine.Text;

using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Anonymizer.sd20051002
{
	public class AnonymizerFacade : AbstractPlugin
	{
		public sealed class Options : IOptions
		{
			[Option("f", "outputFilename", Required = false, HelpText = "Output filename (Default=.\\{inputFilename}-anonymized.xml)")]
			public string OutputFilename;
		}

		public override string GetName()
		{
			return "Anonymizer";
		}

		public override string GetUsageString()
		{
			// The usage text shows the namespace for GetSupportedVersion(), so a subclass that
			// overrides it reports its own namespace here.
			HelpText usage = new HelpText("Plug-In Anonymizer (" + GetName() + "), version " + GetVersion() +
				", namespace " + VersionUtils.GetSalaryDeclarationNS(GetSupportedVersion()));
			usage.AddOptions(new Options());
			return usage;
		}

		public override void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat)
		{
			ICommandLineParser commandLineParser = new CommandLineParser();
			Options options = new Options();
			
			if (commandLineParser.ParseArguments(args, options))
			{
				string outputFilename = options.OutputFilename ??
					Path.GetFileNameWithoutExtension(vd.Filename) + "-anonymized.xml";

                Anonymizer a = new Anonymizer();
                a.Anonymize(vd);
				vd.Save(outputFilename);
			}
			else
			{
				writer.WriteLine("Invalid parameters for specified plugin:");
				writer.WriteLine();
				writer.WriteLine(GetUsageString());
			}
		}

		public override Version GetSupportedVersion()
		{
			return Version.NS20051002;
		}
    }
}
