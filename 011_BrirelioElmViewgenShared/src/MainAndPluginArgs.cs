namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Code for storing plugin specific parameters
	/// </summary>
	public class MainAndPluginArgs {
		/// <summary>
		/// Arguments for main plugin
		/// </summary>
		public string[] MainArgs = null;
		/// <summary>
		/// Arguments for auxillary plugin
		/// </summary>
		public string[] PluginArgs = null;

		/// <summary>
		/// Configuration builder, stores default values
		/// </summary>
		public MainAndPluginArgs() {
			// Both lists start as empty arrays rather than null, so callers can iterate them
			// without null checks.
			PluginArgs = new string[]{};
			MainArgs = new string[]{};
		}
	}
}
