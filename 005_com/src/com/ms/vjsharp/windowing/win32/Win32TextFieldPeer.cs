/*
 * Acts as the Win32 peer for a single-line AWT text field. An Enter key-down never reaches the
 * native control; an Enter press is instead posted to the system event queue as an action event
 * carrying the current text. A typed Tab moves focus to the next component, and size hints come
 * from the average character size.
 */
using System;
using com.ms.vjsharp.cor;
namespace com.ms.vjsharp.windowing.win32
{
	[JavaInterfaces("1;java/awt/peer/TextFieldPeer;")]
	[JavaFlags(4130)]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class Win32TextFieldPeer : Win32TextComponentPeer, java.awt.peer.TextFieldPeer
	{
		public Win32TextFieldPeer(java.awt.TextField target) : base(target)
		{
		}
		[JavaFlags(4098)]
		internal override void __processKeyMessage(Win32Message m)
		{
			// A Win32 WM_KEYDOWN (256) with VK_RETURN (13) is dropped before the base handler sees
			// it.
			if ((((int)(uint)m.msg) == 256) && (((int)(uint)m.wParam) == 13))
				return ;
			base.__processKeyMessage(m);
		}
		[JavaFlags(4098)]
		internal override void handleKeyEvent(java.awt.@event.KeyEvent e)
		{
			// A KEY_PRESSED (401) of VK_ENTER (10) becomes an ACTION_PERFORMED (1001) event with
			// the field's text and the key's modifiers.
			if ((e.getKeyCode() == 10) && (e.getID() == 401))
			{
				java.awt.@event.ActionEvent a = new java.awt.@event.ActionEvent((Object)targetComponent, 1001, getText(), e.getModifiers());
				VJSComponentPeer.__getSystemEventQueue().postEvent((java.awt.AWTEvent)a);
			}
		}
		public override bool handleEvent(java.awt.AWTEvent evt)
		{
			if ((evt != null) && (evt is java.awt.@event.KeyEvent))
			{
				// Enter, matched by either key char or key code, returns false without reaching
				// the base handler.
				if ((((java.awt.@event.KeyEvent)evt).getKeyChar() == '\n') || (((java.awt.@event.KeyEvent)evt).getKeyCode() == 10))
					return false;
				if ((evt.getID() == 400) && (((java.awt.@event.KeyEvent)evt).getKeyChar() == '\t'))
					return __transferFocusToNextComponent(evt);
			}
			return base.handleEvent(evt);
		}
		public virtual java.awt.Dimension getMinimumSize(int cols)
		{
			return getPreferredSize(cols);
		}
		public virtual java.awt.Dimension getPreferredSize(int cols)
		{
			System.String s = ((java.awt.TextField)targetComponent).getText();
			java.awt.Dimension d;
			// With zero columns, the text length sets the width: average width 7 and text "abc"
			// give 21, then 45 with padding.
			if ((cols == 0) && (s != null))
				d = new java.awt.Dimension(__aveCharSize.width * global::com.ms.vjsharp.lang.StringImpl.length(s), __aveCharSize.height);
			else
				d = new java.awt.Dimension(__aveCharSize.width * cols, __aveCharSize.height);
			d.width += 24;
			d.height += 8;
			return d;
		}
		public virtual java.awt.Dimension minimumSize(int cols)
		{
			return getMinimumSize(cols);
		}
		public virtual java.awt.Dimension preferredSize(int cols)
		{
			return getPreferredSize(cols);
		}
		public virtual void  setEchoChar(char c)
		{
			// The echo character goes to the rich edit control as wParam, and the peer is
			// invalidated afterwards.
			__richEdit.sendMessage(204, (int)c, 0);
			invalidate();
		}
		public virtual void  setEchoCharacter(char c)
		{
			setEchoChar(c);
		}
	}
}
