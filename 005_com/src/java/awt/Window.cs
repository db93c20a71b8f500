using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;

using java.awt.peer;
using java.awt.@event;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.windowing;
using com.ms.vjsharp.windowing.win32;

namespace java.awt
{
    /**
     * A top-level window with no borders and no menubar.
     * <P>You will not often use this class directly.
     * Generally, you should use the Frame class.
     * <P>A Window uses the BorderLayout layout by default.
     * Remember to use the add(BorderLayout, Component) method 
     * when adding components.
     */
    [Serializable()]
    public class Window : Container
    {

        #region Instance data
        private const long serialVersionUID = 10000002L;

        static private int __windowNumber;     // This is used to create unique WindowNames.

        [NonSerialized]
        [JavaFlags(130)]
        private java.awt.@event.WindowListener __windowListener;

        static ArrayList __windowTable = new ArrayList();
        static ArrayList __frameTable = new ArrayList();

        private Component __focusOwner = null;
        private string __warningString = null;

        /**
         * Associated owned windows. Used only for hiding and disposing
         * child windows.
         *
         * @see #show
         * @see #dispose
         * @see #hide
         */
        [NonSerialized]
        [JavaFlags(130)]
        private java.util.WeakHashMap __ownedWindows;
        #endregion Instance data

        #region Foundation methods
        [JavaFlags(4098)]
        override internal void __setDefaultName() 
        {
            // Each window takes the next number from a counter shared by all windows.
            __componentNumber = __windowNumber;
            __windowNumber++;
        }

        [JavaFlags(4098)]
        override internal string __getComponentName()
        {
            return VJSlibString.getString(10366);
        }

        void __addOwnedWindow(Window w) 
        {
            // The lock is on the map itself, which getOwnedWindows also locks.
            lock(__ownedWindows) 
            {
                __ownedWindows.put(w, null);
            }
        }

        void __removeOwnedWindow(Window w) 
        {
            lock(__ownedWindows) 
            {
                __ownedWindows.remove(w);
            }
        }

        /**
         * Updates the focus owner to the focus owner of the argument.
         * @param current focus owner from some window eclosed in this window
         */
        [JavaFlags(4098)]
        virtual internal bool __setFocusOwner(Component focusOwner)
        {
            __focusOwner = focusOwner;
            // In WFC, if a BrowserAppletFrame calls SetFocus on a control hosted by the browser,
            // then the BrowserAppletFrame itself receives its own GotFocus event AFTER the control's GotFocus event.
            // The BrowserAppletFrame therefore does not explicitly set the focus on such an event; the browser
            // takes care of setting the focus window to the right one.
            return !(this is com.ms.vjsharp.applet.BrowserAppletFrame);
        }

        #region Native Hooks
        [JavaFlags(4098)]
        override internal bool __hasWindowListeners()
        {
            // Window events count as wanted only while at least one listener is registered.
            return (__windowListener != null) ? 
                true : 
                false;
        }
        
        [JavaFlags(4098)]
        override internal bool __isLightweight() 
        {
            return false;
        }

        [JavaFlags(4098)]
        virtual internal void __addChildToFrameTable()
        {
            Container windowParent = getParent();
            
            if (windowParent != null && windowParent is Frame)
            {
                // The parent Frame gets its peer first, so the native parent exists before this
                // child's peer is created.
                if (((Frame)windowParent).getPeer() == null)
                    ((Frame)windowParent).addNotify();
                
                lock(__frameTable) 
                {
                    // __windowTable and __frameTable are parallel lists. Index i pairs a child
                    // window with its parent Frame, so both lists must always be added to and
                    // removed from together, under the lock on __frameTable.
                    __windowTable.Add(this);
                    __frameTable.Add(windowParent);
                }
            }
        }

