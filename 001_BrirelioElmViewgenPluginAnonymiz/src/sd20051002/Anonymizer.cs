/*
 * Anonymizes a ViewgenDocument in place: it picks an embedded XSLT stylesheet from the document's
 * version, transforms the document into a string buffer, then reloads the document from that
 * output.
 */
using System;
using System.Xml;
using System.Xml.Xsl;

using Brirelio.Elm.Viewgen.Shared;
using System.IO;

namespace Brirelio.Elm.Viewgen.Plugin.Anonymizer.sd20051002
{
	public class Anonymizer
	{
		private static readonly XmlResourceResolver resolver = new XmlResourceResolver(typeof(AbstractPlugin));
		private static readonly XslCompiledTransform xslt = new XslCompiledTransform();
		private static string XSL;

		public void Anonymize(ViewgenDocument vd)
		{
			XSL = @"Xsl." + VersionUtils.PackageFromVersion(vd.Version) + ".anonymize.makeAnonymous.xsl";
			StringWriter tmpOut = new StringWriter();
			XmlTextWriter tmpWriter = new XmlTextWriter(tmpOut);

			// Create the compiled stylesheet object
			xslt.Load(new XmlTextReader(resolver.GetManifestResourceStream(Anonymizer.XSL)), XsltSettings.Default, resolver);
            
			// Perform the transformation.
			xslt.Transform(vd, tmpWriter);

			// Reloading replaces the document's content, which is why the transform first writes
			// to a separate buffer rather than into vd.
			vd.Load(new XmlTextReader(new StringReader(tmpOut.ToString())));
		}
	}
}
