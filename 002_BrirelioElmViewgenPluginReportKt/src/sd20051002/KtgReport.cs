/// <summary>
///		KtgReport.cs
/// </summary>

using Brirelio;
using Brirelio.Elm;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20051002;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20051002
{
	/// <summary>
	/// This class provides the services of the KtgReport
	/// </summary>
	public class KtgReport : AbstractReport
	{
		/// <summary>
		/// Path differs from sd20090803 only by the version folder; renaming either folder means
		/// changing it here.
		/// </summary>
		public override string GetStylesheet()
		{
			return "Xsl.sd20051002.reports.KtgReport.xsl";
		}

		public override Version GetSupportedVersion()
		{
			return Version.NS20051002;
		}

	}
}