        [JavaFlags(4098)]
        virtual internal void __removeChildFromFrameTable() 
        {
            lock(__frameTable) 
            {
                if (__windowTable.Count > 0) 
                {
                    int i = __windowTable.IndexOf(this);

                    if (i != -1) 
                    {
                        __windowTable.RemoveAt(i);
                        __frameTable.RemoveAt(i);
                    }
                }
            }
        }
        #endregion Native Hooks

        [JavaFlags(18)]
        void __setWarningString(string warnStr)
        {
            try 
            {
                // The warning string is stored only when the caller lacks unrestricted UI
                // permission. With that permission it stays as it was.
                new UIPermission(PermissionState.Unrestricted).Demand();
            }
            catch (System.Exception) 
            {
                __warningString = warnStr;
            }
        }

        [JavaFlags(26)]
        static string __getEntryAssemblyZone()
        {
            string bestFound = VJSlibString.getString(10627);	
            // The assert is reverted right after the evidence is read. The first Zone in the host
            // evidence wins, and when there is none the default resource string is kept.
            new SecurityPermission(SecurityPermissionFlag.ControlEvidence).Assert();
            Assembly entryAssembly = Assembly.GetEntryAssembly();
            if (entryAssembly != null) 
            {
                System.Security.Policy.Evidence evidence = entryAssembly.Evidence;
                CodeAccessPermission.RevertAssert();
                if (evidence != null) 
                {
                    System.Collections.IEnumerator enu = evidence.GetHostEnumerator();
                    while (enu.MoveNext()) 
                    {
                        object o = enu.Current;
                        if (o is System.Security.Policy.Zone) 
                        {					
                            bestFound = ((System.Security.Policy.Zone)o).SecurityZone.ToString();
                            break; // get out.
                        }
                    }
                }
            }
            return bestFound;
        }
        #endregion Foundation methods

        #region Public methods
        #region Constructor
        /**
         * Construct a new, initially invisible window.
         * <P>The window is assigned a default BorderLayout.
         */
        [JavaFlags(4098)]
        internal Window():base() 
        {
            Window _parent = this;
            __focusOwner = null;
            __warningString = null;

            __ownedWindows = new java.util.WeakHashMap();

            java.lang.SecurityManager security = java.lang.System.getSecurityManager();
            if( security != null )
            {
                if( !security.checkTopLevelWindow(this) )
                {
                    // The property value can still be replaced by the applet or zone warning set
                    // below.
                    __warningString = java.lang.System.getProperty(VJSlibConsts.getString(1413), null);
                }
            }
            if (Win32Toolkit.__appletEnv) 
            {
                if (!(this is com.ms.vjsharp.applet.BrowserAppletFrame))
                    _parent.__setWarningString(VJSlibString.getString(10617));
            } 
            else 
                _parent.__setWarningString(__getEntryAssemblyZone());

            // This demand runs after the warning string is set, so a failure here throws out of
            // the constructor.
            PermissionObjects.UISafeTopLevelWindow.Demand();
            
            __bVisible = false;
            layoutMgr = new BorderLayout();
        }

        /**
         * Construct a new window belonging to specified parent frame.
         *
         * @param   parent      The Frame object used as a parent of this window.
         */
        public Window(Frame parent):this()
        {
            // A null parent only prints a message, and the window is left without a parent or
            // owner.
            if (parent == null)
                java.lang.System.err.println(VJSlibString.getString(10365));
            else 
            {
                __setParent(parent);
                // The owner holds this window as a weak key only, so ownership alone does not keep
                // it alive.
                parent.__addOwnedWindow(this);
            }
        }
        #endregion Constructor

