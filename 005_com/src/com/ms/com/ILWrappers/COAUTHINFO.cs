/*
 * Carries authentication and authorization settings for native calls; the principal name and
 * identity data are raw pointers the caller manages.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComConversionLoss()]
	public struct COAUTHINFO
	{
		public uint dwAuthnSvc;
		public uint dwAuthzSvc;
		public nint pwszServerPrincName;
		public uint dwAuthnLevel;
		public uint dwImpersonationLevel;
		[System.Runtime.InteropServices.ComConversionLoss()]
		public nint pAuthIdentityData;
		public uint dwCapabilities;
	}
}
