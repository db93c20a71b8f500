/*
 * Presents the standard AHV report to the shared facade base, giving its name, description and
 * test pattern. It also gives schema version NS20051002 and the report object that carries the
 * stylesheet.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20051002
{
	public class AhvReportFacade : Brirelio.Elm.Viewgen.Shared.AbstractReportFacade
	{
		#region AbstractReportFacade abstract implementation
		/// <summary>
		/// retrieves name of report
		/// </summary>
		public override string GetName()
		{
			return "AhvReport";
		}

		/// <summary>
		/// retrieved supported schema version
		/// </summary>
		public override Brirelio.Elm.Viewgen.Shared.Version GetSupportedVersion()
		{
			return Shared.Version.NS20051002;
		}

		public override string GetDescription()
		{
			return "AHV report";
		}
		protected override string GetTestPattern ()
		{
			return "AHV";
		}
		protected override Brirelio.Elm.Viewgen.Shared.AbstractReport GetReport ()
		{
			// Unqualified here, so it binds to the sd20051002 AhvReport in this namespace.
			return new AhvReport ();
		}
		#endregion	
	}
}
