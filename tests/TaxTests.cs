/*
 * Exercises the TaxAccountingReport and Barcode plugins on both sample versions: statements and
 * barcodes, person ranges and per-person files, canton languages, alignment, summary, specimen,
 * temp folders, signatures and usage output. One theory runs the barcode XSLT directly and
 * validates its payload, and another builds a long remark to force barcode scaling. Images turns
 * pdfimages output into page, width and height triples.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using Brirelio.Elm.Viewgen.Shared;
using Xunit;

namespace Viewgen.Tests {
	public class TaxTests {
		private const string Report = "TaxAccountingReport";
		// the width of the sample persons' barcodes
		private const int BarcodeWidth = 324;

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void ReportHoldsEveryStatementWithItsBarcode(string version) {
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"));
			string text = v.PdfText(version + "-" + Report + ".pdf");
			// Haldimanngrund is person 3, who has no tax salaries, so only three persons get
			// statements.
			foreach (string s in new[] { "Quirinus Zwahlenbach", "140000.00", "125493.70", "Ottilie Brunnhoferova", "9600.00", "63972.00", "Philippa Tschanzwiler", "33840.00" }) {
				Assert.Contains(s, text);
			}
			Assert.DoesNotContain("Haldimanngrund", text);
			List<int[]> images = Images(v, version + "-" + Report + ".pdf");
			// Four barcodes for three persons, because person 2 gets two, matching the two bcd_2_*
			// files of the Barcode test.
			Assert.Equal(4, images.FindAll(i => i[1] == BarcodeWidth).Count);
			Assert.Empty(Directory.GetFiles(Path.Combine(Path.GetTempPath(), "viewgen"), "bcdImage*"));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void RangeTakesOnlyThosePersons(string version) {
			// -b and -e are 1-based inclusive person indexes, so 2 to 2 keeps only Ottilie
			// Brunnhoferova.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-b", "2", "-e", "2", "-o", "r.pdf");
			string text = v.PdfText("r.pdf");
			Assert.Contains("Ottilie Brunnhoferova", text);
			Assert.DoesNotContain("Zwahlenbach", text);
			Assert.DoesNotContain("Tschanzwiler", text);
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void MultipleWritesOneFilePerPerson(string version) {
			// -m writes one PDF per person, named <output stem>_I<index>_pers_<employee
			// number>.pdf beside the -o path.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-m", "-o", "out/out.pdf");
			Assert.Contains("Quirinus Zwahlenbach", v.PdfText("out/out_I1_pers_E-1017.pdf"));
			Assert.Contains("Ottilie Brunnhoferova", v.PdfText("out/out_I2_pers_E-2203.pdf"));
			Assert.Contains("Philippa Tschanzwiler", v.PdfText("out/out_I4_pers_E-4005.pdf"));
			// Three files for four persons: person 3 gets only a message.
			Assert.Equal(3, Directory.GetFiles(v.InDir("out")).Length);
			Assert.Contains("No output generated for person 3", v.Output);
			// a slash in an employee number is left out of the file name
			File.WriteAllText(v.InDir("slash.xml"), File.ReadAllText(Viewgen.Data(version + ".xml")).Replace("E-2203", "E/2203"));
			Assert.Contains("Ottilie Brunnhoferova", v.Run("-p", Report, "-x", "slash.xml", "-m", "-b", "2", "-e", "2", "-o", "s/s.pdf").PdfText("s/s_I2_pers_E2203.pdf"));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void CantonMappingChoosesTheFormsLanguage(string version) {
			// -e 2 alone covers persons 1 and 2; with "fr" the ZH person keeps the German form
			// while the BE person's salary and annuity forms are French, and "all-it" gives
			// Italian.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-c", "fr", "-e", "2", "-o", "fr.pdf");
			string text = v.PdfText("fr.pdf");
			Assert.Contains("Lohnausweis", text); // ZH
			Assert.Contains("Certificat de salaire", text); // BE
			Assert.Contains("Attestation de rentes", text);
			Assert.Contains("Certificato di salario", v.Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-c", "all-it", "-e", "1", "-o", "it.pdf").PdfText("it.pdf"));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void AlignmentRightMovesTheAddress(string version) {
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-g", "RIGHT", "-e", "1", "-o", "a.pdf");
			// Relies on pdftotext -layout turning horizontal position into leading spaces: with
			// RIGHT the name line is indented while the period line starts at the margin, and
			// without -g the name starts at the margin.
			string[] lines = v.PdfText("a.pdf").Split('\n');
			Assert.StartsWith(" ", Array.Find(lines, l => l.Contains("Quirinus Zwahlenbach")));
			Assert.StartsWith("Periode", Array.Find(lines, l => l.Contains("2008-01-01")));
			Assert.StartsWith("Quirinus", Array.Find(v.Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-e", "1", "-o", "l.pdf").PdfText("l.pdf").Split('\n'), l => l.Contains("Quirinus Zwahlenbach")));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void SummaryPageListsTheStatements(string version) {
			// -u adds a summary page, so five images of width 210 are the four statement pages
			// plus the summary.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-u", "-o", "s.pdf");
			string text = v.PdfText("s.pdf");
			Assert.Contains("Zusammenstellung", text);
			Assert.Contains("265000.00", text); // the sum of the gross incomes (8.)
			Assert.Equal(5, Images(v, "s.pdf").FindAll(i => i[1] == 210).Count); // a background on each page
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void SpecimenChangesTheBackground(string version) {
			// -s swaps the normal background (210 by 297 in pdfimages) for the specimen one (297
			// by 420).
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-s", "-e", "1", "-o", "s.pdf");
			List<int[]> images = Images(v, "s.pdf");
			Assert.Contains(images, i => i[1] == 297 && i[2] == 420);
			Assert.DoesNotContain(images, i => i[1] == 210 && i[2] == 297);
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void TempDirectoryIsUsedAndLeftEmpty(string version) {
			// The -t folder is taken relative to the working folder; it must exist after the run
			// and be empty.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-t", "tmp/x", "-o", "t.pdf");
			Assert.Contains("Ottilie Brunnhoferova", v.PdfText("t.pdf"));
			Assert.Empty(Directory.GetFileSystemEntries(v.InDir("tmp/x")));
			// an empty temporary directory is the working folder
			Assert.Contains("Ottilie Brunnhoferova", v.Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-t", "", "-o", "e.pdf").PdfText("e.pdf"));
			// GetFiles lists no directories, so tmp is not counted; the run with an empty -t must
			// leave no stray files here.
			Assert.Equal(new[] { "e.pdf", "t.pdf" }, Names(v.Dir));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void RangeOutsideThePersonsOrWithoutTaxSalariesGivesNoReport(string version) {
			// The samples hold four persons, so -b 5 is rejected; rerunning the same instance
			// replaces Output.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-b", "5");
			Assert.Contains("startIndex and endIndex must be in the range of 1-4", v.Output);
			v.Run("-p", Report, "-x", Viewgen.Data(version + ".xml"), "-b", "3", "-e", "3");
			Assert.Contains("No output generated (no persons or tax salaries available).", v.Output);
			Assert.Empty(Directory.GetFiles(v.Dir, "*.pdf"));
		}

		[Fact]
		public void SignatureStateIsShown() {
			// A signed sample shows the signer; changing one amount afterwards must give the
			// broken state, matched only up to "ung" before its umlaut.
			Viewgen v = new Viewgen().Run("-p", Report, "-x", Viewgen.Data("sd20051002-signed.xml"), "-e", "1", "-o", "signed.pdf");
			string text = v.PdfText("signed.pdf");
			Assert.Contains("Digital signiert", text);
			Assert.Contains("Viewgen Test Signer", text);
			File.WriteAllText(v.InDir("changed.xml"), File.ReadAllText(Viewgen.Data("sd20051002-signed.xml")).Replace("140000.00", "140001.00"));
			Assert.Contains("Signatur ung", v.Run("-p", Report, "-x", "changed.xml", "-e", "1", "-o", "changed.pdf").PdfText("changed.pdf"));
			Assert.Contains("Nicht signiert", v.Run("-p", Report, "-x", Viewgen.Data("sd20051002.xml"), "-e", "1", "-o", "unsigned.pdf").PdfText("unsigned.pdf"));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void BarcodeWritesAnImagePerStatement(string version) {
			// For the Barcode plugin -o names a folder, and each statement becomes
			// bcd_<person>_<n>_<n>.jpeg; -i limits to one person, -f picks PNG and -r replaces the
			// bcd prefix.
			Viewgen v = new Viewgen().Run("-p", "Barcode", "-x", Viewgen.Data(version + ".xml"), "-o", "img");
			Assert.Equal(new[] { "bcd_1_0_1.jpeg", "bcd_2_0_1.jpeg", "bcd_2_1_0.jpeg", "bcd_4_0_1.jpeg" }, Names(v.InDir("img")));
			v.Run("-p", "Barcode", "-x", Viewgen.Data(version + ".xml"), "-i", "2", "-f", "PNG", "-r", "p", "-o", "one");
			Assert.Equal(new[] { "p_2_0_1.png", "p_2_1_0.png" }, Names(v.InDir("one")));
		}

		[Theory]
		[InlineData("sd20051002")]
		[InlineData("sd20090803")]
		public void PayloadValidatesInEachBarcodeType(string version) {
			// The resolver reads the embedded resources of the assembly holding IPlugin, so the
			// stylesheet and any file it includes load from there.
			XmlResourceResolver resolver = new XmlResourceResolver(typeof(IPlugin));
			XslCompiledTransform xslt = new XslCompiledTransform();
			xslt.Load(new XmlTextReader(resolver.GetManifestResourceStream("Xsl." + version + ".reports.tax.TaxAccountingBcdTrans.xsl")), XsltSettings.Default, resolver);
			ViewgenDocument doc = new ViewgenDocument(Viewgen.Data(version + ".xml"));
			// person 1 has free texts and a salary, person 2 an annuity
			foreach (string type in new[] { "TaxSalary", "TaxSalaryReduced", "TaxAnnuity" }) {
				XsltArgumentList arguments = new XsltArgumentList();
				arguments.AddParam("TaxIndex", "", 1);
				arguments.AddParam("BarcodeType", "", type);
				arguments.AddParam("SysV", "", "001");
				arguments.AddParam("SID", "", "000");
				arguments.AddParam("Uid", "", "");
				arguments.AddParam("Hrrc", "", "Gruenwalder Feinmechanik AG");
				arguments.AddParam("Zip", "", "8406");
				StringWriter payload = new StringWriter();
				// Each transform sees one person element alone: index 0 for both salary types,
				// index 1 for the annuity.
				xslt.Transform(new XmlTextReader(new StringReader(doc.GetPersons()[type == "TaxAnnuity" ? 1 : 0].OuterXml)), arguments, payload);
				XmlDocument tx = new XmlDocument();
				tx.LoadXml(payload.ToString());
				// The payload must pass schema validation and end in an element named after the
				// requested type; only the full TaxSalary form carries person 1's free text.
				XmlValidator.ValidateDocument(tx);
				Assert.Equal(type, tx.DocumentElement.LastChild.LocalName);
				Assert.Equal(type == "TaxSalary", payload.ToString().Contains("Gratis-Parkplatz"));
			}
		}

		[Theory]
		[InlineData("sd20051002", "TaxAccountingReport", "Plug-In Tax Accounting report (TaxAccountingReport)")]
		[InlineData("sd20090803", "TaxAccountingReport", "Plug-In Tax Accounting report (TaxAccountingReport)")]
		[InlineData("sd20051002", "Barcode", "Plug-In Barcode (Barcode)")]
		[InlineData("sd20090803", "Barcode", "Plug-In Barcode (Barcode)")]
		public void UnknownArgumentPrintsTheUsage(string version, string plugin, string usage) {
			Viewgen v = new Viewgen().Run("-p", plugin, "-x", Viewgen.Data(version + ".xml"), "--bogus");
			Assert.Contains("Invalid parameters for specified plugin:", v.Output);
			// Substring(2) turns "sd20051002" into "20051002", the version part of the namespace.
			Assert.Contains(usage + ", version 1.0.0.0, namespace http://www.brirelio.ch/schema/sd/" + version.Substring(2) + "/SalaryDeclaration", v.Output);
			Assert.Empty(Directory.GetFileSystemEntries(v.Dir));
		}

		// A payload near the size limit gives a barcode taller than 170 px (57 rows of 3 px), which is
		// scaled to 170 px and turned into a 1-bit image.
		[Fact]
		public void TallBarcodeIsScaledToOneBit170Px() {
			Viewgen v = new Viewgen();
			StringBuilder remark = new StringBuilder();
			// A linear congruential generator seeded with 1 makes the 400-character remark
			// identical on every run; (x >> 16) % 37 picks from the 26 letters, space and 10
			// digits.
			long x = 1;
			for (int i = 0; i < 400; i++) {
				x = (x * 1103515245 + 12345) % 2147483648;
				remark.Append("abcdefghijklmnopqrstuvwxyz 0123456789"[(int)(x >> 16) % 37]);
			}
			File.WriteAllText(v.InDir("tall.xml"), File.ReadAllText(Viewgen.Data("sd20051002.xml"))
				.Replace("Geschaeftsfahrzeug ganzjaehrig zur Verfuegung", remark.ToString()));
			v.Run("-p", "Barcode", "-x", "tall.xml", "-i", "1", "-f", "PNG");
			byte[] png = File.ReadAllBytes(v.InDir("bcd_1_0_1.png"));
			// A PNG starts with an 8-byte signature and the IHDR length and type, so bytes 20 to
			// 23 hold the big-endian height and byte 24 the bit depth.
			Assert.Equal(170, (png[20] << 24) | (png[21] << 16) | (png[22] << 8) | png[23]); // IHDR height
			Assert.Equal(1, png[24]); // bit depth
			Assert.True(png.Length > 1000, "a blank 1-bit image of that size takes about 200 bytes");
			v.Run("-p", Report, "-x", "tall.xml", "-e", "1", "-o", "tall.pdf");
			Assert.Contains(Images(v, "tall.pdf"), i => i[1] == BarcodeWidth && i[2] == 170);
		}

		private static string[] Names(string dir) {
			string[] names = Array.ConvertAll(Directory.GetFiles(dir), Path.GetFileName);
			// Ordinal sorting makes the order independent of file system and culture, so it
			// compares directly with the expected arrays.
			Array.Sort(names, StringComparer.Ordinal);
			return names;
		}

		// page, width and height of each image in the PDF, read with pdfimages -list
		private static List<int[]> Images(Viewgen v, string pdf) {
			List<int[]> images = new List<int[]>();
			string[] lines = v.PdfImages(pdf).Split('\n');
			// pdfimages -list prints a header and a dashed rule first, so parsing starts at the
			// third line; columns 0, 3 and 4 are page, width and height, and shorter lines such as
			// the trailing empty one are skipped.
			for (int i = 2; i < lines.Length; i++) {
				string[] c = lines[i].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (c.Length > 4) {
					images.Add(new[] { int.Parse(c[0]), int.Parse(c[3]), int.Parse(c[4]) });
				}
			}
			return images;
		}
	}
}
