/*
 * Turns a document into PDF bytes with an XSLT stylesheet that each subclass names; the
 * constructor loads it once from embedded resources. GenerateAsPdf validates the input and fills
 * the stylesheet parameters. It also copies a background image resource to a temporary file for
 * the transform and deletes that file afterwards. Subclasses can add parameters through
 * AddToArgumentList, and GenerateAsFile writes the result to disk.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Xsl;
using System.Reflection;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Abstract base class for report generation
	/// </summary>
	public abstract class AbstractReport {
		private readonly XmlResourceResolver resolver;
		private readonly XslCompiledTransform xslt = new XslCompiledTransform();

		/// <summary>
		/// Name of the version parameter passed to the stylesheet
		/// </summary>
		protected readonly string VERSION = "Version";

		/// <summary/>
		protected readonly string GENERATORVALUE = "Viewgen.NET";

		private readonly string GENERATOR = "Generator";
		/// <summary/>
		protected const string FILENAME = "filename";
		/// <summary/>
		protected const string Backgroundimage = "backgroundImage";
		/// <summary/>
		protected XmlResourceResolver Resolver = new XmlResourceResolver(typeof(IPlugin));

		/// <summary/>
		protected AbstractReport() {
			// GetStylesheet is an override called from the base constructor, so it runs before the
			// subclass constructor body and must not rely on subclass fields. The greedy group
			// keeps everything before the last two dots: "A.B.C.xsl" gives "A.B".
			Match m = Regex.Match(GetStylesheet(), @"(.*)\..*\.xsl$"
				, RegexOptions.IgnoreCase);
			string assemblyName = m.Groups[1].Value;
			resolver = new XmlResourceResolver(typeof(IPlugin), assemblyName);
			xslt.Load(new XmlTextReader(resolver.GetManifestResourceStream(GetStylesheet()))
				, XsltSettings.TrustedXslt, resolver);
		}

		/// <summary>
		/// Adds the passed XsltArgumentList to the report generation routine 
		/// </summary>
		protected virtual XsltArgumentList AddToArgumentList(XsltArgumentList xsltArgumentList) {
			return xsltArgumentList;
		}

		/// <summary>
		/// Specifies the xsl folder for the chosen package
		/// </summary>
		protected virtual string BasePath() {
			// An unknown version maps to null, which leaves just "Xsl."; the background resource
			// name is this prefix followed directly by ReportInfo.BackgroundImage, with no
			// separator added.
			return "Xsl." + VersionUtils.PackageFromVersion(GetSupportedVersion());
		}

		/// <summary/>
		public abstract string GetStylesheet();

		/// <summary/>
		public abstract Version GetSupportedVersion();

		/// <summary/>
		public byte[] GenerateAsPdf(ViewgenDocument vd, ReportInfo reportInfo) {
			XmlValidator.ValidateDocument(vd);
			XsltArgumentList xsltArgumentList = new XsltArgumentList();
			xsltArgumentList.AddParam("language", "",reportInfo.Language.ToString().ToLower());
			// In a custom format "/" is replaced by the current culture's date separator.
			xsltArgumentList.AddParam("currentDate", "", string.Format("{0:dd/MM/yyyy}", DateTime.Now));
			xsltArgumentList.AddParam(FILENAME, "", vd.Filename);
			xsltArgumentList.AddParam(GENERATOR, "", GENERATORVALUE);
			xsltArgumentList.AddParam(VERSION, "", Utils.GetVersionFromAssembly(Assembly.GetExecutingAssembly()));
			// The image is written before the try, so the finally can delete it whatever happens
			// in the transform.
			string tmpFilename = Utils.WriteStreamToTemporaryFile(Resolver.GetManifestResourceStream(BasePath() + reportInfo.BackgroundImage), reportInfo.TempDirectory);
			xsltArgumentList.AddParam(Backgroundimage, "", tmpFilename);
			try {
				xsltArgumentList = AddToArgumentList(xsltArgumentList);
				// Whatever list AddToArgumentList returns, even a new one, is what the transform
				// receives.
				return Utils.CreatePDF(Utils.CreateFO(vd, xslt, xsltArgumentList, resolver));
			}
			finally {
				// don't leave the temporary files around
				if (File.Exists(tmpFilename)) {
					File.Delete(tmpFilename);
				}
			}
		}

		/// <summary/>
		public virtual void GenerateAsFile(ViewgenDocument vd, ReportInfo reportInfo) {
			// A bare file name has no directory part, so nothing is created and the file is
			// written relative to the working directory.
			string target = Path.GetDirectoryName(reportInfo.OutputFilename);
			if (!string.IsNullOrEmpty(target)){
				Console.WriteLine(target);
				Directory.CreateDirectory(target);
			}
			File.WriteAllBytes(reportInfo.OutputFilename, GenerateAsPdf(vd, reportInfo));
		}
	}
}
