using System;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary/>
	public class VersionUtils {
		/// <summary>
		/// Returns the namespace of the service type schema for this version
		/// </summary>
		/// <param name="version">Namespace version</param>
		/// <returns>The namespace</returns>
		public static string GetSalaryDeclarationServiceTypesNS(Version version) {
			// Only NS20051002 and NS20090803 are mapped; any other version yields null, which
			// callers must handle.
			switch (version) {
				case Version.NS20051002: return "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationServiceTypes";
				case Version.NS20090803: return "http://www.brirelio.ch/schema/sd/20090803/SalaryDeclarationServiceTypes";
				default: return null;
			}
		}

		/// <summary>
		/// Returns the namespace of the container schema for this version
		/// </summary>
		/// <param name="version">Namespace version</param>
		/// <returns>The namespace</returns>
		public static string GetSalaryDeclarationContainerNS(Version version) {
			// Same version coverage as the service-types mapping; unmapped versions give null.
			switch (version) {
				case Version.NS20051002: return "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationContainer";
				case Version.NS20090803: return "http://www.brirelio.ch/schema/sd/20090803/SalaryDeclarationContainer";
				default: return null;
			}
		}

		/// <summary>
		/// Returns the namespace of the SalaryDeclaration schema for this version
		/// </summary>
		/// <param name="version">Namespace version</param>
		/// <returns>The namespace</returns>
		public static string GetSalaryDeclarationNS(Version version) {
			// Same version coverage as above; unmapped versions give null.
			switch (version) {
				case Version.NS20051002: return "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration";
				case Version.NS20090803: return "http://www.brirelio.ch/schema/sd/20090803/SalaryDeclaration";
				default: return null;
			}
		}

		/// <summary>
		/// Returns the namespace of of the SalaryDeclarationTxAB schema
		/// </summary>
		/// <param name="version">Version number (currently not in use)</param>
		public static string GetSalaryDeclarationTxABNS(Version version) {
			// One namespace serves every version; the argument is ignored.
			return "http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB";
		}

		/// <summary>
		/// Returns the building blocks for the package name
		/// </summary>
		/// <param name="version">Version</param>
		/// <returns/>
		public static string PackageFromVersion(Version version) {
			// Returns the resource folder segment, e.g. NS20090803 gives "sd20090803", which
			// BasePath turns into "Xsl.sd20090803".
			switch (version) {
				case Version.NS20051002: return "sd20051002";
				case Version.NS20090803: return "sd20090803";
				default: return null;
			}
		}
	}
}
