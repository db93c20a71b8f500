/*
 * Implements an AWT scroll bar that stores value, visible amount, minimum, maximum, orientation
 * and two step sizes, and mirrors them to a platform peer once one exists. setValues holds the
 * clamping rules, and the constructor, setValue, setMinimum, setMaximum and setVisibleAmount all
 * route through it. addNotify creates the peer under a private lock and loads the stored settings
 * into it. Changing orientation while a peer exists tears the peer down and builds it again.
 * Adjustment events reach listeners through processEvent and processAdjustmentEvent.
 */
using com.ms.vjsharp.lang;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using java.awt;
using java.awt.@event;
using java.awt.image;
using java.awt.peer;
using java.io;
using java.lang;
using java.util;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace java.awt {
    [com.ms.vjsharp.cor.JavaInterfaces("1;java/awt/Adjustable;")]
    [System.Serializable]
    public class Scrollbar : Component, Adjustable {
        /// <summary>
        /// Takes the number held in a counter shared by all scroll bars and then advances it, so
        /// successive calls get successive numbers.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed void __setDefaultName() {
            __componentNumber = __scrollbarNumber;
            __scrollbarNumber++;
        }
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed string __getComponentName() {
            return VJSlibConsts.getString(2374);
        }
        /// <summary>
        /// True when the listener field holds any listener, which is the case whenever it is
        /// non-null.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed bool __hasAdjustmentListeners() {
            int hasListeners;
            if (__adjustmentListener == null)
            {
                hasListeners = 0;
            }
            else
            {
                hasListeners = 1;
            }
            return (byte)hasListeners != 0;
        }
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed bool __isLightweight() {
            return false;
        }
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed Color __getDefaultBackground() {
            return SystemColor.scrollbar;
        }
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed Color __getDefaultForeground() {
            return SystemColor.controlText;
        }
        /// <summary>
        /// Uses the explicitly set background colour if there is one, otherwise the default system
        /// scrollbar colour.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4114)]
        internal override sealed Color __getBackgroundForDisplay() {
            Color color = this.__colorBG;
            if (color == null)
            {
                color = __getDefaultBackground();
            }
            return color;
        }
        /// <summary>
        /// Orientation 1 is VERTICAL.
        /// </summary>
        public Scrollbar() : this(1) {
        }
        /// <summary>
        /// The default range is value 0, visible 10, minimum 0 and maximum 100.
        /// </summary>
        public Scrollbar(int orientation) : this(orientation, 0, 10, 0, 100) {
        }
        /// <summary>
        /// Orientation is checked first, then the values pass through setValues for clamping, and
        /// the increments start at 1 and 10. No peer exists yet, so nothing is pushed to one here.
        /// </summary>
        public Scrollbar(int orientation, int value, int visible, int min, int max) {
            setOrientation(orientation);
            setValues(value, visible, min, max);
            setUnitIncrement(1);
            setBlockIncrement(10);
        }
        /// <summary>
        /// Chains the listener into the multicaster and clears the inherited useJava1_0EventModel
        /// flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void addAdjustmentListener(AdjustmentListener listener) {
            __adjustmentListener = AWTEventMulticaster.add(__adjustmentListener, listener);
            useJava1_0EventModel = false;
        }
        /// <summary>
        /// Creates the peer only once, under the private lock. It loads the stored increments and
        /// values into the peer before base.addNotify runs, so the peer starts with the current
        /// state.
        /// </summary>
        public override void addNotify() {
            object privateObjectLock = this.__privateObjectLock;
            lock (privateObjectLock) {
                if (__peer == null) {
                    Toolkit defaultToolkit = Toolkit.getDefaultToolkit();
                    __peer = defaultToolkit.createScrollbar(this);
                    ((ScrollbarPeer)__peer).setLineIncrement(__unitIncrement);
                    ((ScrollbarPeer)__peer).setPageIncrement(__blockIncrement);
                    ((ScrollbarPeer)__peer).setValues(__value, __visible, __min, __max);
                    base.addNotify();
                }
            }
        }
        public virtual int getBlockIncrement() {
            return getPageIncrement();
        }
        public virtual int getLineIncrement() {
            return __unitIncrement;
        }
        public virtual int getMaximum() {
            return __max;
        }
        public virtual int getMinimum() {
            return __min;
        }
        public virtual int getOrientation() {
            return __orientation;
        }
        public virtual int getPageIncrement() {
            return __blockIncrement;
        }
        public virtual int getUnitIncrement() {
            return getLineIncrement();
        }
        public virtual int getValue() {
            return __value;
        }
        public virtual int getVisible() {
            return __visible;
        }
        public virtual int getVisibleAmount() {
            return getVisible();
        }
        /// <summary>
        /// Appends the value, visible amount, minimum and maximum with labels from the string
        /// table. It picks one of two orientation labels depending on whether orientation is 1.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override string paramString() {
            return new java.lang.StringBuffer().append(base.paramString()).append(VJSlibConsts.getString(2368)).append(getValue()).append(VJSlibConsts.getString(2369)).append(getVisibleAmount()).append(VJSlibConsts.getString(2370)).append(getMinimum()).append(VJSlibConsts.getString(2371)).append(getMaximum()).append(VJSlibConsts.getString(2328)).append((getOrientation() != 1) ? VJSlibConsts.getString(2373) : VJSlibConsts.getString(2372)).ToString();
        }
        /// <summary>
        /// Only events with ID 601 are forwarded. The listener is read into a local once, so the
        /// null check and the call use the same reference.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public virtual void processAdjustmentEvent(AdjustmentEvent evt) {
            AdjustmentListener adjustmentListener = this.__adjustmentListener;
            if (evt.getID() == 601 && adjustmentListener != null) {
                adjustmentListener.adjustmentValueChanged(evt);
            }
        }
        /// <summary>
        /// Adjustment events go to processAdjustmentEvent; all other events go to the base class.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(4)]
        public override void processEvent(AWTEvent evt) {
            if (evt is AdjustmentEvent) {
                processAdjustmentEvent((AdjustmentEvent)evt);
            }
            else {
                base.processEvent(evt);
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void removeAdjustmentListener(AdjustmentListener listener) {
            // A null listener is ignored.
            if (listener == null) {
                return;
            }
            __adjustmentListener = AWTEventMulticaster.remove(__adjustmentListener, listener);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setBlockIncrement(int increment) {
            setPageIncrement(increment);
        }
        /// <summary>
        /// Acts only on a real change. It writes the field first, then forwards the new step to the
        /// peer under the private lock. getLineIncrement and getUnitIncrement both read this field.
        /// </summary>
        public virtual void setLineIncrement(int increment) {
            if (increment != __unitIncrement) {
                __unitIncrement = increment;
                object privateObjectLock = this.__privateObjectLock;
                lock (privateObjectLock) {
                    if (__peer != null) {
                        ((ScrollbarPeer)__peer).setLineIncrement(__unitIncrement);
                    }
                }
            }
        }
        /// <summary>
        /// A maximum below the current minimum is replaced by minimum + 1 before setValues runs.
        /// For example, with min 10, setMaximum(3) gives max 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setMaximum(int max) {
            if (max != __max) {
                if (max < __min) {
                    max = __min + 1;
                }
                setValues(__value, __visible, __min, max);
            }
        }
        /// <summary>
        /// When the new minimum passes the current maximum, the maximum field is raised to min + 1
        /// before setValues applies both. With max 100, setMinimum(150) leaves min 150 and max 151.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setMinimum(int min) {
            if (min != __min) {
                if (__max < min) {
                    __max = min + 1;
                }
                setValues(__value, __visible, min, __max);
            }
        }
        /// <summary>
        /// Accepts only HORIZONTAL (0) and VERTICAL (1) and throws IllegalArgumentException
        /// otherwise. On a real change with a live peer, it removes and re-adds the peer, so a new
        /// one is built for the new orientation.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setOrientation(int orientation) {
            switch (orientation) {
            case 0:
            case 1:
                if (orientation != __orientation) {
                    __orientation = orientation;
                    if (__peer != null) {
                        removeNotify();
                        addNotify();
                    }
                }
                break;
            default:
                throw new IllegalArgumentException(VJSlibString.getString(10496, Integer.toString(orientation)));
            }
        }
        /// <summary>
        /// Same pattern as setLineIncrement, for the block step that getPageIncrement and
        /// getBlockIncrement return.
        /// </summary>
        public virtual void setPageIncrement(int increment) {
            if (increment != __blockIncrement) {
                __blockIncrement = increment;
                object privateObjectLock = this.__privateObjectLock;
                lock (privateObjectLock) {
                    if (__peer != null) {
                        ((ScrollbarPeer)__peer).setPageIncrement(__blockIncrement);
                    }
                }
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setUnitIncrement(int increment) {
            setLineIncrement(increment);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setValue(int value) {
            if (value != __value) {
                setValues(value, __visible, __min, __max);
            }
        }
        /// <summary>
        /// Clamps the four values as a group. Visible becomes at least 1 and max at least min;
        /// value is then pulled down to max - visible and up to min, and visible is finally capped
        /// at max - min. With 95, 10, 0, 100 the value becomes 90. Because the value is clamped
        /// before visible is capped, setValues(5, 50, 0, 20) takes the value to -30, then to 0, and
        /// visible to 20, ending at (0, 20, 0, 20). The peer, if present, receives the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setValues(int value, int visible, int minimum, int maximum) {
            __value = value;
            __visible = java.lang.Math.max(1, visible);
            __min = minimum;
            __max = maximum;
            if (__max < __min) {
                __max = __min;
            }
            if (__value > __max - __visible) {
                __value = __max - __visible;
            }
            if (__value < __min) {
                __value = __min;
            }
            // When max equals min, this makes visible 0.
            if (__visible > __max - __min) {
                __visible = __max - __min;
            }
            if (__peer != null) {
                ((ScrollbarPeer)__peer).setValues(__value, __visible, __min, __max);
            }
        }
        /// <summary>
        /// Values below 1 become 1 before setValues, which can still cap the amount at max - min.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setVisibleAmount(int vis) {
            if (vis != __visible) {
                vis = java.lang.Math.max(1, vis);
                setValues(__value, vis, __min, __max);
            }
        }
        public override bool isFocusTraversable() {
            return false;
        }
        private const long serialVersionUID = 10000002L;
        public const int HORIZONTAL = 0;
        public const int VERTICAL = 1;
        private int __blockIncrement;
        private int __unitIncrement;
        private int __max;
        private int __min;
        private int __value;
        private int __visible;
        private int __orientation;
        [com.ms.vjsharp.cor.JavaFlags(130)]
        [NonSerialized]
        private AdjustmentListener __adjustmentListener;
        /// <summary>
        /// Class-wide counter read and advanced by __setDefaultName.
        /// </summary>
        private static int __scrollbarNumber;
    }
}
