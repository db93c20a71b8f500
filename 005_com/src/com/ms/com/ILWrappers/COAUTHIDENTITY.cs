/*
 * Lays out an authentication identity for native calls: user, domain and password are raw
 * pointers, each paired with its length, whose memory the caller allocates and frees.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComConversionLoss()]
	public struct COAUTHIDENTITY
	{
		[System.Runtime.InteropServices.ComConversionLoss()]
		public nint user;
		public uint userLength;
		[System.Runtime.InteropServices.ComConversionLoss()]
		public nint domain;
		public uint domainLength;
		[System.Runtime.InteropServices.ComConversionLoss()]
		public nint password;
		public uint passwordLength;
		public uint flags;
	}
}
