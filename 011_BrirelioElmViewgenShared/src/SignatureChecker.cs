using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Checks the XML-DSig signature of a document with the keys of its KeyInfo
	/// </summary>
	public class SignatureChecker {
		/// <summary>
		/// Checks the first XML-DSig Signature element of a document
		/// </summary>
		/// <param name="xmlDocument">The (signed) document</param>
		/// <returns>NoSignature without a Signature element, Broken when it doesn't verify,
		/// InvalidCertificates when its KeyInfo holds no X.509 certificate that is valid now,
		/// Valid with that certificate's subject and issuer otherwise</returns>
		public static SignatureCheckerResult CheckSignature(XmlDocument xmlDocument) {
			XmlNodeList signatures = xmlDocument.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl);
			if (signatures.Count == 0) {
				return new SignatureCheckerResult(SignatureCheckerResult.Status.NoSignature);
			}

			SignedXml signedXml = new SignedXml(xmlDocument);
			try {
				signedXml.LoadXml((XmlElement) signatures[0]);
				if (!signedXml.CheckSignature()) {
					return new SignatureCheckerResult(SignatureCheckerResult.Status.Broken);
				}
			} catch (CryptographicException) {
				// a malformed Signature element or an unknown algorithm verifies nothing either
				return new SignatureCheckerResult(SignatureCheckerResult.Status.Broken);
			}

			DateTime now = DateTime.Now;
			foreach (KeyInfoClause clause in signedXml.KeyInfo) {
				KeyInfoX509Data x509Data = clause as KeyInfoX509Data;
				if (x509Data == null || x509Data.Certificates == null) {
					continue;
				}
				foreach (X509Certificate certificate in x509Data.Certificates) {
					X509Certificate2 cert = new X509Certificate2(certificate);
					if (cert.NotBefore <= now && now <= cert.NotAfter) {
						return new SignatureCheckerResult(SignatureCheckerResult.Status.Valid, cert.Issuer, cert.Subject);
					}
				}
			}
			return new SignatureCheckerResult(SignatureCheckerResult.Status.InvalidCertificates);
		}
	}
}
