/*
 * Exercises the tool's top-level command handling: the version listing, help and hints when the
 * plugin option is missing, errors for absent or non-ELM input, usage for an unknown plugin, and
 * logging to a file. Most tests run the tool through the Viewgen helper and match fragments of its
 * captured Output. The PDF test instead calls Utils.CreatePDF directly.
 */
using System.IO;
using System.Xml;
using Brirelio.Elm.Viewgen.Shared;
using Xunit;

namespace Viewgen.Tests {
	public class ProgramTests {
		/// <summary>
		/// Filled with a version such as 20051002, this gives the container namespace that lets a
		/// near-empty document pass the ELM check.
		/// </summary>
		private const string Container = "http://www.brirelio.ch/schema/sd/{0}/SalaryDeclarationContainer";

		[Fact]
		public void VersionListsTheAssembliesAndExitsZero() {
			Viewgen v = new Viewgen().Run("--version");
			Assert.Equal(0, v.ExitCode);
			Assert.Contains("Assembly: Brirelio.Elm.Viewgen.Shared", v.Output);
			Assert.Contains("Assembly: CommandLine", v.Output);
			// Trim drops trailing line breaks, so EndsWith can match the last assembly and its
			// version, joined by a bare \n.
			Assert.EndsWith("Assembly: viewgen\nVersion: 1.0.0.0", v.Output.Trim());
		}

		[Fact]
		public void MissingPluginPrintsHelpAndHints() {
			Viewgen v = new Viewgen().Run("-x", "doc.xml");
			Assert.Contains("Viewgen.NET, version", v.Output);
			Assert.Contains("Copyright (C) 2009 Brirelio", v.Output);
			Assert.Contains("-p, --plugin", v.Output);
			Assert.Contains("Something might be wrong with the order of your arguments!", v.Output);
			Assert.Contains("Hint: Put required arguments first.", v.Output);
		}

		[Fact]
		public void MissingOrForeignDocumentIsAnError() {
			Viewgen v = new Viewgen().Run("-p", "X", "-x", "missing.xml");
			Assert.Contains("ERROR: XML-File 'missing.xml' does not exist!", v.Output);
			// A well-formed file with a foreign root passes the existence check and must fail the
			// document-type check instead.
			File.WriteAllText(v.InDir("other.xml"), "<other/>");
			Assert.Contains("ERROR: Not a valid ELM document", v.Run("-p", "X", "-x", "other.xml").Output);
		}

		[Theory]
		[InlineData("20051002")]
		[InlineData("20090803")]
		public void UnknownPluginPrintsEveryPluginsUsage(string version) {
			Viewgen v = new Viewgen();
			// Only the root element is written. Both plugin versions' usages are expected
			// whichever version the document has, since NoSuchPlugin matches no plugin.
			File.WriteAllText(v.InDir("doc.xml"), "<SalaryDeclaration xmlns='" + string.Format(Container, version) + "'/>");
			v.Run("-p", "NoSuchPlugin", "-x", "doc.xml");
			Assert.Contains("-p, --plugin", v.Output);
			Assert.Contains("Plug-In Anonymizer (Anonymizer), version 1.0.0.0, namespace http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration", v.Output);
			Assert.Contains("Plug-In Anonymizer (Anonymizer), version 1.0.0.0, namespace http://www.brirelio.ch/schema/sd/20090803/SalaryDeclaration", v.Output);
		}

		[Theory]
		[InlineData("--log")]
		[InlineData("-log")]
		public void LogWritesCommandLineAndOutputToLogFile(string log) {
			Viewgen v = new Viewgen().Run("-p", "Validator", "-x", Viewgen.Data("sd20051002.xml"), log);
			string logged = File.ReadAllText(v.InDir("viewgen.log"));
			Assert.Contains("viewgen.exe", logged);
			Assert.Contains("Document successfully validated!", logged);
			// With logging on, plugin output is expected in viewgen.log and no longer in the
			// captured console output.
			Assert.DoesNotContain("Document successfully validated!", v.Output);
		}

		[Fact]
		public void CreatePdfRendersXslFo() {
			XmlDocument fo = new XmlDocument();
			// A single A4 page holding one text block, so the rendered PDF's text can be searched
			// for that block.
			fo.LoadXml("<fo:root xmlns:fo='http://www.w3.org/1999/XSL/Format'><fo:layout-master-set>"
				+ "<fo:simple-page-master master-name='A4' page-height='29.7cm' page-width='21cm'><fo:region-body/></fo:simple-page-master>"
				+ "</fo:layout-master-set><fo:page-sequence master-reference='A4'><fo:flow flow-name='xsl-region-body'>"
				+ "<fo:block>Salary declaration</fo:block></fo:flow></fo:page-sequence></fo:root>");
			Viewgen v = new Viewgen();
			File.WriteAllBytes(v.InDir("out.pdf"), Utils.CreatePDF(fo));
			Assert.Contains("Salary declaration", v.PdfText("out.pdf"));
		}
	}
}
