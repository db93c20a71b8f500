/*
 * Supplies the shared report facade base with the UVG report's name, description, NS20051002
 * version and test pattern, and creates a new UvgReport on each GetReport call.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20051002 {

using Brirelio.Elm.Viewgen.Shared;

public class UvgReportFacade : AbstractReportFacade {

	public UvgReportFacade() : base() { }

	public override string GetName() {
		return "UvgReport";
	}

	public override Version GetSupportedVersion() {
		return Version.NS20051002;
	}

	public override string GetDescription() {
		return "UVG Report";
	}

	protected override string GetTestPattern() {
		return "UVG";
	}

	protected override AbstractReport GetReport() {
		return new UvgReport();
	}
}

}
