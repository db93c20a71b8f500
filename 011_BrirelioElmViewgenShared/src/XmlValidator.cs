/*
 * Builds one shared, compiled schema set from embedded XSD resources in three stages and uses it
 * to check documents. The stages add general SOAP and security schemas, then the 20051002 salary
 * schemas, then the 20090803 ones. ValidateDocument first rejects any document whose root
 * namespace no schema in the set targets. It then validates against the whole set, printing
 * warnings and throwing on the first error. The two listing methods report sorted target
 * namespaces and global element names from the same set.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// Validates XMLDocuments agains all of the XML-Schema inside this Assembly
	/// </summary>
	public class XmlValidator {
		/// <summary/>
		private static readonly XmlSchemaSet xmlSchemaSet;

		/// <summary>
		/// Runs once before first use; an exception here makes every later use of the type fail
		/// with TypeInitializationException.
		/// </summary>
		static XmlValidator() {
			xmlSchemaSet = new XmlSchemaSet();

			string baseResource =  @"Schema";
			XmlResourceResolver resolver = new XmlSchemaResolver(typeof(XmlValidator), baseResource);
			// Each stage below assigns a new resolver with its own resource prefix before adding
			// its schemas, so the order of these assignments and Add calls matters.
			xmlSchemaSet.XmlResolver = resolver;

			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ValidationType = ValidationType.Schema;
			settings.Schemas = xmlSchemaSet;
			// Lets the schema readers accept a DOCTYPE in these resources instead of throwing.
			settings.ProhibitDtd = false;
			settings.XmlResolver = resolver;

			xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(resolver.GetManifestResourceStream(baseResource + ".soap-envelope.xsd"),
				settings), null));
			xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(resolver.GetManifestResourceStream(baseResource + ".xmldsig-core-schema.xsd"), 
				settings), null));
			xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(resolver.GetManifestResourceStream(baseResource + ".oasis-200401-wss-wssecurity-secext-1.0.xsd"), 
				settings), null));

			xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(resolver.GetManifestResourceStream(baseResource + ".ws-addressing.xsd"), 
				settings), null));
			xmlSchemaSet.Add(XmlSchema.Read(XmlReader.Create(resolver.GetManifestResourceStream(baseResource + ".xenc-schema.xsd"), 
				settings), null));
			// Compiling here fixes the base stage before the resolver is replaced for the salary
			// schemas.
			xmlSchemaSet.Compile();

			// load sd schemas
			baseResource = @"Schema.sd20051002";
			resolver = new XmlSchemaResolver(typeof(XmlValidator), baseResource);
			xmlSchemaSet.XmlResolver = resolver;
			// Each reader carries its resource's URI, without which Mono resolves no include or import.
			xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.ResolveUri(null, baseResource + ".SalaryDeclarationServiceTypes.xsd").AbsoluteUri, resolver.GetManifestResourceStream(baseResource + ".SalaryDeclarationServiceTypes.xsd")), null));
			xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.ResolveUri(null, baseResource + ".SalaryDeclarationConsumerServiceTypes.xsd").AbsoluteUri, resolver.GetManifestResourceStream(baseResource + ".SalaryDeclarationConsumerServiceTypes.xsd")), null));
			xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.ResolveUri(null, baseResource + ".SalaryDeclarationTxAB.xsd").AbsoluteUri, resolver.GetManifestResourceStream(baseResource + ".SalaryDeclarationTxAB.xsd")), null));
			xmlSchemaSet.Compile();

			// load v3 schemas
			baseResource = @"Schema.sd20090803";
			resolver = new XmlSchemaResolver(typeof(XmlValidator), baseResource);
			xmlSchemaSet.XmlResolver = resolver;
			// Unlike the previous stage, this one loads no TxAB schema.
			xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.ResolveUri(null, baseResource + ".SalaryDeclarationServiceTypes.xsd").AbsoluteUri, resolver.GetManifestResourceStream(baseResource + ".SalaryDeclarationServiceTypes.xsd")), null));
			xmlSchemaSet.Add(XmlSchema.Read(new XmlTextReader(resolver.ResolveUri(null, baseResource + ".SalaryDeclarationConsumerServiceTypes.xsd").AbsoluteUri, resolver.GetManifestResourceStream(baseResource + ".SalaryDeclarationConsumerServiceTypes.xsd")), null));

			try {
				// Only this final compile is guarded; its failure is logged and rethrown with a
				// bare throw, which keeps the original stack trace.
				xmlSchemaSet.Compile();
			} catch(Exception ex) {
				ConsoleLogger l = new ConsoleLogger(ConsoleLogger.LEVEL_DISABLED);
				l.debug(ex.Message);
				throw; // re-throw the exception and let it bubble up
			}
		}

		/// <summary>
		/// returns the namespaces of all supported schemas
		/// </summary>
		/// <returns>the namespaces of all supported schemas</returns>
		public static string[] SupportedNamespaces() {
			// Each schema contributes its own target namespace, so several schemas sharing one
			// namespace give repeated entries.
			ArrayList tns = new ArrayList(xmlSchemaSet.Schemas());
			ArrayList returnValue = new ArrayList();
			for (int i = 0; i < tns.Count; ++i) {
				returnValue.Add(((XmlSchema) tns[i]).TargetNamespace);
			}
			returnValue.Sort();
			return (string[]) returnValue.ToArray(typeof(string));
		}

		/// <summary>
		/// returns all GlobalElements that are supported
		/// </summary>
		/// <returns>all GlobalElements that are supported</returns>
		public static string[] SupportGlobalElements() {
			ArrayList returnValue = new ArrayList();
			System.Collections.ICollection globalElements = xmlSchemaSet.GlobalElements.Names;
			foreach(XmlQualifiedName gen in globalElements) {
				// Each entry reads "Name in Namespace", and the list is then sorted with the
				// default comparer.
				returnValue.Add(gen.Name + " in " + gen.Namespace);
			}
			returnValue.Sort();
			return (string[]) returnValue.ToArray(typeof(string));
		}

		/// <summary>
		/// Warnings are only printed; an error is thrown, so Validate stops at the first one and
		/// the exception reaches the caller of ValidateDocument.
		/// </summary>
		private static void ValidationEventHandler(object sender, ValidationEventArgs e) {
			if (e.Severity == XmlSeverityType.Warning) {
				Console.Write("WARNING: ");
				Console.WriteLine(e.Message);
			} else if (e.Severity == XmlSeverityType.Error) {
				throw new XmlSchemaValidationException(e.Message);
			}
		}

		/// <summary>
		/// Validates an XMLdocument against the given schema
		/// </summary>
		/// <param name="xmlDocument">The document to test</param>
		public static void ValidateDocument(XmlDocument xmlDocument) {
			// first check if we can handle the namespace
			if (xmlDocument.DocumentElement == null) {
				// A document with no root element is also reported as a schema validation
				// exception, so callers handle one exception type.
				throw new System.Xml.Schema.XmlSchemaValidationException("Not an XML document");
			}
			string ns = xmlDocument.DocumentElement.NamespaceURI;
			bool nsSupported = false;
			// Only the root element's namespace is checked, by exact string match against each
			// schema's target namespace; nested elements from other namespaces are left to
			// Validate.
			foreach (XmlSchema schema in xmlSchemaSet.Schemas()) {
				if (ns == schema.TargetNamespace){
					nsSupported = true;
					break;
				}
			}

			if (!nsSupported) {
				throw new System.Xml.Schema.XmlSchemaValidationException("Validation could not be performed: No schema found.");
			}
			
			// Replaces whatever schema set the document had, then validates the whole document
			// against it.
			xmlDocument.Schemas = xmlSchemaSet;
			xmlDocument.Validate(ValidationEventHandler);
		}
	}
}
