/*
 * Runs the Validator plugin on the samples and on copies altered in one place, checking schema
 * errors, the namespace and root-element listing, signature results and usage text. One fact reads
 * the sd20051002 sample through the XmlSerializer binding types instead.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Brirelio.Elm.Viewgen.Shared.Schema.sd20051002.Binding.SalaryDeclarationServiceTypes;
using Xunit;

namespace Viewgen.Tests {
	public class ValidatorTests {
		/// <summary>A copy of a sample with one text replaced, as doc.xml in the run's folder</summary>
		private static Viewgen WithChangedSample(string sample, string from, string to) {
			Viewgen v = new Viewgen();
			string text = File.ReadAllText(Viewgen.Data(sample));
			// Fails at once if the text is missing, so a test cannot pass on an unchanged copy.
			Assert.Contains(from, text);
			File.WriteAllText(v.InDir("doc.xml"), text.Replace(from, to));
			return v;
		}

		[Theory]
		[InlineData("sd20051002.xml")]
		[InlineData("sd20090803.xml")]
		public void SampleValidates(string sample) {
			Viewgen v = new Viewgen().Run("-p", "Validator", "-x", Viewgen.Data(sample));
			Assert.Contains("Document successfully validated!", v.Output);
			Assert.DoesNotContain("ERROR", v.Output);
		}

		[Theory]
		[InlineData("<AHV-AVS-Income>148600.00</AHV-AVS-Income>", "<AHV-AVS-Income>a lot</AHV-AVS-Income>", "AHV-AVS-Income")]
		[InlineData("<Lastname>Zwahlenbach</Lastname>", "<Lastname>Zwahlenbach</Lastname><Nickname>Q</Nickname>", "Nickname")]
		public void WrongValueOrUnknownElementIsAnError(string from, string to, string named) {
			Viewgen v = WithChangedSample("sd20051002.xml", from, to).Run("-p", "Validator", "-x", "doc.xml");
			Assert.Contains("XmlSchemaValidationException", v.Output);
			Assert.Matches("ERROR: .*" + named, v.Output);
			Assert.DoesNotContain("successfully validated", v.Output);
		}

		[Fact]
		public void ListShowsNamespacesThenOwnRootElements() {
			string output = new Viewgen().Run("-p", "Validator", "-x", Viewgen.Data("sd20051002.xml"), "-l").Output;
			int namespaces = output.IndexOf("Supported target namespaces:");
			int roots = output.IndexOf("Supported root elements (only Brirelio specific elements are listed):");
			// Namespaces must come before root elements; the whole output serves as the failure
			// message.
			Assert.True(namespaces >= 0 && roots > namespaces, output);
			// Namespaces of both versions are listed, while the root list holds DeclareSalary with
			// its namespace and no Envelope entry.
			Assert.Contains("  http://www.brirelio.ch/schema/sd/20090803/SalaryDeclarationContainer", output.Substring(namespaces, roots - namespaces));
			Assert.Contains("  DeclareSalary in http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationServiceTypes", output.Substring(roots));
			Assert.DoesNotContain("Envelope in", output);
			Assert.Contains("Document successfully validated!", output);
		}

		[Fact]
		public void SignatureIsValidBrokenOrMissing() {
			Viewgen v = new Viewgen().Run("-p", "Validator", "-x", Viewgen.Data("sd20051002-signed.xml"), "-s");
			Assert.Contains("Document successfully validated!", v.Output);
			// A valid signature reports the certificate's subject and issuer; a changed amount
			// gives Broken with both empty, and an unsigned document gives NoSignature.
			Assert.Matches("Result: Valid / Subject: .*CN=Viewgen Test Signing Certificate.* / Issuer: .*CN=Viewgen Test Signing Certificate", v.Output);

			v = WithChangedSample("sd20051002-signed.xml", "<AHV-AVS-Income>148600.00</AHV-AVS-Income>", "<AHV-AVS-Income>148601.00</AHV-AVS-Income>");
			Assert.Contains("Result: Broken / Subject:  / Issuer: ", v.Run("-p", "Validator", "-x", "doc.xml", "-s").Output);

			v = new Viewgen().Run("-p", "Validator", "-x", Viewgen.Data("sd20090803.xml"), "-s");
			Assert.Contains("Result: NoSignature / Subject:  / Issuer: ", v.Output);
		}

		[Fact]
		public void UnknownArgumentPrintsUsage() {
			// The usage lists the plugin's own options, such as -s, and no validation runs.
			Viewgen v = new Viewgen().Run("-p", "Validator", "-x", Viewgen.Data("sd20051002.xml"), "-z");
			Assert.Contains("Invalid parameters for specified plugin:", v.Output);
			Assert.Contains("Plug-In Validator (Validator), version 1.0.0.0, namespace http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration", v.Output);
			Assert.Contains("-s, --signature", v.Output);
			Assert.DoesNotContain("validated", v.Output);
		}

		[Fact]
		public void BindingReadsTheSalaryDeclaration() {
			XmlDocument doc = new XmlDocument();
			doc.Load(Viewgen.Data("sd20051002.xml"));
			XmlNode element = doc.GetElementsByTagName("SalaryDeclaration", "http://www.brirelio.ch/schema/sd/20051002/SalaryDeclarationContainer")[0];
			// XmlSerializer reads the element through an XmlNodeReader; AHVAVSOpenSpecified is the
			// serializer's flag separating an absent optional value from a real 0.
			SalaryDeclarationType declaration = (SalaryDeclarationType) new XmlSerializer(typeof(SalaryDeclarationType)).Deserialize(new XmlNodeReader(element));
			Assert.Equal("Gruenwalder Feinmechanik AG", declaration.Company.CompanyDescription.Name.HRRCName);
			Assert.Equal(4, declaration.Company.Staff.Length);
			PersonType person = declaration.Company.Staff[0];
			Assert.Equal("Zwahlenbach", person.Particulars.Lastname);
			Assert.Equal(148600.00m, person.AHVAVSSalaries[0].AHVAVSIncome);
			Assert.True(person.AHVAVSSalaries[0].AHVAVSOpenSpecified);
			Assert.Equal(1800.00m, person.AHVAVSSalaries[0].AHVAVSOpen);
			// The third person has no tax salaries, so the array stays null rather than empty.
			Assert.Null(declaration.Company.Staff[2].TaxSalaries);
		}
	}
}