        public override void addNotify() 
        {
            // Locks are taken in the order ComponentHierarchy.lock, then __privateObjectLock. pack
            // and show take them in the same order.
            lock(com.ms.vjsharp.windowing.ComponentHierarchy.@lock)
            lock (__privateObjectLock)
            {
                if (__peer == null) 
                {         
                    // Default system colors are filled in before the peer is created, but only
                    // where no color was set.
                    if (__colorBG == null)
                        __colorBG = SystemColor.window;
                    if (__colorFG == null)
                        __colorFG = SystemColor.windowText;

                    __addChildToFrameTable();
                    
                    Container parent = this.getParent();
                    // The parent's peer is created before this window's peer so the native owner
                    // exists.
                    if (parent != null && parent.getPeer() == null)
                        parent.addNotify();

                    Toolkit tk = Toolkit.getDefaultToolkit();
                    __peer = tk.createWindow(this);
                }
                // base.addNotify runs on every call, even when the peer already existed.
                base.addNotify();
            }
        }
		
        /**
         * Adds the specified window listener to receive window events
         * from this window.
         * @param  l the window listener
         */
        [MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void addWindowListener(WindowListener listener) 
		{
			__windowListener = AWTEventMulticaster.add(__windowListener, listener);
			// Registering a listener turns off Java 1.0 event handling for this window.
			useJava1_0EventModel = false;
		}

        /**
         * Disposes of this window, releasing held system resources.
         * @see #show
         */
        public virtual void dispose() 
        {
            if (this is Frame) 
            {
                lock(__frameTable)
                {
                    // A Frame removes every child registered against it, working from the last
                    // entry backwards. Each pair is dropped from both lists at the same index so
                    // the lists stay aligned.
                    int dex   = __frameTable.LastIndexOf(this);
                    while ((__frameTable.Count > 0) && dex != -1 )
                    {
                        // Children are unrealized here but not disposed, and their owned windows
                        // are not visited.
                        Window aWin = (Window)__windowTable[dex];
                        aWin.removeNotify();
                        __windowTable.RemoveAt(dex);
                        __frameTable.RemoveAt(dex);
                        dex     = __frameTable.LastIndexOf(this);
                    }
                }
            } 
            else 
            {// i.e non-Frame window; not top level guy
                // A non-Frame window drops only its own pairing, then disposes its owned windows
                // before releasing its own peer.
                __removeChildFromFrameTable();

                /*
                 * Dispose all owned windows so that they will not block
                 * the calling thread (for example, after a call to the show method).
                 */
                foreach (Window w in getOwnedWindows())
                  w.dispose();

                removeNotify();
            }
            // Both paths finish by hiding this window.
            setVisible(false);
        }

        /**
        * Gets the component of this window which currently owns the focus.
        * @since 1.4
        * @return the component owning focus.
        */
        public virtual Component getFocusOwner()
        {
            return __focusOwner;
        }

        public override java.util.Locale getLocale() { 
            return base.getLocale();
        }

        public override Toolkit getToolkit() { 
            return Toolkit.getDefaultToolkit();
        }

        [JavaFlags(17)]
        public string getWarningString() 
        {
            return __warningString;
        }

        /**
         * Pack the window, which means resize it to its preferred size.
         */
        public virtual void pack() 
        {
            lock(com.ms.vjsharp.windowing.ComponentHierarchy.@lock)
                lock (__privateObjectLock)
                if (__peer == null)
                {
                    addNotify();
                }
            
            Rectangle cachedBounds = getBounds();
            
            Dimension preferredBounds = getPreferredSize();
            // Pack keeps the current x and y and changes only the width and height. For example,
            // bounds (10, 20, 50, 50) with a preferred size of 300 by 200 become (10, 20, 300,
            // 200).
            setBounds(cachedBounds.x, cachedBounds.y,
                       preferredBounds.width, preferredBounds.height);

            // Layout is redone at the new size after the bounds change.
            validate();
        }

        public override bool postEvent(java.awt.Event evt) { 
            return base.postEvent(evt);
        }

        /**
         * Processes events occurring on this window by
         * dispatching them to any registered WindowListener objects.
         * NOTE: This method will not be called unless window events
         * are enabled for this component; this happens when one of the
         * following occurs:
         * <p>
         * <ul>
         * <li>A WindowListener object is registered via 
         *     <code>addWindowListener</code>
         * <li>Window events are enabled via <code>enableEvents</code>
         * </ul>
         * @param e the WindowEvent
         * @see Component#enableEvents
         */
        [JavaFlags(4)]
        public override void processEvent(AWTEvent evt)  
        {
            if (evt is WindowEvent) 
                processWindowEvent((WindowEvent)evt);
            else
                base.processEvent(evt);
        }

        [JavaFlags(4)]
        public virtual void processWindowEvent(WindowEvent evt) 
        {
            // A null event is rejected with NullPointerException.
            if(evt == null) 
                throw new java.lang.NullPointerException(VJSlibString.getString(10425));
            // The listener is read once into a local, so a concurrent remove cannot change it
            // mid-dispatch. IDs other than the seven window events are ignored.
            WindowListener listener = __windowListener;
            if (listener != null) 
            {
                switch(evt.getID()) 
                {
                    case WindowEvent.WINDOW_ACTIVATED:
                        listener.windowActivated(evt);
                        break;
                    case WindowEvent.WINDOW_CLOSED:
                        listener.windowClosed(evt);
                        break;
                    case WindowEvent.WINDOW_CLOSING:
                        listener.windowClosing(evt);
                        break;
                    case WindowEvent.WINDOW_DEACTIVATED:
                        listener.windowDeactivated(evt);
                        break;
                    case WindowEvent.WINDOW_DEICONIFIED:
                        listener.windowDeiconified(evt);
                        break;
                    case WindowEvent.WINDOW_ICONIFIED:
                        listener.windowIconified(evt);
                        break;
                    case WindowEvent.WINDOW_OPENED:
                        listener.windowOpened(evt);
                        break;
                }
            }
        }

        /**
         * Removes the specified window listener so it no longer receives
         * window events from this window.
         * @param l the window listener
         */
        [MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void removeWindowListener(WindowListener listener) 
		{
			// Removing null is a no-op.
			if (listener == null)
				return;      
			__windowListener = AWTEventMulticaster.remove(__windowListener, listener);
		}
			
        [JavaFlags(4098)]
        virtual internal void __initFocusOwner()
        {
            // The focus owner is recomputed when there is none, when it is the window itself, or
            // when it belongs to another top-level window. The first focus-traversable component
            // is preferred, then the first one that can take focus.
            if(__focusOwner == null || __focusOwner == this || 
                        ComponentHierarchy.getTopLevelWindow(__focusOwner) != this) 
            {
                __focusOwner = Component.__getFirstFocusTraversableComp(this, 0, false);
                if (__focusOwner == null)
                    __focusOwner = Component.__getFirstFocusSettableComp(this);

                ComponentPeer peer = __focusOwner.getPeer();
                if (peer != null && peer is VJSComponentPeer)
                    ((VJSComponentPeer)peer).__setFocusOwner();
            }
        }

        /**
         * Makes the Window visible. If the Window is not yet
         * displayable, it is made displayable. The Window is
         * validated before it is shown; if it is already visible,
         * it is brought to the front.
         * @see Component#show
         */
        public override void show() 
        {
            lock(com.ms.vjsharp.windowing.ComponentHierarchy.@lock)
                lock(__privateObjectLock)
                    if(__peer == null)
                    {
                        addNotify();
                    }

            // The window is validated before it becomes visible, so it first appears with its
            // layout done.
            validate();
            if (!__bVisible) 
            {
                __bVisible = true;
                // The focus owner is chosen before the native window is shown.
                __initFocusOwner();
                lock (__privateObjectLock)
                    if (__peer != null)
                        __peer.setVisible(true);
            } 
            else 
            {
                // An already visible window only refreshes its focus owner and is raised.
                __initFocusOwner();
                toFront();
            }
        }

        /**
         * Send the window to the back of the Z-order.
         * (Z-order refers to the back-to-front ordering of windows
         * from top to bottom)
         * @see Component#show
         */
        public virtual void toBack() 
        {
            // Does nothing while the window has no peer.
            lock(__privateObjectLock)
                ((WindowPeer)__peer)?.toBack();
        }

        /**
         * Raise the window to the top of the Z-order.
         * If the window is currently visible, this moves it above
         * all other windows for which it was not created as an 
         * Always-On-Top window. (Z-order refers to the back-to-front
         * ordering of windows from top to bottom)
         * @see Component#show
         */
        public virtual void toFront() 
        {
            // Does nothing while the window has no peer.
            lock(__privateObjectLock) 
                ((WindowPeer)__peer)?.toFront();
        }

        #region Constructor
        /**
         * Construct a new, initially invisible window with the 
         * specified Window as its owner.
         * <P>The window will use a default BorderLayout.
         *
         * @param   owner       The Window object used as a parent of this window.
         */
        public Window(Window owner):this() 
        {
            if (owner == null)
                java.lang.System.err.println(VJSlibString.getString(10625));
            else 
            {
                __setParent(owner);
                owner.__addOwnedWindow(this);
            }
        }
        #endregion Constructor

        /**
         * Returns an array containing all the windows this window owns.
         *
         * @see		#show
         * @see		#dispose
         * @see		#hide
         */
        public virtual Window[] getOwnedWindows()
        {
            lock(__ownedWindows) 
            {
                // Keys in the WeakHashMap can be collected while the array is being filled, which
                // can leave null slots. Those slots are filtered out, so callers only see live
                // windows.
                java.util.Set keys = __ownedWindows.keySet();
                int nelem = keys.size();
                Window[] realOwnedWindows  = new Window[nelem];
                keys.toArray(realOwnedWindows);
                  
                java.util.Vector v = new java.util.Vector();
                for (int i = 0; i < realOwnedWindows.Length; i++)
                    if (realOwnedWindows[i] != null)
                        v.add(realOwnedWindows[i]);

                nelem = v.size();  
                realOwnedWindows = new Window[nelem];
                v.toArray(realOwnedWindows);
                return realOwnedWindows;    
            }
        }

        /**
         * Hide this window and its subwindows.
         * @see Component#show
         */
        public override void hide() 
        {
            // The window hides itself first, then its owned windows, and each of those hides its
            // own owned windows in turn.
            base.hide();
            foreach (Window w in getOwnedWindows())
                w.hide();
        }
        #endregion Public methods

        [JavaThrownExceptions("2;java/io/IOException;java/lang/ClassNotFoundException;")]
        private void readObject(java.io.ObjectInputStream stream)  
        {
            stream.defaultReadObject();
            // __ownedWindows is not serialized, so after deserialization it is null. It is
            // recreated here because the owned-window methods lock on it.
            if (__ownedWindows == null)
                __ownedWindows = new java.util.WeakHashMap();
        }
    }
}

namespace java.awt.@event
{
    /**
     * This class is an abstract adapter class for receiving window events.
     * The methods in this class are empty. This class exists as
     * convenience for creating listener objects.
     * <p>
     * Extend this class to create a <code>WindowEvent</code> listener
     * and override the methods for the events of interest.
     * @see WindowEvent
     * @see WindowListener
     */
    [JavaInterfaces("1;java/awt/event/WindowListener;")]
    public abstract class WindowAdapter:WindowListener
    {
        /**
         * Invoked when a window gets focus.
         */
        public virtual void windowActivated(WindowEvent evt) {}

