/*
 * Bridges an AWT top-level window to a native Win32 window. Native messages reach the wm*
 * handlers, which turn them into AWT window, focus, paint, key and component events and post them.
 * Handle creation, bounds changes, disposal and focus requests are handed to the parking window
 * through invoke with the root window's delegates. Static state (the timer window, the last
 * mouse-move event and the popup-clearing event) is shared by every instance, so one window at a
 * time owns the mouse-leave timer. When the target has a warning string, the non-client handlers
 * reserve a strip below the client area and paint the string into it.
 */
namespace com.ms.vjsharp.windowing.win32
{
    using global::System;
    using global::System.Threading;
    using global::com.ms.win32;
    using global::com.ms.dll;
    using global::com.ms.com;
    using global::com.ms.vjsharp.win32;
    using global::com.ms.vjsharp.util;
    using global::com.ms.vjsharp.applet;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.cor;
    
    
    /// <summary>
    /// @doconly
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(4130)]
    [JavaInterfaces("1;java/awt/peer/WindowPeer;")]
    internal class Win32WindowPeer : VJSContainerPeer, java.awt.peer.WindowPeer
    {
        [JavaFlags(32778)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static java.lang.Class classLiteral;
        
        /// <summary>
        /// Set only by wmSysCommand, when a restore command arrives while the root window is
        /// iconic.
        /// </summary>
        private bool __bDeIconified;
        
        /// <summary>
        /// Peer that gets the FOCUS_GAINED and FOCUS_LOST events in wmSetFocus and wmKillFocus;
        /// when null, focus events go to the window itself.
        /// </summary>
        [JavaFlags(4098)]
        internal VJSComponentPeer __focusOwner;
        
        /// <summary>
        /// Component peer under the pointer. __setMouseOwner changes it and posts exit/enter pairs;
        /// unhookMouseLeave and __resetMouseOwner clear it.
        /// </summary>
        [JavaFlags(4098)]
        internal VJSComponentPeer __mouseOwner;
        
        [JavaFlags(4098)]
        internal int __hHostWnd;
        
        /// <summary>
        /// Private message id posted to the host parent by __getFocus for browser applet frames,
        /// with this window's handle in lParam.
        /// </summary>
        [JavaFlags(4122)]
        internal const int WM_BJHOSTNOTIFY = 1224;
        
        /// <summary>
        /// Single window that owns the mouse-leave timer across all instances; null when no timer
        /// is running.
        /// </summary>
        private static Win32WindowPeer __timerWindow;
        
        /// <summary>
        /// Id of the mouse-leave timer that __setTimer starts and unhookMouseLeave kills on the
        /// timer window's handle.
        /// </summary>
        private const int TIMER_ID_MOUSEXIT = 13;
        
        /// <summary>
        /// Timer period in milliseconds for the mouse-leave check.
        /// </summary>
        private const int TIMER_TIMEOUT = 100;
        
        private java.awt.Point __previousDownPoint;
        
        [JavaFlags(4098)]
        internal java.awt.Point __prevMovePoint;
        
        /// <summary>
        /// Cleared whenever the mouse owner changes or is reset.
        /// </summary>
        private bool __mouseDown;
        
        private bool __doubleClick;
        
        [JavaFlags(4098)]
        internal bool __popupWaiting;
        
        private int charsToIgnore;
        
        private int __hPal;
        
        private static bool __trackingMouseEvent;
        
        /// <summary>
        /// Last mouse-move event, set under the class lock. unhookMouseLeave and __setMouseOwner
        /// reuse its coordinates for the MOUSE_EXITED events they post.
        /// </summary>
        public static java.awt.@event.MouseEvent lastMoveEvent;
        
        /// <summary>
        /// setMouseMoveState clears it as it stores a new lastMoveEvent; resetMouseOwner does not
        /// touch it, only resetMouseMoveState sets it back to true.
        /// </summary>
        public static bool postMouseMove;
        
        /// <summary>
        /// Holds the first event passed to setClearPopupMenusEvent; later calls do not replace it
        /// while it is non-null.
        /// </summary>
        private static java.awt.AWTEvent clearPopupMenusEvent;
        
        [JavaFlags(4098)]
        internal bool __windowActive;
        
        [JavaFlags(4106)]
        internal static bool __choiceDropDownShowing;
        
        /// <summary>
        /// Together with __locationValid, marks the cached __bounds as current. setBounds clears
        /// both and getBounds refills them from GetWindowRect.
        /// </summary>
        private bool __sizeValid;
        
        private bool __locationValid;
        
        /// <summary>
        /// Maps a key character, boxed as an Integer, to the last pressed or typed event for it, so
        /// later typed and released events can be linked to it.
        /// </summary>
        private java.util.Hashtable __keyTracker;
        
        [JavaFlags(4098)]
        internal object __syncObj;
        
        [JavaFlags(4098)]
        internal int __bitsPerPixel;

        [JavaFlags(4098)]
        internal int __curFontInDC;
        
        [JavaFlags(4098)]
        internal int __curBrushInDC;
        
        /// <summary>
        /// Private message ids that toFront and toBack post to this window's handle.
        /// </summary>
        private const int ZORDER_TOFRONT = 1140;
        
        private const int ZORDER_TOBACK = 1141;
        
        [JavaFlags(4098)]
        internal int __hMemDC;
        
        [JavaFlags(4098)]
        internal int hBitmapOld;
        
        /// <summary>
        /// Warning string of the target window, read in wmNcCreate. When it is non-null, the
        /// non-client handlers reserve and paint a status strip.
        /// </summary>
        private string __warningString;
        
        [JavaFlags(4098)]
        internal int __warningStringHeight;
        
        /// <summary>
        /// Status-bar font shared by all windows, created once on first need in wmNcCreate.
        /// </summary>
        private static int __hStatusBarFont;
        
        [JavaFlags(4098)]
        internal Win32WindowPeer(java.awt.Window target) : 
                base(target)
        {
            // Sets defaults for every field explicitly, then applies visibility if the base
            // constructor already marked the peer visible.
            this.__bDeIconified = false;
            this.__focusOwner = null;
            this.__mouseOwner = null;
            this.__previousDownPoint = new java.awt.Point();
            // (-1, -1) marks the previous move position as unknown.
            this.__prevMovePoint = new java.awt.Point(-1, -1);
            this.__mouseDown = false;
            this.__doubleClick = false;
            this.__popupWaiting = false;
            this.charsToIgnore = 0;
            this.__windowActive = false;
            this.__sizeValid = false;
            this.__locationValid = false;
            this.__keyTracker = new java.util.Hashtable();
            this.__syncObj = new object();
            this.__curFontInDC = 0;
            this.__curBrushInDC = 0;
            this.__hMemDC = 0;
            this.hBitmapOld = 0;
            // __bVisible comes from the base constructor; setVisible pushes that state to the root
            // window.
            if (this.__bVisible)
            {
                this.setVisible(true);
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal override void __createComponent()
        {
            // Creates the native handle by running the root window's create delegate through the
            // parking window. It then shows or hides it to match the target before base creation
            // and brush setup.
            Win32Window parkingWindow = Win32TkMapping.getParkingWindow(this);
            parkingWindow.invoke(this.rootWindow.__createHandleDelegate);
            if (this.targetComponent.isVisible())
            {
                this.__show();
            }
            else
            {
                this.__hide();
            }
            base.__createComponent();
            Win32Brushes.createBrushes();
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        public override void __dispose()
        {
            // Destroys the native window through the parking window before freeing this peer's
            // resources.
            Win32Window parkingWindow = Win32TkMapping.getParkingWindow(this);
            parkingWindow.invoke(this.rootWindow.__disposeDelegate);
            this.freeResources();
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal override void __setAttributes()
        {
            base.__setAttributes();
            // The DC is borrowed from the root window and released at the end, so it must be
            // released with the same HWND.
            int dc = UnsafeWin32Calls.GetDC(this.__getRootWindow().getHWND());
            // GetDeviceCaps index 38 is RASTERCAPS, and bit 256 is RC_PALETTE. On palette devices
            // the shared universal palette is recorded in __hPal.
            int deviceCaps = UnsafeWin32Calls.GetDeviceCaps(dc, 38);
            if ((deviceCaps & 256) != 0)
            {
                this.__hPal = Win32Toolkit.__getUniversalPalette();
            }
            // Index 12 is BITSPIXEL, the colour depth of the device.
            this.__bitsPerPixel = UnsafeWin32Calls.GetDeviceCaps(dc, 12);
            UnsafeWin32Calls.ReleaseDC(this.__getRootWindow().getHWND(), dc);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        internal override Win32CreateParams getCreateParams(Win32CreateParams cp)
        {
            // Windows that are neither frames nor dialogs get no class name and the WS_POPUP bit
            // (int.MinValue is 0x80000000). With no owner, they are parented to the parking
            // window.
            if ((!(this is Win32FramePeer) 
                        && !(this is Win32DialogPeer)))
            {
                cp.className = null;
                cp.style = (cp.style | int.MinValue);
                if ((this.targetParent == null))
                {
                    Win32Window parkingWindow = Win32TkMapping.getParkingWindow(this);
                    cp.parent = parkingWindow.getHandle();
                }
            }
            // An owner overrides the parking-window parent. The owner must be a Window whose peer
            // is a Win32WindowPeer, or the casts throw.
            if ((this.targetParent != null))
            {
                cp.parent = ((Win32WindowPeer)(((java.awt.Window)(this.targetParent)).getPeer())).getHandle();
            }
            if (this.targetComponent.isFocusTraversable())
            {
                // 65536 is WS_TABSTOP, added only for focus-traversable targets.
                cp.style = (cp.style | 65536);
            }
            return cp;
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        public override void setBounds(int x, int y, int w, int h)
        {
            // Invalidates the cached bounds so the next getBounds re-reads them from GetWindowRect
            // instead of returning stale values.
            this.__locationValid = false;
            this.__sizeValid = false;
            // The clip region is only discarded when the size changes; a pure move keeps it. For
            // example, 400x300 to 400x300 at a new x keeps it.
            if (((w != this.__bounds.width) 
                        || (h != this.__bounds.height)))
            {
                this.__deleteClipRgn();
            }
            Win32Window parkingWindow = Win32TkMapping.getParkingWindow(this);
            // The four coordinates are boxed as java.lang.Integer and passed to the set-bounds
            // delegate through the parking window.
            parkingWindow.invoke(this.rootWindow.__setBoundsDelegate, new object[] {
                        new java.lang.Integer(x),
                        new java.lang.Integer(y),
                        new java.lang.Integer(w),
                        new java.lang.Integer(h)});
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal override void __setBoundsInt(int x, int y, int w, int h)
        {
            // Internal alias that goes through setBounds, so the cache invalidation and
            // clip-region rule apply here too.
            this.setBounds(x, y, w, h);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        public virtual void toFront()
        {
            // Posts ZORDER_TOFRONT and returns at once; nothing is reordered synchronously here.
            UnsafeWin32Calls.PostMessage(this.getHandle(), Win32WindowPeer.ZORDER_TOFRONT, 0, 0);
        }
        
        private void __toFront()
        {
            // Makes the window the foreground window, then SetWindowPos with HWND_TOP (0) and
            // flags 3 (SWP_NOSIZE | SWP_NOMOVE). This raises it without changing its position or
            // size.
            UnsafeWin32Calls.SetForegroundWindow(this.getHandle());
            SafeWin32Calls.SetWindowPos(this.getHandle(), 0, 0, 0, 0, 0, 3);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        public virtual void toBack()
        {
            // Posts ZORDER_TOBACK and returns at once, like toFront.
            UnsafeWin32Calls.PostMessage(this.getHandle(), Win32WindowPeer.ZORDER_TOBACK, 0, 0);
        }
        
        private void __toBack()
        {
            // HWND_BOTTOM (1) with SWP_NOSIZE | SWP_NOMOVE pushes the window to the bottom of the
            // z-order and keeps its geometry.
            SafeWin32Calls.SetWindowPos(this.getHandle(), 1, 0, 0, 0, 0, 3);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4138)]
        internal static void setClearPopupMenusEvent(java.awt.AWTEvent @event)
        {
            // Locks on the type object, the same object the static Synchronized attribute uses.
            // The first non-null event stored wins.
            object syncRoot = typeof(Win32WindowPeer);
            {
                global::com.ms.vjsharp.lang.aq.Enter(syncRoot);
                try
                {
                    if ((Win32WindowPeer.clearPopupMenusEvent == null))
                    {
                        Win32WindowPeer.clearPopupMenusEvent = @event;
                    }
                }
                finally
                {
                    // The finally releases the type's monitor even if the assignment throws.
                    Monitor.Exit(syncRoot);
                }
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmActivated(Win32Message m)
        {
            // 205 is WindowEvent.WINDOW_ACTIVATED.
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 205);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmClose(Win32Message m)
        {
            // 201 is WINDOW_CLOSING. The window is only asked to close here; closing is left to
            // event listeners.
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 201);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmDeactivated(Win32Message m)
        {
            // An open choice drop-down is told first, so it can react before WINDOW_DEACTIVATED
            // (206) is posted.
            if (Win32WindowPeer.__choiceDropDownShowing)
            {
                Win32ChoicePeer choice = Win32ChoicePeer.__choice;
                choice.windowDeactivated();
            }
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 206);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmDeIconified(Win32Message m)
        {
            // 204 is WINDOW_DEICONIFIED.
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 204);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmDestroy(Win32Message m)
        {
            // 202 is WINDOW_CLOSED.
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 202);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmIconified(Win32Message m)
        {
            // 203 is WINDOW_ICONIFIED.
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 203);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        public virtual void wmCreate(Win32Message m)
        {
            // 200 is WINDOW_OPENED.
            java.awt.@event.WindowEvent event1 = new java.awt.@event.WindowEvent(((java.awt.Window)(this.targetComponent)), 200);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        public virtual void __setTimer()
        {
            // Does nothing when this window already owns the timer. Otherwise it takes ownership
            // from the previous owner, whose unhook posts a mouse exit and kills that window's
            // timer. It then starts a 100 ms timer on this handle.
            if ((Win32WindowPeer.__timerWindow != this))
            {
                if ((Win32WindowPeer.__timerWindow != null))
                {
                    Win32WindowPeer.__timerWindow.unhookMouseLeave(true);
                }
                SafeWin32Calls.SetTimer(this.getHandle(), Win32WindowPeer.TIMER_ID_MOUSEXIT, Win32WindowPeer.TIMER_TIMEOUT, 0);
                Win32WindowPeer.__timerWindow = this;
                // Browser applet frames also queue a ShowLastStatusEvent, which calls
                // showLastStatus on the frame when it is dispatched.
                if ((this.targetComponent is BrowserAppletFrame))
                {
                    VJSComponentPeer.__getSystemEventQueue().postEvent(new Win32WindowPeer.ShowLastStatusEvent(this, ((BrowserAppletFrame)(this.targetComponent))));
                }
            }
        }
        
        private void wmSysColorChange(Win32Message m)
        {
            // Refreshes the component colours first, then recreates this peer's system-colour
            // brushes and the shared brushes, so both pick up the new palette of system colours.
            ComponentHierarchy.__systemColorChanged();
            this.__recreateSystemColorBrushes();
            Win32Brushes.updateBrushes();
        }

        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmSysCommand(Win32Message m)
        {
            // 61728 is SC_RESTORE. The flag is set only when the restore arrives while the root
            // window is still iconic.
            int Value = m.wParam;
            if ((Value == 61728))
            {
                if (UnsafeWin32Calls.IsIconic(this.rootWindow.getHWND()))
                {
                    this.__bDeIconified = true;
                }
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(36)]
        public virtual void hookMouseLeave()
        {
            // If another window still owns a running mouse-tracking timer, it is unhooked first.
            // __setTimer then finds __timerWindow null and takes ownership without a second
            // unhook.
            if (((Win32WindowPeer.__trackingMouseEvent 
                        && (Win32WindowPeer.__timerWindow != null)) 
                        && (Win32WindowPeer.__timerWindow != this)))
            {
                Win32WindowPeer.__timerWindow.unhookMouseLeave(true);
            }
            this.__setTimer();
            Win32WindowPeer.__trackingMouseEvent = true;
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(36)]
        public virtual void unhookMouseLeave(bool killTimer)
        {
            // Posts MOUSE_EXITED (505) to the current mouse owner, using the time, modifiers and
            // position of the last move event.
            if ((this.__mouseOwner != null))
            {
                java.awt.@event.MouseEvent evt = Win32WindowPeer.lastMoveEvent;
                java.awt.@event.MouseEvent event1 = new java.awt.@event.MouseEvent(this.__mouseOwner.targetComponent, 505, evt.getWhen(), evt.getModifiers(), evt.getX(), evt.getY(), 0, false);
                this.postEvent(event1);
            }
            // Resets all tracking state, including the (-1, -1) sentinel for the previous move
            // point, so the next move starts a fresh enter/exit cycle.
            Win32WindowPeer.__trackingMouseEvent = false;
            this.__mouseOwner = null;
            this.fCursorSet = false;
            this.__prevMovePoint.x = -1;
            this.__prevMovePoint.y = -1;
            // Kills the timer on whichever window owns it, which may not be this one, and clears
            // the shared owner.
            if (killTimer)
            {
                SafeWin32Calls.KillTimer(Win32WindowPeer.__timerWindow.getHandle(), Win32WindowPeer.TIMER_ID_MOUSEXIT);
                Win32WindowPeer.__timerWindow = null;
            }
        }
        
        private void postKeyEvent(java.awt.@event.KeyEvent ke, Win32Message m)
        {
            // Attaches the raw message, wParam and lParam to the event, then links it to the
            // earlier event for the same character.
            int[] params1 = new int[] {
                    m.msg,
                    m.wParam,
                    m.lParam};
            ke.__setParams(params1);
            int evtType = ke.getID();
            switch (evtType)
            {
                // 401 is KEY_PRESSED: it records the event as the latest for its character.
                case 401:
                {
                    this.__keyTracker.put(new java.lang.Integer(((int)(ke.getKeyChar()))), ke);
                    break;
                }
                // 400 is KEY_TYPED: it links to the earlier event for the same character, then
                // replaces it. For example, pressing 'a' stores the press, and the typed 'a' gets
                // that press as its last event.
                case 400:
                {
                    ke.__setLastEvt(((java.awt.@event.KeyEvent)(this.__keyTracker.get(new java.lang.Integer(((int)(ke.getKeyChar())))))));
                    this.__keyTracker.put(new java.lang.Integer(((int)(ke.getKeyChar()))), ke);
                    break;
                }
                // 402 is KEY_RELEASED: it links to the stored event and drops the entry, so the
                // next press of that character starts with no history.
                case 402:
                {
                    ke.__setLastEvt(((java.awt.@event.KeyEvent)(this.__keyTracker.get(new java.lang.Integer(((int)(ke.getKeyChar())))))));
                    this.__keyTracker.remove(new java.lang.Integer(((int)(ke.getKeyChar()))));
                    break;
                }
            }
            this.postEvent(ke);
        }

        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual bool wmKeyChar(Win32Message m)
        {
            // Inverts processKeyEvent: returns false when processKeyEvent returns true, and true
            // otherwise.
            if (this.processKeyEvent(m))
            {
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4138)]
        internal static void setMouseMoveState(java.awt.@event.MouseEvent evt)
        {
            // Stores the event under the class lock and clears postMouseMove, so the pair changes
            // together.
            object syncRoot = typeof(Win32WindowPeer);
            {
                global::com.ms.vjsharp.lang.aq.Enter(syncRoot);
                try
                {
                    Win32WindowPeer.lastMoveEvent = evt;
                    Win32WindowPeer.postMouseMove = false;
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public static void resetMouseMoveState()
        {
            // Sets postMouseMove under the same class lock that setMouseMoveState uses.
            object syncRoot = typeof(Win32WindowPeer);
            {
                global::com.ms.vjsharp.lang.aq.Enter(syncRoot);
                try
                {
                    Win32WindowPeer.postMouseMove = true;
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
        }
        
        /// <summary>
        /// Finds the component under the pointer, converts pt in place into that component's
        /// coordinates, and posts exit/enter events when the owner changes.
        /// </summary>
        private void __setMouseOwner(java.awt.Point pt, long when, bool dragging, int modifiers)
        {
            VJSComponentPeer owner = this.__mouseOwner;
            java.awt.Insets insets = this.getInsets();
            // While dragging, the hit test is skipped, so events keep going to the component where
            // the drag began. Otherwise the hit test uses window coordinates, which are the client
            // point plus the insets.
            if (!dragging)
            {
                owner = this.__hitTestAlgo4((pt.x + insets.left), (pt.y + insets.top));
            }
            // For the window itself, only the insets are added: a client point (10, 10) with
            // insets left 4 and top 23 becomes (14, 33). For a child, its absolute offset is
            // subtracted: (50, 40) with offset (20, 30) becomes (30, 10).
            if ((owner is Win32WindowPeer))
            {
                pt.x = (pt.x + insets.left);
                pt.y = (pt.y + insets.top);
                owner.__setCursor();
            }
            else
            {
                java.awt.Point offset = owner.__getAbsoluteOffset();
                pt.x = (pt.x - offset.x);
                pt.y = (pt.y - offset.y);
            }
            // An owner change outside a drag posts MOUSE_EXITED (505) for the old owner, using the
            // last move coordinates, before MOUSE_ENTERED (504) for the new one. Both owners'
            // cursor flags are reset, and the new cursor is applied.
            if ((!dragging 
                        && (this.__mouseOwner != owner)))
            {
                java.awt.@event.MouseEvent exitEvent = null;
                java.awt.@event.MouseEvent enterEvent = null;
                if ((this.__mouseOwner != null))
                {
                    java.awt.Rectangle r = this.__mouseOwner.getBounds();
                    exitEvent = new java.awt.@event.MouseEvent(this.__mouseOwner.targetComponent, 505, when, modifiers, Win32WindowPeer.lastMoveEvent.getX(), Win32WindowPeer.lastMoveEvent.getY(), 0, false);
                    this.__mouseOwner.fCursorSet = false;
                }
                this.__mouseOwner = owner;
                enterEvent = new java.awt.@event.MouseEvent(this.__mouseOwner.targetComponent, 504, when, modifiers, pt.x, pt.y, 0, false);
                this.__mouseDown = false;
                this.__mouseOwner.fCursorSet = false;
                this.__mouseOwner.__setCursor();
                if ((exitEvent != null))
                {
                    this.postEvent(exitEvent);
                }
                this.postEvent(enterEvent);
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmSetFocus(Win32Message m)
        {
            // Focus goes to the remembered focus owner if there is one, or else to the window.
            // 1004 is FOCUS_GAINED, posted as non-temporary.
            this.__windowActive = true;
            java.awt.Component focusedComponent = this.targetComponent;
            if ((this.__focusOwner != null))
            {
                focusedComponent = this.__focusOwner.targetComponent;
                this.__focusOwner.gotFocus();
            }
            java.awt.@event.FocusEvent event1 = new java.awt.@event.FocusEvent(focusedComponent, 1004, false);
            this.postEvent(event1);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmKillFocus(Win32Message m)
        {
            // 1005 is FOCUS_LOST, posted as temporary and only when a focus owner exists. The
            // owner is kept so wmSetFocus can restore it.
            this.__windowActive = false;
            if ((this.__focusOwner != null))
            {
                this.__focusOwner.lostFocus();
                java.awt.@event.FocusEvent event1 = new java.awt.@event.FocusEvent(this.__focusOwner.targetComponent, 1005, true);
                this.postEvent(event1);
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmPaint(Win32Message m)
        {
            global::com.ms.vjsharp.win32.PAINTSTRUCT myPS = new global::com.ms.vjsharp.win32.PAINTSTRUCT();
            int hWnd = this.rootWindow.getHWND();
            // BeginPaint returns 0 on failure; the method then returns without calling EndPaint.
            int dc = UnsafeWin32Calls.BeginPaint(hWnd, myPS);
            if ((dc == 0))
            {
                return;
            }
            global::com.ms.vjsharp.win32.RECT r = new global::com.ms.vjsharp.win32.RECT();
            r.left = myPS.rcPaint_left;
            r.top = myPS.rcPaint_top;
            r.right = myPS.rcPaint_right;
            r.bottom = myPS.rcPaint_bottom;
            // An empty update rectangle still needs EndPaint to pair with BeginPaint before
            // returning.
            if (((r.right == r.left) 
                        && (r.top == r.bottom)))
            {
                UnsafeWin32Calls.EndPaint(hWnd, myPS);
                return;
            }
            // The font and brush are recorded in the fields so code running during base.wndProc
            // can see what is selected in the DC.
            this.__curFontInDC = this.getFont();
            this.__curBrushInDC = this.getBackgroundBrush();
            int oldfont = SafeWin32Calls.SelectObject(dc, this.__curFontInDC);
            int oldbrush = SafeWin32Calls.SelectObject(dc, this.__curBrushInDC);
            java.awt.Insets insets = this.getInsets();
            // The update rectangle is moved into window coordinates by adding the insets. For
            // example, rcPaint (0,0)-(100,50) with insets 4/23 gives x 4, y 23, width 100, height
            // 50.
            this.setUpdateRect((r.left + insets.left), (r.top + insets.top), (r.right - r.left), (r.bottom - r.top));
            if (((r.left == r.right) && (r.top == r.bottom)))
            {
                UnsafeWin32Calls.GetClientRect(hWnd, r);
            }
            int oldpal = 0;
            bool usePal = false;
            // Same RASTERCAPS/RC_PALETTE check as __setAttributes; on palette devices the
            // universal palette is selected and realized.
            int Value = UnsafeWin32Calls.GetDeviceCaps(dc, 38);
            if ((Value & 256) != 0)
            {
                usePal = true;
                int hpal = Win32Toolkit.__getUniversalPalette();
                oldpal = SafeWin32Calls.SelectPalette(dc, hpal, true);
                SafeWin32Calls.RealizePalette(dc);
            }
            if (usePal)
            {
                SafeWin32Calls.SelectPalette(dc, oldpal, true);
            }
            // The paint DC travels to base.wndProc in wParam.
            m.wParam = dc;
            // Clips drawing to the paint rectangle. The region is deleted straight away, because
            // GDI keeps its own copy of a selected clip region.
            RegionInfo clipReg = Win32Region.CreateRectRgn(r.left, r.top, r.right, r.bottom);
            SafeWin32Calls.SelectClipRgn(dc, clipReg.hRegion);
            Win32Region.DeleteRegion(clipReg);
            // Shifts the logical origin by the insets, so the point (insets.left, insets.top) in
            // target coordinates lands at the client's top-left corner.
            SafeWin32Calls.OffsetWindowOrgEx(m.wParam, insets.left, insets.top, null);
            bool doPostPaint = false;
            object syncRoot = this.__syncObj;
            {
                global::com.ms.vjsharp.lang.aq.Enter(syncRoot);
                try
                {
                    // Base painting runs under __syncObj. A true result means the background
                    // should be filled and a PaintEvent posted.
                    doPostPaint = base.wndProc(m);
                }
                finally
                {
                    Monitor.Exit(syncRoot);
                }
            }
            if (doPostPaint)
            {
                this.__intSelectBrush(dc, this.getBackgroundBrush());
                // Fills the whole bounds with the background brush, then posts PAINT (800) with
                // the same rectangle that was given to setUpdateRect.
                SafeWin32Calls.PatBlt(dc, 0, 0, this.__bounds.width, this.__bounds.height, SafeWin32Calls.PATCOPY);
                java.awt.Rectangle r1 = new java.awt.Rectangle((r.left + insets.left), (r.top + insets.top), (r.right - r.left), (r.bottom - r.top));
                java.awt.@event.PaintEvent Evt = new java.awt.@event.PaintEvent(this.targetComponent, 800, r1);
                this.postEvent(Evt);
            }
            // Restores the original brush and font before EndPaint, then clears the tracking
            // fields so no stale handles remain after painting.
            SafeWin32Calls.SelectObject(dc, oldbrush);
            SafeWin32Calls.SelectObject(dc, oldfont);
            UnsafeWin32Calls.EndPaint(hWnd, myPS);
            this.__curFontInDC = 0;
            this.__curBrushInDC = 0;
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmNcCreate(Win32Message m)
        {
            // Measures the warning strip once, at non-client creation, using the shared status
            // font.
            this.__warningString = ((java.awt.Window)(this.targetComponent)).getWarningString();
            if ((this.__warningString != null))
            {
                int hdc = UnsafeWin32Calls.GetDC(m.hWnd);
                if ((Win32WindowPeer.__hStatusBarFont == 0))
                {
                    Win32WindowPeer.__hStatusBarFont = SafeWin32Calls.CreateStatusFont();
                }
                int oldHFont = SafeWin32Calls.SelectObject(hdc, Win32WindowPeer.__hStatusBarFont);
                global::com.ms.vjsharp.win32.TEXTMETRIC textMetric = new global::com.ms.vjsharp.win32.TEXTMETRIC();
                SafeWin32Calls.GetTextMetrics(hdc, textMetric);
                // Example: with tmHeight 16, internal leading 3 and external leading 0, the strip
                // is 21 pixels high.
                this.__warningStringHeight = (textMetric.tmHeight + textMetric.tmInternalLeading + textMetric.tmExternalLeading + 2);
                SafeWin32Calls.SelectObject(hdc, oldHFont);
                UnsafeWin32Calls.ReleaseDC(m.hWnd, hdc);
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        public override void setVisible(bool value)
        {
            // Records the flag, updates the showing state, then shows or hides the native root
            // window.
            this.__bVisible = value;
            this.__setShowing(value);
            this.__getRootWindow().setVisible(value);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmNcDestroy(Win32Message m)
        {
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmNcCalcSize(Win32Message m)
        {
            // Shrinks the client area by the warning-strip height so the strip falls outside it.
            // The unmanaged-code assert is reverted after the native memory is rewritten.
            if ((this.__warningString != null))
            {
                global::com.ms.vjsharp.util.PermissionObjects.UnmanagedCode.Assert();
                // With wParam 1, the structure at lParam is read as a WINDOWPOS and its y is moved
                // up by the strip height. Otherwise a RECT is read and its bottom is raised. In
                // both cases the struct is copied back into native memory.
                if ((m.wParam == 1))
                {
                    global::com.ms.vjsharp.win32.WINDOWPOS wndpos = ((global::com.ms.vjsharp.win32.WINDOWPOS)(global::com.ms.dll.DllLib.ptrToStructInternal(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.WINDOWPOS)), m.lParam)));
                    wndpos.y = (wndpos.y - this.__warningStringHeight);
                    global::com.ms.dll.DllLib.copy(wndpos, 0, m.lParam, global::com.ms.dll.DllLib.sizeOf(wndpos));
                }
                else
                {
                    global::com.ms.vjsharp.win32.RECT r = ((global::com.ms.vjsharp.win32.RECT)(global::com.ms.dll.DllLib.ptrToStructInternal(java.lang.Class.FromType(typeof(global::com.ms.vjsharp.win32.RECT)), m.lParam)));
                    r.bottom = (r.bottom - this.__warningStringHeight);
                    global::com.ms.dll.DllLib.copy(r, 0, m.lParam, global::com.ms.dll.DllLib.sizeOf(r));
                }
                System.Security.CodeAccessPermission.RevertAssert();
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void wmNcPaint(Win32Message m)
        {
            bool result = true;
            if ((this.__warningString != null))
            {
                // Builds the strip just below the client area, in window-relative coordinates,
                // then paints it only if it is visible in the window DC.
                global::com.ms.vjsharp.win32.RECT r = new global::com.ms.vjsharp.win32.RECT();
                UnsafeWin32Calls.GetWindowRect(m.hWnd, r);
                global::com.ms.vjsharp.win32.RECT cr = new global::com.ms.vjsharp.win32.RECT();
                UnsafeWin32Calls.GetClientRect(m.hWnd, cr);
                // After mapping, the client rectangle is in screen coordinates. top becomes the
                // client bottom, and bottom becomes that value plus the strip height.
                UnsafeWin32Calls.MapWindowPoints(m.hWnd, 0, cr, 2);
                cr.top = (cr.top + (cr.bottom - cr.top));
                cr.bottom = (cr.top + this.__warningStringHeight);
                // Example: window (100,100)-(500,430), client on screen (104,123)-(496,400),
                // height 21. The strip is (104,400)-(496,421) on screen and (4,300)-(396,321)
                // relative to the window.
                cr.left = (cr.left - r.left);
                cr.right = (cr.right - r.left);
                cr.top = (cr.top - r.top);
                cr.bottom = (cr.bottom - r.top);
                int hdc = UnsafeWin32Calls.GetWindowDC(m.hWnd);
                if ((SafeWin32Calls.RectVisible(hdc, cr) == result))
                {
                    int saveHDC = UnsafeWin32Calls.SaveDC(hdc);
                    RegionInfo Region = Win32Region.CreateRectRgn(cr.left, cr.top, cr.right, cr.bottom);
                    // Any wParam other than 1 is used as an update region handle. The strip region
                    // is moved to screen coordinates, intersected with it (CombineRgn mode 1 is
                    // RGN_AND) and moved back.
                    if ((m.wParam != 1))
                    {
                        SafeWin32Calls.OffsetRgn(Region.hRegion, r.left, r.top);
                        SafeWin32Calls.CombineRgn(Region.hRegion, Region.hRegion, m.wParam, 1);
                        SafeWin32Calls.OffsetRgn(Region.hRegion, -r.left, -r.top);
                    }
                    int oldHrgn = SafeWin32Calls.SelectObject(hdc, Region.hRegion);
                    // Adding 0x02000000 turns each system colour into a palette-relative colour.
                    // The strip is filled first, then one-pixel lines are drawn along its top and
                    // left edges and then its bottom and right edges, in two other system colours.
                    GDIObject Whitebrush = Win32Brushes.createSolidBrush((33554432 + SafeWin32Calls.GetSysColor(15)));
                    int oldHbr = SafeWin32Calls.SelectObject(hdc, Whitebrush.hGdiObject);
                    SafeWin32Calls.PatBlt(hdc, cr.left, cr.top, (cr.right - cr.left), (cr.bottom - cr.top), SafeWin32Calls.PATCOPY);

                    GDIObject _3Dlight = Win32Brushes.createSolidBrush((33554432 + SafeWin32Calls.GetSysColor(16)));
                    SafeWin32Calls.SelectObject(hdc, _3Dlight.hGdiObject);
                    SafeWin32Calls.PatBlt(hdc, cr.left, cr.top, (cr.right - cr.left), 1, SafeWin32Calls.PATCOPY);
                    SafeWin32Calls.PatBlt(hdc, cr.left, cr.top, 1, (cr.bottom - cr.top), SafeWin32Calls.PATCOPY);

                    GDIObject _3Ddkshadow = Win32Brushes.createSolidBrush((33554432 + SafeWin32Calls.GetSysColor(20)));
                    SafeWin32Calls.SelectObject(hdc, _3Ddkshadow.hGdiObject);
                    SafeWin32Calls.PatBlt(hdc, cr.left, (cr.bottom - 1), (cr.right - cr.left), 1, SafeWin32Calls.PATCOPY);
                    SafeWin32Calls.PatBlt(hdc, cr.right, (cr.top + 1), 1, (cr.bottom - cr.top), SafeWin32Calls.PATCOPY);
                    // Background mode 1 is TRANSPARENT, so the text is drawn over the filled
                    // strip, inset by 3 and 2 pixels.
                    SafeWin32Calls.SetBkMode(hdc, 1);
                    int oldHFont = SafeWin32Calls.SelectObject(hdc, Win32WindowPeer.__hStatusBarFont);
                    SafeWin32Calls.TextOut(hdc, (cr.left + 3), (cr.top + 2), ((java.awt.Window)(this.targetComponent)).getWarningString(), global::com.ms.vjsharp.lang.StringImpl.length(((java.awt.Window)(this.targetComponent)).getWarningString()));
                    // Restores the font, brush and region, deletes the temporary region and the
                    // three brushes, and then restores the saved DC state.
                    SafeWin32Calls.SelectObject(hdc, oldHFont);
                    SafeWin32Calls.SelectObject(hdc, oldHbr);
                    SafeWin32Calls.SelectObject(hdc, oldHrgn);
                    Win32Region.DeleteRegion(Region);
                    Win32Brushes.deleteSolidBrush(Whitebrush);
                    Win32Brushes.deleteSolidBrush(_3Dlight);
                    Win32Brushes.deleteSolidBrush(_3Ddkshadow);
                    UnsafeWin32Calls.RestoreDC(hdc, saveHDC);
                }
                UnsafeWin32Calls.ReleaseDC(m.hWnd, hdc);
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        public virtual void wmShowWindow(Win32Message m)
        {
            // wParam 1 means the window is being shown: 102 is COMPONENT_SHOWN and 103 is
            // COMPONENT_HIDDEN.
            if ((m.wParam == 1))
            {
                java.awt.@event.ComponentEvent event1 = new java.awt.@event.ComponentEvent(this.targetComponent, 102);
                this.postEvent(event1);
            }
            else
            {
                java.awt.@event.ComponentEvent event1 = new java.awt.@event.ComponentEvent(this.targetComponent, 103);
                this.postEvent(event1);
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void handleMouseEvent(Win32Message m)
        {
            // Maps Win32 mouse messages to button masks and click counts. 513–515 are left
            // down/up/double-click with mask 16 (BUTTON1), 516–518 are right with mask 4
            // (BUTTON3), and 519–521 are middle with mask 8 (BUTTON2). Double-click messages pass
            // a click count of 2, and 512 is a move. Other messages are ignored.
            switch (m.msg)
            {
                case 515:
                {
                    this.wmMouseDown(m, 16, 2);
                    break;
                }
                case 513:
                {
                    this.wmMouseDown(m, 16, 1);
                    break;
                }
                case 514:
                {
                    this.wmMouseUp(m, 16);
                    break;
                }
                case 521:
                {
                    this.wmMouseDown(m, 8, 2);
                    break;
                }
                case 519:
                {
                    this.wmMouseDown(m, 8, 1);
                    break;
                }
                case 520:
                {
                    this.wmMouseUp(m, 8);
                    break;
                }
                case 512:
                {
                    this.wmMouseMove(m);
                    break;
                }
                case 518:
                {
                    this.wmMouseDown(m, 4, 2);
                    break;
                }
                case 516:
                {
                    this.wmMouseDown(m, 4, 1);
                    break;
                }
                case 517:
                {
                    this.wmMouseUp(m, 4);
                    break;
                }
            }
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        public override java.awt.Rectangle getBounds()
        {
            // Returns the cached bounds unless setBounds invalidated them. Browser applet frames
            // always report origin (0, 0).
            if ((!this.__sizeValid || !this.__locationValid))
            {
                global::com.ms.vjsharp.win32.RECT r = new global::com.ms.vjsharp.win32.RECT();
                int hWnd = this.rootWindow.getHWND();
                UnsafeWin32Calls.GetWindowRect(hWnd, r);
                if ((this.targetComponent is BrowserAppletFrame))
                {
                    this.__bounds.x = 0;
                    this.__bounds.y = 0;
                }
                else
                {
                    this.__bounds.x = r.left;
                    this.__bounds.y = r.top;
                }
                // Example: a window rectangle of (100,50)-(500,350) gives width 400 and height
                // 300.
                this.__bounds.width = (r.right - r.left);
                this.__bounds.height = (r.bottom - r.top);
                this.__sizeValid = true;
                this.__locationValid = true;
            }
            // Returns a copy, so callers cannot change the cache.
            return new java.awt.Rectangle(this.__bounds.x, this.__bounds.y, this.__bounds.width, this.__bounds.height);
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void __resetMouseOwner()
        {
            // Unlike unhookMouseLeave, this posts no exit event and leaves the timer running.
            this.__mouseOwner = null;
            this.__mouseDown = false;
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        public override void __onForegroundColorChanged()
        {
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4)]
        public override void __onFontChanged()
        {
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual int __getMemoryBitmap(int hdc)
        {
            // Created once and reused. The bitmap covers the bounds minus the insets: bounds
            // 400x300 with insets 4/23/4/4 give a 392x273 bitmap.
            if ((this.__hMemDC == 0))
            {
                this.__hMemDC = UnsafeWin32Calls.CreateCompatibleDC(hdc);
                java.awt.Rectangle bounds = this.__getBounds();
                java.awt.Insets insets = this.__getInsets();
                int hBitmap = SafeWin32Calls.CreateCompatibleBitmap(hdc, ((bounds.width - insets.left) 
                                - insets.right), ((bounds.height - insets.top) 
                                - insets.bottom));
                // The displaced bitmap is kept in hBitmapOld so it can be selected back later.
                this.hBitmapOld = SafeWin32Calls.SelectObject(this.__hMemDC, hBitmap);
            }
            return this.__hMemDC;
        }
        
        /// <summary>
        /// @doconly
        /// </summary>
        [JavaFlags(4098)]
        internal virtual void __getFocus()
        {
            // Browser applet frames ask their host parent for focus by posting WM_BJHOSTNOTIFY
            // with their own handle. Without a parent they only beep.
            if ((this.targetComponent is BrowserAppletFrame))
            {
                int hWndParent = UnsafeWin32Calls.GetParent(this.rootWindow.getHandle());
                if ((hWndParent != 0))
                {
                    UnsafeWin32Calls.PostMessage(hWndParent, Win32WindowPeer.WM_BJHOSTNOTIFY, 0, this.rootWindow.getHandle());
                }
                else
                {
                    SafeWin32Calls.Beep(Win32WindowPeer.TIMER_TIMEOUT, 500);
                }
            }
            else
            {
                // Other windows request focus through the parking window, and only when they are
                // not already active.
                if ((!this.__windowActive))
                {
                    Win32Window parkingWindow = Win32TkMapping.getParkingWindow(this);
                    parkingWindow.invoke(this.rootWindow.__setFocusDelegate, new object[] {
                                new java.lang.Integer(this.rootWindow.getHandle())});
                }
            }
        }
        
        /// <summary>
        /// Queued by __setTimer when a browser applet frame takes over the mouse-leave timer. Its
        /// id is 2999, and dispatching it calls showLastStatus on the source frame.
        /// </summary>
        [Serializable]
        [JavaInterfaces("1;java/awt/peer/ActiveEvent;")]
        [JavaFlags(4130)]
        [Inner()]
        internal class ShowLastStatusEvent : java.awt.AWTEvent, java.awt.peer.ActiveEvent
        {
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            [JavaFlags(32770)]
            private Win32WindowPeer outerPeer;
            
            public ShowLastStatusEvent(Win32WindowPeer anonymousArg, BrowserAppletFrame source) : 
                    base(source, 2999)
            {
                this.outerPeer = anonymousArg;

                if (((object)anonymousArg) is null)
                {
                    ObjectImpl.getClass(anonymousArg);
                }

            }
            
            /// <summary>
            /// @doconly
            /// </summary>
            public virtual void dispatch()
            {
                // The source is always the BrowserAppletFrame given to the constructor, so the
                // cast holds.
                BrowserAppletFrame frame = ((BrowserAppletFrame)(this.getSource()));
                frame.showLastStatus();
            }
        }
    }
}
