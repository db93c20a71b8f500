using CommandLine;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Marks the options class of a plug-in
	/// </summary>
	public interface IOptions {
	}

	/// <summary>
	/// Options that every report takes
	/// </summary>
	public class Options : IOptions {
		/// <summary/>
		[Option("o", "output", Required = false, HelpText = "Output filename (Default=.\\{inputFilename}-{report}.pdf)")]
		public string OutputFilename;
		/// <summary/>
		[Option("w", "viewer", Required = false, HelpText = "Open the report in the PDF viewer")]
		public bool Viewer;
		/// <summary/>
		[Option("s", "specimen", Required = false, HelpText = "Print the specimen background")]
		public bool Specimen;
	}
}
