using System.IO;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// What a report is to be made with
	/// </summary>
	public class ReportInfo {
		/// <summary/>
		public Language Language = Language.DE;
		/// <summary/>
		public string OutputFilename;
		/// <summary/>
		public bool Viewer;
		/// <summary>Resource name below the version's folder</summary>
		public string BackgroundImage = ".images.background.jpg";
		/// <summary/>
		public string TempDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "viewgen")).FullName;
		/// <summary>First person, 1-based</summary>
		public int StartIndex = 1;
		/// <summary>Last person, -1 is the last one of the document</summary>
		public int EndIndex = -1;
		/// <summary/>
		public Alignment Alignment = Alignment.LEFT;
		/// <summary/>
		public CantonLanguageMapping Clm = CantonLanguageMapping.DE;
		/// <summary/>
		public bool SummaryPage;
		/// <summary/>
		public bool Verbose;
	}
}
