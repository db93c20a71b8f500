/*
 * Holds the settings for creating a window: class name, caption, style, extended and class styles,
 * position, size, parent handle and an extra parameter. Peers fill it in, for example by OR-ing
 * style bits in getCreateParams.
 */
using System; //Imports System
using com.ms.vjsharp.cor;

namespace com.ms.vjsharp.windowing.win32
{
	using System.Security.Permissions;
	using System.ComponentModel;

	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	[PermissionSet(SecurityAction.LinkDemand, Name="FullTrust")]
    internal class Win32CreateParams 
    {
        public String className;
        public String caption;
        public int style;
        public int exStyle;
        public int classStyle;
        public int x;
        public int y;
        public int width;
        public int height;
        public int parent;
        public Object param;
	
		[JavaFlags(4098)]
		public Win32CreateParams() 
		{
		}
    }
}
