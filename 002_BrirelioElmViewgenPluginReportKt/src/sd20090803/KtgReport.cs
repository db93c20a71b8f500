/// <summary>
///		KtgReport.cs
/// </summary>

using Brirelio;
using Brirelio.Elm;

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20090803;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Ktg.sd20090803
{
	/// <summary>
	/// This class provides the services of the KtgReport
	/// </summary>
	public class KtgReport : AbstractReport
	{
		/// <summary>
		/// Path of the stylesheet for this version; keep it in step with the stylesheet's actual
		/// name.
		/// </summary>
		public override string GetStylesheet()
		{
			return "Xsl.sd20090803.reports.KtgReport.xsl";
		}

		/// <summary>
		/// Must equal the facade's supported version so both sides agree on sd20090803.
		/// </summary>
		public override Version GetSupportedVersion()
		{
			return Version.NS20090803;
		}

	}
}
