/*
 * Parses the plugin's arguments into Options and, when parsing succeeds, optionally lists the
 * supported namespaces and Brirelio root elements, then validates the document and, if requested,
 * checks its signature. Results and exceptions go to the console, and only a parse failure writes
 * usage text to the supplied writer. The usage text builds its namespace from GetSupportedVersion,
 * so a subclass that overrides only that method gets its own namespace there.
 */
using System;
using System.IO;
using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;
using CommandLine;
using System.Drawing.Imaging;

namespace Brirelio.Elm.Viewgen.Plugin.Validator.sd20051002
{
	/// <summary>
	/// Validates a ViewgenDocument against one of the supported schemas and
	/// optionally checks its signature
	/// </summary>
	public class XmlValidatorFacade : AbstractPlugin
	{
		/// <summary>
		/// CommandLineParser fills these fields from args, and a flag that is absent stays false.
		/// </summary>
		public sealed class Options: IOptions {
			[Option("l", "list", Required = false, HelpText = "List supported schema")]
			public bool List;

			[Option("s", "signature", Required = false, HelpText = "Additionally check signature")]
			public bool SignatureCheck;

		}

		public override void Invoke (ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat)
		{
			ICommandLineParser parser = new CommandLineParser ();
			XmlValidatorFacade.Options options = new XmlValidatorFacade.Options ();
			if (parser.ParseArguments (args, options)) {
				// Listing does not end the call, because validation below still runs after the
				// lists are printed.
				if (options.List) {
					Console.WriteLine ("Supported target namespaces:");
					foreach (String ns in XmlValidator.SupportedNamespaces()) {
						Console.WriteLine ("  " + ns);
					}
					Console.WriteLine ();
					Console.WriteLine ("Supported root elements (only Brirelio specific elements are listed):");
					foreach (string element in XmlValidator.SupportGlobalElements())
					{
						// The match is case-sensitive, so only names containing the lowercase
						// substring are shown.
						if (element.Contains ("brirelio")) {
							Console.WriteLine ("  " + element);
						}
					}
				}
				// If ValidateDocument throws, the success message and signature check are skipped
				// and the exception is printed instead.
				try {
					XmlValidator.ValidateDocument (vd);
					Console.WriteLine ();
					Console.WriteLine ("Document successfully validated!");
					if (options.SignatureCheck) {
						Console.WriteLine ("We're checking the signature now...");
						SignatureCheckerResult result = SignatureChecker.CheckSignature (vd);
						Console.WriteLine ("Result: " + result.SignatureStatus + " / Subject: " + result.Subject + " / Issuer: " + result.Issuer);
					}
				} catch (Exception ex) {
					Console.WriteLine (ex);
					Console.WriteLine ("ERROR: " + ex.Message);
				}
			}
			else {
				writer.WriteLine ("Invalid parameters for specified plugin:");
				writer.WriteLine ();
				writer.WriteLine (GetUsageString ());
				return;
			}
		}
		public override Version GetSupportedVersion()
		{
			return (Version.NS20051002);
		}

		public override string GetName()
		{
			return "Validator";
		}

		public override string GetUsageString() {
			CommandLine.Text.HelpText help = new CommandLine.Text.HelpText("Plug-In Validator (" + GetName() + "), version " + GetVersion() + ", namespace " + VersionUtils.GetSalaryDeclarationNS(this.GetSupportedVersion()));
			help.AddOptions (new Options ());
			return help;
		}

	}
}
