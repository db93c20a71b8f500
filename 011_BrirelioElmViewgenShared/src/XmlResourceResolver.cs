using System;
using System.IO;
using System.Xml;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Resolves what stylesheets and schemas load (includes, imports, document()) to the embedded
	/// resources of a type's assembly, named relative to the type's namespace
	/// </summary>
	public class XmlResourceResolver : XmlUrlResolver {
		private const string SCHEME = "res";
		private readonly Type type;
		private readonly string basePath;
		private readonly Uri baseUri;

		/// <summary/>
		public XmlResourceResolver(Type type) : this(type, string.Empty) {
		}

		/// <param name="type">The resources are those of its assembly, below its namespace</param>
		/// <param name="basePath">The resource folder relative names start in, e.g. Xsl.sd20051002.reports</param>
		public XmlResourceResolver(Type type, string basePath) {
			this.type = type;
			this.basePath = basePath;
			this.baseUri = new Uri(SCHEME + ":///" + (basePath.Length == 0 ? "" : basePath.Replace('.', '/') + "/"));
		}

		/// <summary>
		/// Returns the resource, e.g. "Xsl.sd20051002.reports.KtgReport.xsl", or null
		/// </summary>
		public Stream GetManifestResourceStream(string name) {
			return type.Assembly.GetManifestResourceStream(type, name);
		}

		/// <summary/>
		public override Uri ResolveUri(Uri baseUri, string relativeUri) {
			// a full resource name such as a stylesheet parameter's value; one below basePath gets the
			// same URI as the relative name, so that its own includes resolve in its folder
			if (GetManifestResourceStream(relativeUri) != null) {
				if (basePath.Length > 0 && relativeUri.StartsWith(basePath + ".")) {
					return new Uri(this.baseUri, relativeUri.Substring(basePath.Length + 1));
				}
				return new Uri(this.baseUri, "/" + relativeUri);
			}
			if (baseUri != null && baseUri.IsAbsoluteUri && baseUri.Scheme != SCHEME) {
				return base.ResolveUri(baseUri, relativeUri);
			}
			return new Uri(baseUri ?? this.baseUri, relativeUri);
		}

		/// <summary/>
		public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn) {
			if (absoluteUri.Scheme != SCHEME) {
				return base.GetEntity(absoluteUri, role, ofObjectToReturn);
			}
			string name = absoluteUri.AbsolutePath.TrimStart('/').Replace('/', '.');
			Stream stream = GetManifestResourceStream(name);
			if (stream == null) {
				throw new FileNotFoundException("Resource not found: " + name);
			}
			return stream;
		}
	}

	/// <summary>
	/// Resolves the includes and imports of the schemas to the embedded schema resources
	/// </summary>
	public class XmlSchemaResolver : XmlResourceResolver {
		/// <summary/>
		public XmlSchemaResolver(Type type, string basePath) : base(type, basePath) {
		}
	}
}
