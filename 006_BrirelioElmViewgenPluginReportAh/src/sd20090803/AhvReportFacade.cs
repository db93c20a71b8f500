/*
 * Inherits name, description and test pattern from the sd20051002 facade and overrides only the
 * version and the report it builds.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20090803
{
	public class AhvReportFacade : Ahv.sd20051002.AhvReportFacade
	{
		/// <summary>
		/// retrieved supported schema version
		/// </summary>
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20090803;
		}
		protected override Brirelio.Elm.Viewgen.Shared.AbstractReport GetReport ()
		{
			// This name binds to the sd20090803 AhvReport in this namespace, so the newer
			// stylesheet is used.
			return new AhvReport ();
		}
	}
}
