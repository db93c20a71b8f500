/*
 * Runs report plugins through the Viewgen wrapper and checks what pdftotext and pdfimages read
 * back from the PDFs. One theory checks each report's company header, persons and grand total on
 * both sample versions. The facts cover the language and output options, a document stripped of
 * its KTG data, the specimen background and an unknown argument.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Viewgen.Tests {
	public class ReportTests {
		/// <summary>
		/// Each row gives the plugin, the sample version, a heading regex, space-separated names
		/// that must all appear, one name that must not (empty skips that check) and the grand
		/// total; in FakReport rows the heading is a canton or person subtotal, where " +" matches
		/// the spaces pdftotext -layout puts between label and amount.
		/// </summary>
		[Theory]
		[InlineData("KtgReport", "20051002", "KTG-Lohnmeldung", "Zwahlenbach Brunnhoferova", "Haldimanngrund", "220'600.00")]
		[InlineData("KtgReport", "20090803", "KTG-Lohnmeldung", "Zwahlenbach Brunnhoferova", "Haldimanngrund", "220'600.00")]
		[InlineData("UvgReport", "20051002", "UVG-Lohnmeldung", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "260'400.00")]
		[InlineData("UvgReport", "20090803", "UVG-Lohnmeldung", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "260'400.00")]
		[InlineData("UvgzReport", "20051002", "UVGZ-Lohnmeldung", "Zwahlenbach Brunnhoferova", "Tschanzwiler", "22'600.00")]
		[InlineData("UvgzReport", "20090803", "UVGZ-Lohnmeldung", "Zwahlenbach Brunnhoferova", "Tschanzwiler", "22'600.00")]
		[InlineData("AhvReport", "20051002", "AHV-Lohnmeldung", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "266'200.00")]
		[InlineData("AhvReport", "20090803", "AHV-Lohnmeldung", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "266'200.00")]
		[InlineData("AhvFreeReport", "20051002", "AHV-freie Personen", "Zwahlenbach Tschanzwiler", "Brunnhoferova", "18'600.00")]
		[InlineData("AhvFreeReport", "20090803", "AHV-freie Personen", "Zwahlenbach Tschanzwiler", "Brunnhoferova", "18'600.00")]
		[InlineData("FakReport", "20051002", "Total ZH +212'200.00", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "283'000.00")]
		[InlineData("FakReport", "20090803", "Total BE +70'800.00", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "283'000.00")]
		[InlineData("FakDetailedReport", "20090803", "Total Brunnhoferova +72'000.00", "Zwahlenbach Brunnhoferova Haldimanngrund Tschanzwiler", "", "283'000.00")]
		public void ReportListsCompanyPersonsAndTotal(string report, string version, string heading, string persons, string absent, string total) {
			// Without -o the PDF is written to the working folder as sd<version>-<plugin>.pdf, the
			// name read on the next line.
			Viewgen v = new Viewgen().Run("-p", report, "-x", Viewgen.Data("sd" + version + ".xml"));
			string text = v.PdfText("sd" + version + "-" + report + ".pdf");
			Assert.Matches(heading, text);
			Assert.Contains("Gruenwalder Feinmechanik AG", text);
			Assert.Contains("8406 Winterthur", text);
			foreach (string person in persons.Split(' ')) {
				Assert.Contains(person, text);
			}
			if (absent.Length > 0) {
				Assert.DoesNotContain(absent, text);
			}
			// Between "Total" and the amount only non-letters on the same line may occur, so a
			// subtotal such as "Total ZH" cannot satisfy this; the dots in the amount match any
			// character.
			Assert.Matches("Total +[^A-Za-z\\n]*" + total, text);
		}

		[Fact]
		public void LanguageAndOutputOptionsGiveFrenchTitleInTheNamedFolder() {
			// The run starts in a fresh folder, so it must create sub/dir itself to write there.
			Viewgen v = new Viewgen().Run("-p", "KtgReport", "-x", Viewgen.Data("sd20051002.xml"), "-l", "FR", "-o", "sub/dir/out.pdf");
			Assert.Contains("Déclaration des salaires AMC", v.PdfText("sub/dir/out.pdf"));
		}

		[Fact]
		public void DocumentWithoutTheReportsDataGivesNoPdf() {
			Viewgen v = new Viewgen();
			string xml = File.ReadAllText(Viewgen.Data("sd20090803.xml"));
			// Removes every KTG-AMC or KTG-AMC-Salaries element with its leading whitespace;
			// Singleline lets .*? cross lines, the lazy match stops at the first closing tag, and
			// [ >] keeps longer element names from matching.
			File.WriteAllText(v.InDir("noktg.xml"), Regex.Replace(xml, @"\s*<KTG-AMC(-Salaries)?[ >].*?</KTG-AMC(-Salaries)?>", "", RegexOptions.Singleline));
			v.Run("-p", "KtgReport", "-x", "noktg.xml");
			Assert.Contains("No output generated: the document holds no KTG data for the KTG Report.", v.Output);
			Assert.Empty(Directory.GetFiles(v.Dir, "*.pdf"));
		}

		[Fact]
		public void SpecimenOptionUsesTheSpecimenBackground() {
			Viewgen v = new Viewgen().Run("-p", "UvgReport", "-x", Viewgen.Data("sd20051002.xml"), "-s", "-o", "s.pdf");
			// the specimen placeholder is 10x14 pixels, the default background 20x28
			Assert.Matches(@"image\s+10\s+14\s", v.PdfImages("s.pdf"));
		}

		[Fact]
		public void UnknownArgumentPrintsTheReportsUsage() {
			Viewgen v = new Viewgen().Run("-p", "AhvFreeReport", "-x", Viewgen.Data("sd20090803.xml"), "--nope");
			Assert.Contains("Invalid parameters for specified plugin:", v.Output);
			Assert.Contains("Plug-In AHV-free persons report (AhvFreeReport), version 1.0.0.0, namespace http://www.brirelio.ch/schema/sd/20090803/SalaryDeclaration", v.Output);
			Assert.Contains("-l, --language", v.Output);
			Assert.Empty(Directory.GetFiles(v.Dir, "*.pdf"));
		}
	}
}
