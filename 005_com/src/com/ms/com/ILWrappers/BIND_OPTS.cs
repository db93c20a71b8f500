/*
 * Holds bind options for IBindCtx; cbStruct carries the structure's size in bytes.
 */
namespace com.ms.com.ILWrappers
{
	[System.Runtime.InteropServices.ComConversionLoss()]
	public struct BIND_OPTS
	{
		public uint cbStruct;
		public uint grfFlags;
		public uint grfMode;
		[System.Runtime.InteropServices.ComConversionLoss()]
		public uint dwTickCountDeadline;
	}
}
