/*
 * Reads text from the Windows clipboard and claims clipboard ownership when contents are set.
 * getContents checks the system clipboard on every call, preferring Unicode text over ANSI, and
 * wraps any text in a StringSelection. setContents stores the Transferable through the base class,
 * then setDataOnClipboard takes ownership using the owner component's window handle or the parking
 * window's handle. setDataonSystemClipboard turns the stored contents into a string and hands it
 * to the system. Two flags record whether ownership is held and whether data was placed, and
 * ownershipLost resets both.
 */
using System; //Imports System
using System.Runtime.CompilerServices; //Imports System.Runtime.CompilerServices.MethodImplAttribute
using java.awt; //Imports java.awt.Component
using java.awt.datatransfer; //Imports java.awt.datatransfer.Clipboard
using java.io; //Imports java.io.IOException
using System.ComponentModel; //Imports System.ComponentModel.EditorBrowsableAttribute
using Component = java.awt.Component;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace com.ms.vjsharp.windowing.win32
{
	using global::com.ms.dll;

    [JavaFlags(4130)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal class Win32Clipboard : Clipboard
 
    {
		[JavaFlags(4122)]
        internal const int UNICODE_TEXT = 13;
		[JavaFlags(4122)]
        internal const int ANSI_TEXT = 1;

		[JavaFlags(4098)]
		internal int __canUseUnicode;

		[JavaFlags(4098)]
		internal bool __dataPutOnClipboard;

		[JavaFlags(4098)]
		internal bool __ownClipboard;

		[JavaFlags(4098)]
		internal Win32Clipboard(String s) : base(s)
		{
			__canUseUnicode = -1;
			// Both flags start false, so the first setContents with non-null contents always
			// reaches the ownership call.
			__dataPutOnClipboard = false;
			__ownClipboard = false;
		}

		/*	
		*  This method gives the any data that may be present on the clipboard. It only
		*  gives text, if any, that is present as part of the system clipboard. 
		*	
		*/ 
        [MethodImplAttribute(MethodImplOptions.Synchronized)]
		public override Transferable getContents(Object requester) 
		{
			String __contentString = getDataFromSystemClipboard();
			// Stays null when the clipboard holds neither text format, so callers get null rather
			// than an empty selection.
			StringSelection __stringSelection = null; // empty content

			if (__contentString != null) {
				__stringSelection = new StringSelection(__contentString);
			}

			return __stringSelection;
		}

        [MethodImplAttribute(MethodImplOptions.Synchronized)]
		public override void setContents(Transferable newcontents, ClipboardOwner owner) 
		{
			base.setContents(newcontents,owner);

			// contents is the base field just set by base.setContents; a null Transferable stores
			// nothing and claims no ownership.
			if (contents != null) {
				setDataOnClipboard();
			}
		}

		[JavaFlags(4098)]
		internal virtual void setDataOnClipboard()	    
		{   
			// Skips the native call while ownership is held but no data has been placed yet. For
			// example, two setContents calls in a row: the first sets __ownClipboard, and the
			// second returns here. Once setDataonSystemClipboard sets __dataPutOnClipboard, the
			// next setContents claims ownership again.
			if (__ownClipboard && !__dataPutOnClipboard){	                    
				return;   
			}   

			int __hwnd = getOwnerHwnd();
	
			UnsafeWin32Calls.TakeClipboardOwnership(__hwnd);
				
			__ownClipboard = true;
		}   	

		/**
		 * Get the handle for the owner of the clipboard
		 */
		[JavaFlags(4098)]
		internal virtual int getOwnerHwnd() 
		{   
			int __hwnd = 0;
	
			if ( owner != null && owner is Component ) 
			{ 
				VJSComponentPeer __peer = (VJSComponentPeer) ((Component) owner).getPeer(); 
				if (__peer != null)
					__hwnd = __peer.getHandle(); 
			} 
			// Falls back to the parking window when the owner is null, is not a Component, has no
			// peer, or its peer reports handle 0.
			if ( __hwnd == 0 ) 
			{ 
				__hwnd = Win32TkMapping.__parkingWindow.getHandle();
			}	
		  
			return __hwnd;
		}   

		[JavaFlags(4098)]
		internal virtual void ownershipLost() 
		{
			// Clearing both flags lets the next setContents claim ownership again.
			__ownClipboard = false;
			__dataPutOnClipboard = false;

			// The owner is told before the fields are cleared, because lostOwnership receives the
			// old contents.
			if (owner != null)	
				owner.lostOwnership(this,contents);	
	
			owner = null;
			contents = null;
		}	
	
		[JavaFlags(4098)]
		internal virtual bool setDataonSystemClipboard() 
		{
			System.Object __contentString = null;

			if (contents != null) 
			{
				try 
				{
					// The string flavor wins. Otherwise the plain-text flavor's reader is drained
					// in 1024-character chunks until read returns a negative count. Either
					// exception is swallowed, which normally leaves the string null so the method
					// returns false.
					if(contents.isDataFlavorSupported(DataFlavor.stringFlavor)) 
					{
						__contentString = contents.getTransferData(DataFlavor.stringFlavor);	
					}
					else if (contents.isDataFlavorSupported(DataFlavor.plainTextFlavor)) 
					{
						__contentString = contents.getTransferData(DataFlavor.plainTextFlavor); 				
						StringReader __reader = (StringReader) __contentString;	
						java.lang.StringBuffer __sb = new java.lang.StringBuffer();
						char[] __cbuf = new char[1024];
						int __count;
						while ((__count = __reader.read(__cbuf,0,__cbuf.Length)) >= 0) 
						{
							__sb.append(__cbuf, 0, __count);
						}
						__contentString = __sb.ToString();
					} 
				}
				catch (UnsupportedFlavorException __uNSUexc) 
				{
				}
				catch (IOException __iOexc) 
				{
				}
			}  

			if (__contentString == null)
				return false;

			// Passes the text and its character length, then records that data was actually
			// placed.
			UnsafeWin32Calls.SetClipboardData(au.genCastToString((__contentString)), StringImpl.length(au.genCastToString((__contentString))));
			__dataPutOnClipboard = true;
			return __dataPutOnClipboard;	
		}
	
		[JavaFlags(4098)]
		internal virtual String getDataFromSystemClipboard() 
		{
			bool __TRUE = true;
			String __clipboardData = null;

			int __clipboardFormat = -1;

			// Format 13 (Unicode) is tried before format 1 (ANSI). If neither is available, the
			// format stays -1.
			if (SafeWin32Calls.IsClipboardFormatAvailable(Win32Clipboard.UNICODE_TEXT) == __TRUE)	
			{
				__clipboardFormat = Win32Clipboard.UNICODE_TEXT;
			}
			else if (SafeWin32Calls.IsClipboardFormatAvailable(Win32Clipboard.ANSI_TEXT) == __TRUE) 
			{
				__clipboardFormat = Win32Clipboard.ANSI_TEXT;
			}
		
			// The clipboard is opened only when the chosen format is reported available. It is
			// closed afterwards whether or not a data handle came back.
			if (SafeWin32Calls.IsClipboardFormatAvailable(__clipboardFormat)) 
			{
				UnsafeWin32Calls.OpenClipboard(getOwnerHwnd());
				int __hGlobal = UnsafeWin32Calls.GetClipboardData(__clipboardFormat);

				if (__hGlobal != 0) 
				{
					// Unmanaged-code permission is asserted only around the pointer-to-string
					// conversion and reverted straight after.
					PermissionObjects.UnmanagedCode.Assert();
					if (__clipboardFormat == Win32Clipboard.UNICODE_TEXT) 
					{ 
						__clipboardData = DllLib.ptrToStringUni(__hGlobal); 
					} 
					else if (__clipboardFormat == Win32Clipboard.ANSI_TEXT) 
					{ 
						__clipboardData = DllLib.ptrToStringAnsi(__hGlobal); 
					}
					System.Security.CodeAccessPermission.RevertAssert();
				}
				UnsafeWin32Calls.CloseClipboard();  
			}		

			return __clipboardData;
		}
    }
}
