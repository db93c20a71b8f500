/*
 * Names a server through a raw string pointer, with optional authentication data behind another
 * caller-managed pointer.
 */
using System;
namespace com.ms.com.ILWrappers
{
	
	
	[System.Runtime.InteropServices.ComConversionLoss()]
	public struct COSERVERINFO
	{
		public uint dwReserved1;
		public nint pwszName;
		[System.Runtime.InteropServices.ComConversionLoss()]
		public nint pAuthInfo;
		public uint dwReserved2;
	}
}
