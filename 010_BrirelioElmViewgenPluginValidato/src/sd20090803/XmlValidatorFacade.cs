using System;
using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;
using CommandLine;
using System.Drawing.Imaging;


namespace Brirelio.Elm.Viewgen.Plugin.Validator.sd20090803
{
	/// <summary>
	/// Validates a ViewgenDocument against one of the supported schemas and
	/// optionally checks its signature
	/// </summary>
	public class XmlValidatorFacade : sd20051002.XmlValidatorFacade
	{
		
		/// <summary>
		/// Reuses all of the base behaviour and only changes the declared version, which also
		/// changes the namespace shown in the usage text.
		/// </summary>
		public override Version GetSupportedVersion ()
		{
			return (Version.NS20090803);
		}
	}
	
}
