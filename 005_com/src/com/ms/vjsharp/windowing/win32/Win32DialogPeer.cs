/*
 * Provides the Win32 peer for a dialog, adding title, resizability and modality to the window
 * peer. Modality works by enumerating every window of the dialog's UI thread and disabling or
 * re-enabling each one except the dialog's own root window. The two nested callback classes do
 * that work. The thread id is captured in __setAttributes, and the parent handle is taken in the
 * constructor from the parent's peer. setResizable is routed through the parking window, which
 * invokes a delegate bound to the root window.
 */
using System; //Imports System
using System.ComponentModel; //Imports System.ComponentModel.EditorBrowsableAttribute
using com.ms.dll; //Imports com.ms.dll.Callback
using java.awt; //Imports java.awt.Dialog
using java.awt.peer; //Imports java.awt.peer.DialogPeer
using com.ms.vjsharp.lang;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.util;

namespace com.ms.vjsharp.windowing.win32
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4130)]
    [JavaInterfaces("1;java/awt/peer/DialogPeer;")]
    internal class Win32DialogPeer : Win32WindowPeer, DialogPeer
    {
        [JavaFlags(4098)]
        internal int hWndParent;

        int __uiThreadId;
        bool __modal;

        [JavaFlags(4098)]
        internal String __title;
		global::com.ms.lang.Delegate __setResizableDelegate;

		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void	__setModal(bool modal)
		{
			__modal = modal;
		}

        public Win32DialogPeer(Dialog target) : base(target)
		{
			hWndParent = 0;

			// Binds the root window's __setResizable by name; setResizable invokes it through the
			// parking window with a boxed Boolean.
			__setResizableDelegate = new DelegateType6(this.__getRootWindow(), "__setResizable");

			if(targetParent != null)
			{
				ComponentPeer __wP = targetParent.getPeer();
				// The parent's peer is cast to Win32WindowPeer. hWndParent stays 0 when the dialog
				// has no parent.
				hWndParent = ((Win32WindowPeer)__wP).getHandle();
			}
		}

		[JavaFlags(4098)]
        internal override void __setAttributes() 
		{
			base.__setAttributes();
			// __enable and __disable enumerate this thread's windows, so they depend on this
			// having run first.
			__uiThreadId = SafeWin32Calls.GetWindowThreadProcessId(rootWindow.getHWND(), null);
		}

        [JavaFlags(4)]
        internal override Win32CreateParams getCreateParams(Win32CreateParams cp) 
		{
            base.getCreateParams(cp);
            // Adds fixed style bits to whatever the base set, keeping the base bits.
            cp.style = cp.style | 0x00CC0080;
            return cp;
        }

		public virtual void setTitle(String title) 
		{
			__title = title;
			UnsafeWin32Calls.SetWindowText(rootWindow.getHWND(), title);
			UnsafeWin32Calls.SendMessage(rootWindow.getHWND(), 133, 0x01, 0x01);
		}
		
		public virtual void setResizable(bool resizable) 
		{
			Win32Window __parkWindow = Win32TkMapping.getParkingWindow(this);

			__parkWindow.invoke(__setResizableDelegate, new System.Object[]{new java.lang.Boolean(resizable)});
		}
		
		public override void setVisible(bool visible) 
		{
			// Hiding re-enables the thread's other windows first. Showing a modal dialog disables
			// them and brings the dialog forward before the base makes it visible. A non-modal
			// show does neither.
			if (!visible) 
			{
				__enable();
			} 
			else if (__modal) 
			{
				__disable();
				UnsafeWin32Calls.SetForegroundWindow(rootWindow.getHWND());
			}
			base.setVisible(visible);
		}
        
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void __enable()
		{	
			VJSCallback __enumProcCB = new EnumThreadEnable(this);
			// The callback is locked so its address stays valid during EnumThreadWindows, and it
			// is unlocked once enumeration returns.
			__enumProcCB.lockCallback();	
			int __callback = __enumProcCB.getAddrOfCallback();
		  
			UnsafeWin32Calls.EnumThreadWindows(__uiThreadId, __callback, 1);
			__enumProcCB.unlockCallback();
			
			// Hands the foreground back to the parent, whose handle is 0 when there is none.
			UnsafeWin32Calls.SetForegroundWindow(hWndParent);
		}
		    
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void __disable()
		{
			VJSCallback __enumProcCB = new EnumThreadDisable(this);
			__enumProcCB.lockCallback();	
			int __callback = __enumProcCB.getAddrOfCallback();
		  
			UnsafeWin32Calls.EnumThreadWindows(__uiThreadId, __callback, 1);
			__enumProcCB.unlockCallback();
		}

		/// <summary>
		/// This method disposes the Dialog along with it's container.
		/// </summary>
		public override void dispose()
		{   
			// Re-enabling first keeps a disposed modal dialog from leaving the other windows
			// disabled.
			__enable();
			base.dispose();
		}

		[JavaFlags(4), EditorBrowsable(EditorBrowsableState.Never)]
        public override Insets __getInsets() 
		{
            return rootWindow.__getInsets();
        }

		[Inner, JavaFlags(4130)]
		internal class EnumThreadEnable : VJSCallback
		{
			[JavaFlags(4098)]
			internal EnumThreadEnable(Win32DialogPeer _enclosing)
			{
				this._enclosing = _enclosing;
				if (_enclosing == null)
				{
					ObjectImpl.getClass(_enclosing);
				}
			}

			public virtual int callback(int hwnd, int lparam)
			{
				// Leaves the dialog's own root window alone. Returning 1 for every window keeps
				// the enumeration going to the end.
				if(hwnd == _enclosing.rootWindow.getHWND())
					return 1;
				else
				{
					UnsafeWin32Calls.EnableWindow(hwnd, true);					
					return 1;
				}
			}

			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private Win32DialogPeer _enclosing;
		}

		[Inner, JavaFlags(4130)]
		internal class EnumThreadDisable : VJSCallback
		{

			[JavaFlags(4098)]
			internal EnumThreadDisable(Win32DialogPeer _enclosing)
			{
				this._enclosing = _enclosing;
				if (_enclosing == null)
				{
					ObjectImpl.getClass(_enclosing);
				}
			}

			public virtual int callback(int hwnd, int lparam)
			{
				// Mirrors EnumThreadEnable, but disables each window other than the dialog's root.
				if(hwnd == _enclosing.rootWindow.getHWND())
					return 1;
				else
				{
					UnsafeWin32Calls.EnableWindow(hwnd, false);					
					return 1;
				}
			}

			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private Win32DialogPeer _enclosing;
		}
    }
}
