/*
 * Native peer for AWT panels that paints and prints the panel as a solid fill in its background
 * brush. When painting, the base peer handles the message first, and the fill happens only when
 * that succeeds. When printing to a Win32PrintGraphics, the fill is scaled to the printer.
 * Disposing the peer of an Applet also flushes the shared image cache.
 */
using com.ms.vjsharp.cor;
using System.ComponentModel;
using java.awt;
using java.awt.peer;
using java.lang;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(4130), JavaInterfaces("1;java/awt/peer/PanelPeer;")]
	internal class Win32PanelPeer:VJSContainerPeer, PanelPeer
	{
		public Win32PanelPeer(Panel target):base(target)
		{
		}

		public override void  dispose()
		{
			base.dispose();

			if (this.targetComponent is java.applet.Applet)
				Win32ImageCache.flushCachedImages();
		}
		
		[JavaFlags(4)]
		internal override bool wndProc(Win32Message m)
		{
			int msg = m.msg;
			// Every message except 15 goes straight to the base peer. For message 15, the fill
			// uses wParam as the device context.
			if (msg != 15)
				return base.wndProc(m);

			if (!base.wndProc(m))
				return false;

			__intSelectBrush(m.wParam, this.getBackgroundBrush());
			// PATCOPY fills the client area with the brush just selected.
			SafeWin32Calls.PatBlt(m.wParam, 0, 0, __bounds.width, __bounds.height, SafeWin32Calls.PATCOPY);
			return true;
		}
		
		/// <summary>
		/// Empty, so changes to the foreground colour or font cause no native update for a panel.
		/// </summary>
		[JavaFlags(4)]
		public override void  __onForegroundColorChanged()
		{
		}
		
		[JavaFlags(4)]
		public override void  __onFontChanged()
		{
		}
		
		public override void  print(Graphics g)
		{
			global::com.ms.vjsharp.util.PermissionObjects.SafePrintingPermission.Demand();
			int hdc = __getDCfromGraphics(g);
			if (hdc == 0)
				return ;
			
			int oldBrush = SafeWin32Calls.SelectObject(hdc, this.getBackgroundBrush());
			
			//make a copy of our bounds
			Rectangle boundsRect = new Rectangle(__bounds);
			
			// if we're printing, then scale the bounds rect
			if (g is Win32PrintGraphics)
			{
				Win32PrintGraphics printGraphics = (Win32PrintGraphics) g;
				// Example: a panel 200 wide at an xScale of about 8.33 fills about 1666 device
				// pixels.
				boundsRect.width = global::com.ms.vjsharp.util.Utilities.doubleToInt(boundsRect.width * printGraphics.xScale);
				boundsRect.height = global::com.ms.vjsharp.util.Utilities.doubleToInt(boundsRect.height * printGraphics.yScale);
			}
			
			SafeWin32Calls.PatBlt(hdc, 0, 0, boundsRect.width, boundsRect.height, SafeWin32Calls.PATCOPY);
			SafeWin32Calls.SelectObject(hdc, oldBrush);
		}
		
		public override void  setEnabled(bool cond)
		{
			// Only records the flag; this override does not call the base peer.
			__bEnabled = cond;
		}
	}
}
