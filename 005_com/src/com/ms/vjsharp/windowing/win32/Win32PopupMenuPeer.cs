/*
 * Shows an AWT popup menu at an event position by converting that position to screen coordinates.
 * It then calls TrackPopupMenu through the invoke method of a parking window.
 * Win32Window.__popupWaiting is set true before the invoke and cleared after TrackPopupMenu
 * returns.
 */
using com.ms.vjsharp.cor;
using System.ComponentModel;
using com.ms.win32;
using java.awt;
using java.awt.peer;
using java.lang;
using Component = java.awt.Component;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never), JavaFlags(4130), JavaInterfaces("1;java/awt/peer/PopupMenuPeer;")]
	internal class Win32PopupMenuPeer:Win32MenuPeer, PopupMenuPeer
	{
		
		private global::com.ms.lang.Delegate __trackPopupMenuDelegate;
		
		public Win32PopupMenuPeer(PopupMenu target):base(target)
		{
			// The delegate binds by method name, so renaming __trackPopupMenu breaks it. The
			// overload taking a java.lang.Integer matches the boxed handle that show passes.
			this.__trackPopupMenuDelegate = new DelegateType2(this, "__trackPopupMenu");
		}
		
		public virtual void  show(Event evt)
		{
			Component comp = (Component) evt.target;
			VJSComponentPeer peer = (VJSComponentPeer) comp.getPeer();
			global::com.ms.vjsharp.win32.POINT p = new global::com.ms.vjsharp.win32.POINT();

			Point canvasPos = peer.__getAbsoluteOffset();
			Insets insets = peer.__getInsets();
			// Example: an absolute offset of (10,20), an event at (5,5) and insets of left 4, top
			// 4 give the client point (11,21).
			p.x = canvasPos.x + evt.x - insets.left;
			p.y = canvasPos.y + evt.y - insets.top;
			
			int hWnd = peer.getHandle();
			UnsafeWin32Calls.ClientToScreen(hWnd, p);
			
			// now we dispatch the popup menu
			
			MenuContainer mc = MenuHierarchy.getParent(this.target);
			Win32Window parkingWindow = null;
			// A parent that is a Component uses the parking window of its frame window. Otherwise
			// the default comes from getParkingWindow(null).
			if ((mc != null) && (mc is Component))
			{
				VJSComponentPeer compPeer = ((VJSComponentPeer)((Component)mc).getPeer());
				parkingWindow = Win32TkMapping.getParkingWindow(compPeer.__getFrameWindow());
			}
			else
				parkingWindow = Win32TkMapping.getParkingWindow(null);
			
			Win32Window.__popupWaiting = true;
			
			parkingWindow.invoke(__trackPopupMenuDelegate, new object[] {evt, new java.lang.Integer(hWnd), p});
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  __trackPopupMenu(Event evt, java.lang.Integer ohWnd, global::com.ms.vjsharp.win32.POINT p)
		{
			this.__trackPopupMenu(evt, ohWnd.intValue(), p);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  __trackPopupMenu(Event evt, int hWnd, global::com.ms.vjsharp.win32.POINT p)
		{
			SafeWin32Calls.TrackPopupMenu(this.__hMenu, Win32PopupMenuFlags.TPM_RIGHTBUTTON, p.x, p.y, 0, hWnd, null);
			Win32Window.__popupWaiting = false;
		}
	}
}