        /**
         * Invoked when the window has been closed.
         */
        public virtual void windowClosed(WindowEvent evt) {}

        /**
         * Invoked when the user attempts to close the window
         * from the window's system menu.  If you want to allow the user 
         * to close the window, you must override this method.  Otherwise,
         * since this method doesn't do anything by default, the window will 
         * not close.
         */
        public virtual void windowClosing(WindowEvent evt) {}

        /**
         * Invoked when a window loses focus.
         */
        public virtual void windowDeactivated(WindowEvent evt) {}

        /**
         * Invoked when a window is transitioned from a minimized
         * to a normal state.
         */
        public virtual void windowDeiconified(WindowEvent evt) {}

        /**
         * Invoked when a window is transitioned from a normal to a  
         * minimized state.
         */
        public virtual void windowIconified(WindowEvent evt) {}

        /**
         * Invoked the first time a window is made visible.
         */
        public virtual void windowOpened(WindowEvent evt) {}

        #region Foundation methods
		public WindowAdapter() {}
		
        [JavaFlags(4227077)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual object MemberwiseClone() {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override string ToString() {
            return ObjectImpl.jloToString(this);
        }
        #endregion Foundation methods
    }

    /**
     * A low-level event which indicates that a window has changed its status.
     * This low-level event is generated by a Window object when it is
     * opened, closed, activated, deactivated, iconified, or deiconified.
     * The event is passed to every <code>WindowListener</code>
     * object which registered to receive such events using the
     * window's <code>addWindowListener</code> method.
     * <P>
     * @see Window#addWindowListener
     * @see WindowAdapter
     */
    [Serializable]
    public class WindowEvent : ComponentEvent
    {

        /**
         * This event id indicates that a window has been activated, making
         * it the Active Window (see <CODE>Window.isActive</CODE>).
         */
        public const int WINDOW_ACTIVATED = 205;

        /**
         * This event id indicates that a window has been closed.
         */
        public const int WINDOW_CLOSED = 202;

        /**
         * This event id indicates that the user is attempting to close
         * a window, as by clicking on the Close button in the title bar.
         */
        public const int WINDOW_CLOSING = 201;

        /**
         * This event id indicates that a window has been deactivated, as
         * when another window becomes the Active Window.
         */
        public const int WINDOW_DEACTIVATED = 206;

        /**
         * This event id indicates that a window has been deiconified.
         */
        public const int WINDOW_DEICONIFIED = 204;

        /**
         * Marks the first window event id.
         */
        public const int WINDOW_FIRST = 200;

        /**
         * This event id indicates that a window has been iconified.
         */
        public const int WINDOW_ICONIFIED = 203;

        /**
         * Makrks the last window event id.
         */
        public const int WINDOW_LAST = 206;

        /**
         * This event id indicates that a window has been opened.
         */
        public const int WINDOW_OPENED = 200;

        /**
         * Constructs a new WindowEvent class with the specified Window,
         * and event type.
         */
        public WindowEvent(Window source, int id) : base(source, id) 
        {}

        /**
         * Returns the originator of this event. Returns a Window object.
         */
        public virtual Window getWindow() 
        {
            // The cast holds because the constructor only accepts a Window as the source.
            return (Window)getSource();
        }


        /**
         * Returns a parameter string identifying this window event.
         * This method is useful for event-logging and for debugging.
         * 
         * @return   A string identifying this event.
         */
        public override string paramString() 
        {
            switch(getID()) 
            {
                case WINDOW_ACTIVATED:
                    return VJSlibConsts.getString(2416);
                case WINDOW_CLOSED:
                    return VJSlibConsts.getString(2417);
                case WINDOW_CLOSING:
                    return VJSlibConsts.getString(2418);
                case WINDOW_DEACTIVATED:
                    return VJSlibConsts.getString(2419);
                case WINDOW_DEICONIFIED:
                    return VJSlibConsts.getString(2420);
                case WINDOW_ICONIFIED:
                    return VJSlibConsts.getString(2421);
                // WINDOW_OPENED shares 200 with WINDOW_FIRST, and WINDOW_DEACTIVATED shares 206
                // with WINDOW_LAST, so the ids run 200 to 206 with no gaps.
                case WINDOW_OPENED:
                    return VJSlibConsts.getString(2422);
                default:
                    // Any id outside the seven window events gets this generic text.
                    return VJSlibConsts.getString(2552);
            }
        }
    }
}
