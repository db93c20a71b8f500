/*
 * Runs the Anonymizer plugin end to end on two versions of a sample declaration. It checks the
 * written document, the handing of an anonymized copy to another plugin, and the rejection of
 * unknown arguments. Each theory builds a fresh Viewgen helper and runs the tool with plugin
 * arguments. It then reads the result files through InDir or the captured Output.
 */
using System.IO;
using Xunit;

namespace Viewgen.Tests {
	public class AnonymizerTests {
		// the persons' names and numbers in tests/data (the company's own data stays)
		private static readonly string[] Personal = {
			"Zwahlenbach", "Quirinus", "Brunnhoferova", "Ottilie", "Haldimanngrund", "Severin", "Tschanzwiler", "Philippa",
			"612.61.417.113", "756.3047.5009.62", "338.85.219.461", "477.42.803.228", "E-1017", "E-2203", "E-3391", "E-4005",
			"1961-04-17", "Rebhalde 7", "Kramgasse 61"
		};

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void WritesAValidAnonymizedCopy(string version) {
			// Without -f, the output is expected under the input's base name plus -anonymized.xml,
			// in the directory that InDir names.
			Viewgen v = new Viewgen().Run("-p", "Anonymizer", "-x", Viewgen.Data(version + ".xml"));
			string xml = File.ReadAllText(v.InDir(version + "-anonymized.xml"));
			foreach (string s in Personal) {
				Assert.DoesNotContain(s, xml);
			}
			// Replaced last names take the form Lastname plus a number, while the income figure
			// and the company's register name must stay as they were.
			Assert.Contains("<Lastname>Lastname2</Lastname>", xml);
			Assert.Contains("<AHV-AVS-Income>148600.00</AHV-AVS-Income>", xml);
			Assert.Contains("<HR-RC-Name>Gruenwalder Feinmechanik AG</HR-RC-Name>", xml);
			// The bare file name relies on this run resolving paths against the same directory
			// that InDir names.
			Assert.Contains("Document successfully validated!", v.Run("-p", "Validator", "-x", version + "-anonymized.xml").Output);

			v.Run("-p", "Anonymizer", "-x", Viewgen.Data(version + ".xml"), "-f", "other.xml");
			// Anonymization must be deterministic: the copy written with -f has to match the first
			// output character for character.
			Assert.Equal(xml, File.ReadAllText(v.InDir("other.xml")));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void AnonymizeOptionHandsTheAnonymizedDocumentToThePlugin(string version) {
			Viewgen v = new Viewgen();
			File.Copy(Viewgen.Data(version + ".xml"), v.InDir("doc.xml"));
			// With -a, the report plugin must see only anonymized names, and the last assertion
			// checks that doc.xml itself is left unchanged.
			v.Run("-p", "KtgReport", "-a", "-x", "doc.xml");
			string text = v.PdfText("doc-KtgReport.pdf");
			Assert.Contains("Lastname1", text);
			Assert.DoesNotContain("Zwahlenbach", text);
			Assert.Equal(File.ReadAllText(Viewgen.Data(version + ".xml")), File.ReadAllText(v.InDir("doc.xml")));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void UnknownArgumentPrintsTheUsage(string version) {
			Viewgen v = new Viewgen().Run("-p", "Anonymizer", "-x", Viewgen.Data(version + ".xml"), "--bogus");
			Assert.Contains("Invalid parameters for specified plugin:", v.Output);
			// Substring(2) drops the sd prefix, so sd20090803 gives the 20090803 segment of the
			// expected namespace.
			Assert.Contains("Plug-In Anonymizer (Anonymizer), version 1.0.0.0, namespace http://www.brirelio.ch/schema/sd/" + version.Substring(2) + "/SalaryDeclaration", v.Output);
			Assert.Contains("-f, --outputFilename", v.Output);
			// A rejected argument list must stop the run before any output file is written.
			Assert.False(File.Exists(v.InDir(version + "-anonymized.xml")));
		}
	}
}
