namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Constans for the project
	/// </summary>
	public class Constants {
		/// <summary/>
		public const string NS_SD_V2 = "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration";
		/// <summary/>
		public const string NS_SDC_V2 = "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationContainer";
		/// <summary/>
		public const string NS_SDST_V2 = "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationServiceTypes";
		/// <summary/>
		public const string NS_TAX_V2 = "http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB";

		/// <summary>
		/// Only constants and static helpers live here, so instances cannot be created.
		/// </summary>
		private Constants() {}

		/// <summary>
		/// Get the cantonal language mapping as a string
		/// </summary>
		/// <returns>empty, fr, de, all-fr, all-de, all-it</returns>
		public static string CantonLanguageMappingAsString(CantonLanguageMapping clm) {
			switch (clm) {
				case CantonLanguageMapping.DE:     return "de";
				case CantonLanguageMapping.FR:     return "fr";
				case CantonLanguageMapping.ALL_DE: return "all-de";
				case CantonLanguageMapping.ALL_FR: return "all-fr";
				case CantonLanguageMapping.ALL_IT: return "all-it";
				// Any other value, including enum members not listed here, maps to an empty
				// string.
				default:                           return string.Empty;
			}
		}

		/// <summary>
		/// Get the cantonal language mapping from a string
		/// </summary>
		/// <param name="clm">fr, de, all-fr, all-de or all-it</param>
		/// <returns>The mapped value. Default is DE</returns>
		public static CantonLanguageMapping CantonLanguageMappingFromString(string clm) {
			// Matching is case-insensitive under the current culture; a null argument throws a
			// NullReferenceException here.
			if (clm.Equals("de", System.StringComparison.CurrentCultureIgnoreCase)) {
				return CantonLanguageMapping.DE;
			}

			if (clm.Equals("fr", System.StringComparison.CurrentCultureIgnoreCase)) {
				return CantonLanguageMapping.FR;
			}

			if (clm.Equals("all-de", System.StringComparison.CurrentCultureIgnoreCase)) {
				return CantonLanguageMapping.ALL_DE;
			}

			if (clm.Equals("all-fr", System.StringComparison.CurrentCultureIgnoreCase)) {
				return CantonLanguageMapping.ALL_FR;
			}

			if (clm.Equals("all-it", System.StringComparison.CurrentCultureIgnoreCase)) {
				return CantonLanguageMapping.ALL_IT;
			}

			// Unrecognised text falls back to DE instead of failing, so a mapping printed as empty
			// by CantonLanguageMappingAsString does not round-trip.
			return CantonLanguageMapping.DE;
		}
	}
}
