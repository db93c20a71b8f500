namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// The result of signature checking as returned by ISignatureChecker
	/// </summary>
	public class SignatureCheckerResult {
		/// <summary>
		/// The status of the signature check
		/// </summary>
		public enum Status { 
			/// <summary>
			/// The signature is valid
			/// </summary>
			Valid,
			/// <summary>
			/// The signature is broken (it's there but invalid)
			/// </summary>
			Broken, 
			/// <summary>
			/// The was no signature
			/// </summary>
			NoSignature,
			/// <summary>
			/// The certificates involved are not valid
			/// </summary>
			InvalidCertificates
		};

		/// <summary>
		/// The checking result
		/// </summary>
		public readonly Status SignatureStatus;
		/// <summary>
		/// The certificate issuer
		/// </summary>
		public readonly string Issuer = string.Empty;
		/// <summary>
		/// The certificate subject
		/// </summary>
		public readonly string Subject = string.Empty;

		/// <summary>Creates an instance of SignatureCheckerResult</summary>
		public SignatureCheckerResult(Status status, string issuer, string subject) {
			// Issuer and subject are stored exactly as passed, so a null argument replaces the
			// empty-string default.
			SignatureStatus = status;
			Issuer = issuer;
			Subject = subject;
		}

		/// <summary>Creates an instance of SignatureCheckerResult</summary>
		public SignatureCheckerResult(Status status) {
			// Issuer and Subject keep their string.Empty initializers here, so a status-only
			// result never exposes null for them.
			SignatureStatus = status;
		}
	}
}
