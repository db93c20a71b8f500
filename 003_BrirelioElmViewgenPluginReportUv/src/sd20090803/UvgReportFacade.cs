/*
 * Inherits the 2005 facade's name, description and test pattern, changing only the supported
 * version and the created report, whose stylesheet is the sd20090803 one.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20090803 {

using Brirelio.Elm.Viewgen.Shared;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg.sd20051002;

public class UvgReportFacade : sd20051002.UvgReportFacade {

	public UvgReportFacade() : base() { }

	public override Version GetSupportedVersion() {
		return Version.NS20090803;
	}

	protected override AbstractReport GetReport() {
		return new UvgReport();
	}
}

}
