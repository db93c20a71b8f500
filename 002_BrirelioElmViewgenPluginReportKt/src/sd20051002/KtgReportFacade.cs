/// <summary>
///		KtgReportFacade.cs
/// </summary>

using Brirelio;
using Brirelio.Elm;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20051002;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20051002
{
	/// <summary>
	/// This class provides the services of the KtgReport
	/// </summary>
	public class KtgReportFacade : AbstractReportFacade
	{

		/// <summary>
		/// The sd20090803 facade derives from this class and overrides only the version and report,
		/// so it inherits this name, description and test pattern.
		/// </summary>
		public override string GetName()
		{
			return "KtgReport";
		}

		public override Version GetSupportedVersion()
		{
			return Version.NS20051002;
		}

		public override string GetDescription()
		{
			return "KTG Report";
		}

		protected override string GetTestPattern()
		{
			return "KTG";
		}

		/// <summary>
		/// Builds a new sd20051002 KtgReport on each call, whose version matches this facade's.
		/// </summary>
		protected override AbstractReport GetReport()
		{
			return new KtgReport();
		}

	}
}
