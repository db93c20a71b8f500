/// <summary>
///		KtgReportFacade.cs
/// </summary>

using Brirelio;
using Brirelio.Elm;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20090803;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20090803
{
	/// <summary>
	/// This class provides the services of the KtgReport
	/// </summary>
	public class KtgReportFacade : Report.Ktg.sd20051002.KtgReportFacade
	{

		/// <summary>
		/// Overrides only the version and report; name, description and test pattern are inherited
		/// from the sd20051002 facade, so changing those there changes both versions.
		/// </summary>
		public override Version GetSupportedVersion()
		{
			return Version.NS20090803;
		}

		protected override AbstractReport GetReport()
		{
			// Unqualified KtgReport resolves to the sd20090803 class, not the base's; that gives
			// this version its own stylesheet.
			return new KtgReport();
		}

	}
}
