/*
 * Presents the free-persons AHV report to the shared facade base, giving its name, description and
 * test pattern. It also gives schema version NS20051002 and the report object that carries the
 * stylesheet.
 */
namespace Brirelio.Elm.Viewgen.Plugin.Report.Ahv.sd20051002
{
	public class AhvFreeReportFacade : Brirelio.Elm.Viewgen.Shared.AbstractReportFacade
	{
		#region AbstractReportFacade abstract implementation
		/// <summary>
		/// retrieves name of report
		/// </summary>
		public override string GetName()
		{
			return "AhvFreeReport";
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
			return "AHV-free persons report";
		}
		/// <summary>
		/// The plain AHV report facade returns the same pattern, so this value alone does not tell
		/// the two reports apart.
		/// </summary>
		protected override string GetTestPattern ()
		{
			return "AHV";
		}
		protected override Brirelio.Elm.Viewgen.Shared.AbstractReport GetReport ()
		{
			// A new report instance is created on every call.
			return new AhvFreeReport ();
		}
		#endregion
	}
}
