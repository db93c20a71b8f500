using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;
using org.apache.fop.apps;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Helpers for paths, resources and the XSL-FO to PDF conversion
	/// </summary>
	public static class Utils {
		/// <summary>
		/// Turns '/' into the platform's directory separator
		/// </summary>
		public static string slashToBackslash(string path) {
			return path.Replace('/', Path.DirectorySeparatorChar);
		}

		/// <summary/>
		public static string GetVersionFromAssembly(Assembly assembly) {
			return assembly.GetName().Version.ToString();
		}

		/// <summary>
		/// Writes the stream to a new file in the directory and returns the file's path
		/// </summary>
		public static string WriteStreamToTemporaryFile(Stream stream, string directory) {
			if (!string.IsNullOrEmpty(directory)) {
				Directory.CreateDirectory(directory);
			}
			string filename = Path.Combine(directory, Path.GetRandomFileName());
			using (FileStream file = File.Create(filename)) {
				stream.CopyTo(file);
			}
			stream.Close();
			return filename;
		}

		/// <summary>
		/// Transforms the document into an XSL-FO document
		/// </summary>
		public static XmlDocument CreateFO(ViewgenDocument vd, XslCompiledTransform xslt, XsltArgumentList arguments, XmlResolver resolver) {
			MemoryStream fo = new MemoryStream();
			using (XmlWriter writer = XmlWriter.Create(fo, xslt.OutputSettings)) {
				xslt.Transform(vd.GetXmlReader(), arguments, writer, resolver);
			}
			fo.Position = 0;
			XmlDocument foDocument = new XmlDocument();
			foDocument.Load(fo);
			return foDocument;
		}

		/// <summary>
		/// Transforms the input into an XSL-FO file
		/// </summary>
		public static void CreateFO(XmlReader input, XslCompiledTransform xslt, XsltArgumentList arguments, string foFilename, XmlResolver resolver) {
			using (XmlWriter writer = XmlWriter.Create(foFilename, xslt.OutputSettings)) {
				xslt.Transform(input, arguments, writer, resolver);
			}
		}

		/// <summary>
		/// Renders an XSL-FO document as PDF
		/// </summary>
		public static byte[] CreatePDF(XmlDocument fo) {
			MemoryStream foStream = new MemoryStream();
			fo.Save(foStream);
			foStream.Position = 0;
			return Render(foStream);
		}

		/// <summary>
		/// Renders an XSL-FO file as PDF
		/// </summary>
		public static byte[] CreatePDFfromFO(string foFilename) {
			using (FileStream foStream = File.OpenRead(foFilename)) {
				return Render(foStream);
			}
		}

		private static byte[] Render(Stream fo) {
			MemoryStream pdf = new MemoryStream();
			Driver driver = new Driver(fo, pdf);
			driver.setLogger(new ConsoleLogger(ConsoleLogger.LEVEL_ERROR));
			driver.setRenderer(Driver.RENDER_PDF);
			driver.run();
			return pdf.ToArray();
		}
	}
}
