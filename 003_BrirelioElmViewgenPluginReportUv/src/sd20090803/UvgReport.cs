namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20090803 {

using Brirelio.Elm.Viewgen.Shared;

/// <summary>
/// This is the central class of the UVG report. Almost all the work is done in the stylesheet,
/// which can be stored in the xsl folder (and looked up by name in the assembly).
/// </summary>
public class UvgReport : AbstractReport {

	/// <summary>
	/// Points to the 2009 stylesheet; this embedded resource name must match exactly.
	/// </summary>
	public override string GetStylesheet() {
		return "Xsl.sd20090803.reports.UvgReport.xsl";
	}

	public override Version GetSupportedVersion() {
		return Version.NS20090803;
	}
}

}
