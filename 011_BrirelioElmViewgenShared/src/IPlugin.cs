using System.Drawing.Imaging;
using System.IO;

namespace Brirelio.Elm.Viewgen.Shared {
	/// <summary>
	/// The interface every plug-in implements; the main program finds plug-ins by its name
	/// </summary>
	public interface IPlugin {
		/// <summary>The name given with -p</summary>
		string GetName();
		/// <summary>The plug-in's usage text</summary>
		string GetUsageString();
		/// <summary>The version of the documents the plug-in serves</summary>
		Version GetSupportedVersion();
		/// <summary>The version of the plug-in</summary>
		string GetVersion();
		/// <summary>Runs the plug-in on the document with the plug-in's own arguments</summary>
		void Invoke(ViewgenDocument vd, string[] args, TextWriter writer, ImageFormat imageFormat);
	}
}
