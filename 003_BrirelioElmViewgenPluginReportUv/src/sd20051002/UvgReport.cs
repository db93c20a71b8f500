namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20051002 {

using Brirelio.Elm.Viewgen.Shared;

/// <summary>
/// This is the central class of the UVG report. Almost all the work is done in the stylesheet,
/// which can be stored in the xsl folder (and looked up by name in the assembly).
/// </summary>
public class UvgReport : AbstractReport {

	/// <summary>
	/// Resource name looked up in the assembly, so the embedded stylesheet must keep this path and
	/// name.
	/// </summary>
	public override string GetStylesheet() {
		return "Xsl.sd20051002.reports.UvgReport.xsl";
	}

	/// <summary>
	/// Must return the same version as the facade that creates this report.
	/// </summary>
	public override Version GetSupportedVersion() {
		return Version.NS20051002;
	}
}

}
