/*
 * Exposes Win32 toolkit internals that a Swing implementation needs. It reaches from AWT
 * components, fonts, graphics objects and windows to their Win32 peers, then returns native values
 * such as window handles, font handles, device contexts and text metrics, or draws a native
 * checkbox frame. Most methods cast the peer to a concrete Win32 type and return 0 or a zero point
 * when no peer exists yet, as for a Window whose addNotify has not run. drawCheckBox builds on
 * getDC, so it only reaches a real device context for the two graphics types getDC handles. The
 * class holds no state, and the nested callback class only forwards to its base.
 */
#region Imports

using System.Security.Permissions;
using java.awt;
using java.awt.@event;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

#endregion Imports
namespace com.ms.vjsharp.windowing.win32
{
    /// <summary>
    /// This class exposes internal APIs that a Swing implementation needs
    /// to operate on this toolkit.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]    
	[PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
    [StrongNameIdentityPermissionAttribute(
		 SecurityAction.LinkDemand, 
		 PublicKey = "002400000480000094000000060200000024000052534131000400000100010007D1FA57C4AED9F0A32E84AA0FAEFD0DE9E8FD6AEC8F87FB03766C834C99921EB23BE79AD9D5DCC1DD9AD236132102900B723CF980957FC4E177108FC607774F29E8320E92EA05ECE4E821C0A5EFE8F1645C4C0C93C1AB99285D622CAA652C1DFAD63D745D6F2DE5F17E5EAF0FC4963D261C8A12436518206DC093344D5AD293"
	)]
    public sealed class SwingHelper
    {
        #region Public APIs

        /// <summary>
        /// Returns the absolute offset of the component in the absolute coordinates
        /// </summary>
        public Point getAbsoluteOffset(Component component)
        {
            // The cast expects a container peer, so a peer of any other type throws
            // InvalidCastException before the null check is reached.
            VJSContainerPeer peer            = (VJSContainerPeer) component.getPeer();
            // A component with no peer yet reports the origin (0,0).
            if (peer == null) 
                return new Point(0, 0);
            else 
                return peer.__getAbsoluteOffset();
        }
            
        /// <summary>
        /// Returns the top level eclosing window's HWND of the component
        /// </summary>
        public int getRootWindowHandle(Component component)
        {
            VJSContainerPeer peer            = (VJSContainerPeer)component.getPeer();
            // No peer gives handle 0; otherwise the lookup goes up to the top-level window peer
            // and returns its HWND as an int.
            if (peer == null)
                return 0;
            else
                return peer.__getRootWindow().getHWND();
        }
    
        /// <summary>
        /// Returns the HFONT of the specified font
        /// </summary>
        public int getFont(Font font)
        {
            Win32FontPeer fontPeer = (Win32FontPeer)font.getPeer();
            if (fontPeer == null)
                return 0;
            // The handle is requested for this font's size, so the peer's handle depends on the
            // size passed.
            return fontPeer.__getHFont(font.getSize());
        }

        /// <summary>
        /// Returns the HDC of the traget Graphics
        /// </summary>
        public int getDC(Graphics g)
        {
            // Starting at 0 means any Graphics other than the two Win32 types yields a 0 HDC.
            int hdc = 0;
            if (g is Win32TkGraphics)
            {
                Win32TkGraphics winGraphics = (Win32TkGraphics)g;
                hdc = winGraphics.__hdc;
            }
            else if (g is Win32TkMultiThreadGraphics)
            {
                Win32TkMultiThreadGraphics multiGraphics = 
                    (Win32TkMultiThreadGraphics)g;
                // The multi-thread wrapper holds an inner Win32TkGraphics, and this returns that
                // object's HDC.
                hdc = multiGraphics.__graphics.__hdc;
            }
            return hdc;
        }

        /// <summary>
        /// sets Java parent for the component, doesnt set COM parent
        /// </summary>
        public void setParent (Component component, Container parent)
        {
            component.__setParent(parent);
        }

        /// <summary>
        /// Returns whether the window is the current active window
        /// </summary>
        public bool isActiveWindow(Window wd)
        {
            Win32WindowPeer peer = (Win32WindowPeer) wd.getPeer();
            // Returns true only when a peer exists and has recorded itself as active.
            if (peer != null && peer.__windowActive)
                return true;
            return false;
        }

        /// <summary>
        /// Returns the VK of the given keyText, note it uses both keycharMap
        /// and keyCodeMap
        /// </summary>
        public int getKeyCode(string keyText)
        {
            // This is a linear search, and the index of the first case-insensitive match in
            // keyCharMap indexes keyCodeMap, so both tables must keep the same order and length.
            // For example, a match at index 3 returns keyCodeMap[3].
            string[] keyStrs = KeyEvent.keyCharMap;
            for (int i = 0; i < keyStrs.Length; i++)
                if (StringImpl.equalsIgnoreCase(keyText, keyStrs[i]))
                    return VJSKeyMapping.keyCodeMap[i];
            // No matching key text gives -1.
            return -1;
        }

        /// <summary>
        /// retrurns tmOverhang for height calculation in HTML italics
        /// </summary>
        public int getItalicSlantOffset(Component c, Font f)
        {
            // The cast expects Win32 font metrics, whose stored text metric supplies the overhang
            // value.
            Win32FontMetrics fm = (Win32FontMetrics) c.getFontMetrics(f);
            return fm.__tm.tmOverhang;
        }
        
        /// <summary>
        /// Public paintChecbox mechanism
        /// </summary>
        public bool drawCheckBox(Graphics g, global::com.ms.vjsharp.win32.RECT rect, int state)
        {
            int hdc     = getDC(g);
            // Text alignment is set to 0 for the draw, and the previous alignment is restored
            // afterwards so the caller's DC keeps its setting.
            int alignment = SafeWin32Calls.SetTextAlign(hdc, 0);
            bool result = SafeWin32Calls.DrawFrameControl(hdc, rect, 4, state);
            SafeWin32Calls.SetTextAlign(hdc, alignment);
            // The return value is DrawFrameControl's result.
            return result;
        }

        public static void setClearPopupMenusEvent(AWTEvent @event)
        {
            // This is a static pass-through to Win32WindowPeer, which holds the event.
            Win32WindowPeer.setClearPopupMenusEvent(@event);
        }

        public SwingHelper() {}

        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public object MemberwiseClone()
        {
            // The result of ObjectImpl.clone is discarded, and the returned copy comes from the
            // base shallow MemberwiseClone.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString()
        {
            // Produces the Java-style string form of this object.
            return ObjectImpl.jloToString(this);
        }

        #endregion

        /// <summary>
        /// Each override only calls the base VJSCallback member, making the callback usable under
        /// this class's permission demands.
        /// </summary>
        [JavaFlags(41)]
        [StrongNameIdentityPermissionAttribute(
             SecurityAction.LinkDemand, 
             PublicKey = "002400000480000094000000060200000024000052534131000400000100010007D1FA57C4AED9F0A32E84AA0FAEFD0DE9E8FD6AEC8F87FB03766C834C99921EB23BE79AD9D5DCC1DD9AD236132102900B723CF980957FC4E177108FC607774F29E8320E92EA05ECE4E821C0A5EFE8F1645C4C0C93C1AB99285D622CAA652C1DFAD63D745D6F2DE5F17E5EAF0FC4963D261C8A12436518206DC093344D5AD293"
        )]
        [PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
        [PermissionSetAttribute(SecurityAction.InheritanceDemand, Name="FullTrust")]
        public class VJSCallbackSwing : VJSCallback
        {
            public VJSCallbackSwing() {}

            public override void lockCallback()
            {
                base.lockCallback();
            }

            public override int getAddrOfCallback()
            {
                return base.getAddrOfCallback();
            }

            public override void unlockCallback()
            {
                base.unlockCallback();
            }
        }
    }

}
