using CommandLine;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Contains all options used for report generation 
	/// </summary>
	public class ReportOptions : Options {
		/// <summary>
		/// Language of the generated report
		/// </summary>
		[Option("l", "language", Required = false, HelpText = "Language DE|FR|IT (Default=DE)")]
		public Language Lang;
	}
}
