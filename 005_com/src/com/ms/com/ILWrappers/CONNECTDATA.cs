/*
 * Pairs a connected sink, marshaled as IUnknown, with its advise cookie.
 */
namespace com.ms.com.ILWrappers
{
	public struct CONNECTDATA
	{
		[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
		public object pUnk;
		public uint dwCookie;
	}
}
