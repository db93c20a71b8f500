/*
 * ExtScrollBar keeps a scroll bar model for a component peer: value, visible extent, min, max, and
 * line and page steps. Each paint lays out the two arrow buttons, the thumb and the two page areas
 * from that model and stores them as hit rectangles. Mouse clicks, thumb drags and timer ticks are
 * hit-tested against those rectangles and turned into SB_ commands, so a paint must run before
 * hit-testing finds anything. The pushed flags set by a click last until lButtonUp and drive both
 * the pressed look and the auto-repeat in wmTimer. FileDialog keeps directory, file, filter and
 * mode, copies them into the peer that addNotify creates, and forwards later changes to that peer.
 * FilteredImageSource gives each consumer its own filter instance and records the pairs so that
 * removal and resend requests reach the matching instance.
 */
namespace com.ms.vjsharp.windowing.win32 {
    using System.ComponentModel;
    using java.awt;
    using global::com.ms.vjsharp.cor;
    using global::com.ms.vjsharp.lang;
    using global::com.ms.vjsharp.util;
    using global::com.ms.vjsharp.win32;

    [EditorBrowsable(EditorBrowsableState.Never)]
    [JavaFlags(4130)]
    internal class ExtScrollBar
    {
        /// <summary>
        /// Shared by all instances and returned by getWidth. It is the width of the horizontal
        /// buttons, and in both orientations it is the offset from the bar's start at which the
        /// thumb layout begins.
        /// </summary>
        private static readonly int sbWidth;

        /// <summary>
        /// Shared button length along a vertical bar, returned by getHeight. It also sets the
        /// vertical drag limits and the size below which the two buttons split the bar in half.
        /// </summary>
        private static readonly int sbHeight;

        /// <summary>
        /// Bit flags that the paint methods combine from the pushed, tracking and scrolling state
        /// and pass to the native draw call as its flags argument.
        /// </summary>
        [JavaFlags(4122)]
        internal const int upperPressed = (int)1;

        [JavaFlags(4122)]
        internal const int lowerPressed = (int)2;

        [JavaFlags(4122)]
        internal const int tracking = (int)4;

        [JavaFlags(4122)]
        internal const int scrolling = (int)8;

        /// <summary>
        /// Peer whose __bVisible flag gates painting: while it is false both paint methods return
        /// before laying anything out, so the hit rectangles keep their last values.
        /// </summary>
        [JavaFlags(4098)]
        internal VJSComponentPeer __sbOwner;

        /// <summary>
        /// Page step, set through setPageIncrement and applied by clicks and timer repeats in the
        /// areas between the buttons and the thumb.
        /// </summary>
        private int __blockIncrement;

        /// <summary>
        /// Line step, set through setLineIncrement and applied by arrow button clicks and timer
        /// repeats.
        /// </summary>
        private int __unitIncrement;

        /// <summary>
        /// Start of the visible window in model units. The clamping code keeps it within __min to
        /// __max - __visible, but setValues stores it as given.
        /// </summary>
        private int __value;

        private int __orientation;

        /// <summary>
        /// Size of the visible window in model units. It sets the thumb length in proportion to the
        /// range and caps __value at __max - __visible.
        /// </summary>
        private int __visible;

        private int __min;

        private int __max;

        /// <summary>
        /// Hit rectangles written by the last paint. Top and bottom hold the first and second arrow
        /// buttons in either orientation. Thumb holds the thumb, and upper and lower hold the page
        /// areas before and after it.
        /// </summary>
        [JavaFlags(4098)]
        internal Rectangle __topRect;

        [JavaFlags(4098)]
        internal Rectangle __bottomRect;

        [JavaFlags(4098)]
        internal Rectangle __thumbRect;

        [JavaFlags(4098)]
        internal Rectangle __upperRect;

        [JavaFlags(4098)]
        internal Rectangle __lowerRect;

        /// <summary>
        /// Pressed flags set by processMouseClick and cleared together by lButtonUp. They choose
        /// the pressed drawing and the part that wmTimer repeats.
        /// </summary>
        [JavaFlags(4098)]
        internal bool __topPushed;

        [JavaFlags(4098)]
        internal bool __bottomPushed;

        [JavaFlags(4098)]
        internal bool __upperPushed;

        [JavaFlags(4098)]
        internal bool __lowerPushed;

        /// <summary>
        /// True while the pointer that pressed a part is still over it. An arrow button draws
        /// pushed only when both this flag and its own pushed flag are set.
        /// </summary>
        private bool __trackingInside;

        /// <summary>
        /// Pointer position at the previous drag step. Each call to processMouseDrag moves the
        /// thumb by the difference from this point.
        /// </summary>
        private Point ptPrev;

        /// <summary>
        /// Offset of the grab point inside the thumb. It is used to re-anchor ptPrev when the thumb
        /// is held against an end.
        /// </summary>
        private Point __ptThumbTrack;

        /// <summary>
        /// Set when a press lands on the thumb and cleared by lButtonUp.
        /// </summary>
        private bool __thumbTrack;

        /// <summary>
        /// Lower bound in pixels for the thumb length computed from the visible fraction; the
        /// constructor sets it to 7.
        /// </summary>
        private readonly int MIN_THUMB_SIZE;

        /// <summary>
        /// Brush that setBackground builds from the inverted background colour. Both paint paths
        /// pass its handle to the native draw call, and __dispose releases it.
        /// </summary>
        private GDIObject __hXorBrush;

        /// <summary>
        /// Set when a page click or page repeat actually changed the value. While a page area is
        /// held and this flag is off, wmTimer reports SB_PAINT.
        /// </summary>
        private bool __scrollChanging;

        /// <summary>
        /// Becomes true once a press has been held longer than IGNORE_TIME. Until then wmTimer only
        /// measures time and never scrolls.
        /// </summary>
        private bool __useTimer;

        /// <summary>
        /// Delay in milliseconds before auto-repeat starts, compared against the time elapsed since
        /// stTime.
        /// </summary>
        private static int IGNORE_TIME;

        /// <summary>
        /// Commands returned by the mouse and timer handlers. SB_DO_NOTHING means the value did not
        /// move; wmTimer returns SB_PAINT when the pressed look may need a redraw without any value
        /// change.
        /// </summary>
        public const int SB_DO_NOTHING = (int)-1;

        public const int SB_LINE_DECREMENT = (int)0;

        public const int SB_LINE_INCREMENT = (int)1;

        public const int SB_BLOCK_DECREMENT = (int)2;

        public const int SB_BLOCK_INCREMENT = (int)3;

        public const int SB_TRACK = (int)4;

        public const int SB_PAINT = (int)5;

        // The rich edit peer names the same actions after the Win32 scroll bar codes.
        public const int SB_LINELEFT = SB_LINE_DECREMENT;
        public const int SB_LINERIGHT = SB_LINE_INCREMENT;
        public const int SB_PAGELEFT = SB_BLOCK_DECREMENT;
        public const int SB_PAGERIGHT = SB_BLOCK_INCREMENT;
        public const int SB_THUMBTRACK = SB_TRACK;
        public const int SB_THUMBPOSITION = SB_PAINT;

        /// <summary>
        /// Time in milliseconds at which wmTimer first saw the current press held. Zero means no
        /// measurement has started.
        /// </summary>
        [JavaFlags(4098)]
        internal long stTime;

        [JavaFlags(12)]
        public static int getWidth() { return sbWidth; }

        [JavaFlags(12)]
        public static int getHeight() { return sbHeight; }

        /// <summary>
        /// All hit rectangles start empty, so a hit test before the first paint matches nothing.
        /// The model values stay zero until setValues is called.
        /// </summary>
        [JavaFlags(4098)]
        internal ExtScrollBar(VJSComponentPeer target)
        {
            this.__topPushed = false;
            this.__bottomPushed = false;
            this.__upperPushed = false;
            this.__lowerPushed = false;
            this.__trackingInside = false;
            this.__ptThumbTrack = new Point();
            this.MIN_THUMB_SIZE = 7;
            this.__hXorBrush = null;
            this.__scrollChanging = false;
            this.__useTimer = false;
            this.__sbOwner = target;
            this.__topRect = new Rectangle();
            this.__bottomRect = new Rectangle();
            this.__thumbRect = new Rectangle();
            this.__upperRect = new Rectangle();
            this.__lowerRect = new Rectangle();
        }

        /// <summary>
        /// Lays out the vertical bar inside bounds, stores the hit rectangles and draws through the
        /// native call. The min and max arguments are used only for the enable test; the layout
        /// reads the fields. When dragging is true the thumb keeps the position processMouseDrag
        /// gave it instead of being recomputed from __value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void __paintVertScrollbar(int hdc, Rectangle bounds, int min, int max, int value, bool dragging, bool bEnabled)
        {
            if (!__sbOwner.__bVisible)
                return;

            // When the whole range fits in the visible window there is nothing to scroll, so the
            // bar is drawn disabled and gets an empty thumb.
            if ((min + __visible) >= max)
                bEnabled = false;

            RECT topButtonRect = new RECT();
            RECT botButtonRect = new RECT();
            RECT thumbRect = new RECT();
            int topButtonState = 0;
            int botButtonState = 0;

            topButtonRect.top = bounds.y;
            topButtonRect.left = bounds.x;
            topButtonRect.right = bounds.x + bounds.width;
            topButtonRect.bottom = bounds.y + sbHeight;
            topButtonState = 0;
            // A disabled bar never shows a pressed button. An enabled button draws pressed only
            // while it is pushed and the pointer is still inside it.
            if (!bEnabled) {
                topButtonState |= 256;
            } else if (__topPushed && __trackingInside) {
                topButtonState |= 512;
            }

            botButtonRect.bottom = bounds.y + bounds.height;
            botButtonRect.right = bounds.x + bounds.width;
            botButtonRect.left = bounds.x;
            botButtonRect.top = bounds.y + bounds.height - sbHeight;
            botButtonState = 1;
            if (!bEnabled) {
                botButtonState |= 256;
            } else if (__bottomPushed && __trackingInside) {
                botButtonState |= 512;
            }

            // A bar shorter than two buttons gives each button half of its height. For example,
            // height 20 at y 0 makes the top button 0 to 10 and the bottom button 10 to 20, which
            // leaves no track.
            if (bounds.height < 2 * sbHeight) {
                topButtonRect.bottom = (bounds.height / 2) + bounds.y;
                botButtonRect.top = (bounds.height / 2) + bounds.y;
            }

            __topRect.x = topButtonRect.left;
            __topRect.y = topButtonRect.top;
            __topRect.width = topButtonRect.right - topButtonRect.left;
            __topRect.height = topButtonRect.bottom - topButtonRect.top;
            __bottomRect.x = botButtonRect.left;
            __bottomRect.y = botButtonRect.top;
            __bottomRect.width = botButtonRect.right - botButtonRect.left;
            __bottomRect.height = botButtonRect.bottom - botButtonRect.top;

            double ratio;
            int thumbSize;

            // A disabled bar gets a zero-height thumb at the bottom edge of the top button. This
            // leaves the upper area empty and makes the lower area span the whole track.
            if (!bEnabled) {
                __thumbRect.x = topButtonRect.left;
                __thumbRect.y = topButtonRect.bottom;
                __thumbRect.width = topButtonRect.right - topButtonRect.left;
                __thumbRect.height = 0;
            } else if (!dragging) {
                // The thumb length is the track length scaled by visible/(max - min). For example,
                // a 100 pixel track, range 0 to 200 and visible 50 give 100 * 50 / 200 = 25
                // pixels, raised to MIN_THUMB_SIZE if smaller.
                ratio = (double)(botButtonRect.top - topButtonRect.bottom) / (double)(__max - __min);
                thumbSize = Utilities.doubleToInt(__visible * ratio + 0.5);
                if (thumbSize < MIN_THUMB_SIZE)
                    thumbSize = MIN_THUMB_SIZE;
                // The thumb's travel, which is the bar length minus two sbWidth minus the thumb,
                // is spread over the scrollable range max - min - visible. For example, travel 75
                // over range 150 with value 100 puts the thumb top 50 pixels past the start.
                if ((botButtonRect.top - topButtonRect.bottom) > thumbSize) {
                    ratio = (double)(bounds.height - 2 * sbWidth - thumbSize) / (double)(__max - __min - __visible);
                    thumbRect.left = bounds.x;
                    thumbRect.top = bounds.y + sbWidth +
                        Utilities.doubleToInt((__value - __min) * ratio + 0.5);
                    thumbRect.bottom = thumbRect.top + thumbSize;
                    thumbRect.right = thumbRect.left + bounds.width;
                } else {
                    thumbRect.left = topButtonRect.left;
                    thumbRect.top = topButtonRect.bottom;
                    thumbRect.right = topButtonRect.right;
                    thumbRect.bottom = thumbRect.top;
                }
                __thumbRect.x = thumbRect.left;
                __thumbRect.y = thumbRect.top;
                __thumbRect.width = thumbRect.right - thumbRect.left;
                __thumbRect.height = thumbRect.bottom - thumbRect.top;
            } else {
                thumbRect.left = __thumbRect.x;
                thumbRect.top = __thumbRect.y;
                thumbRect.right = (__thumbRect.x + __thumbRect.width);
                thumbRect.bottom = (__thumbRect.y + __thumbRect.height);
            }

            // The page areas fill the gaps between the buttons and the thumb. Clicks and timer
            // repeats are tested against these rectangles.
            __upperRect.x = __topRect.x;
            __upperRect.y = __topRect.y + __topRect.height;
            __upperRect.width = bounds.width;
            __upperRect.height = __thumbRect.y - __upperRect.y;

            __lowerRect.x = __bottomRect.x;
            __lowerRect.y = (__thumbRect.y + __thumbRect.height);
            __lowerRect.width = bounds.width;
            __lowerRect.height = (__bottomRect.y - __lowerRect.y);

            // Packs the five rectangles as left, top, right, bottom groups in a fixed order: top
            // button, bottom button, thumb, upper area, lower area. The native draw call receives
            // them in this layout.
            int size = 20;
            int[] rects = new int[size];
            rects[0] = topButtonRect.left;
            rects[1] = topButtonRect.top;
            rects[2] = topButtonRect.right;
            rects[3] = topButtonRect.bottom;
            rects[4] = botButtonRect.left;
            rects[5] = botButtonRect.top;
            rects[6] = botButtonRect.right;
            rects[7] = botButtonRect.bottom;
            rects[8] = thumbRect.left;
            rects[9] = thumbRect.top;
            rects[10] = thumbRect.right;
            rects[11] = thumbRect.bottom;
            rects[12] = __upperRect.x;
            rects[13] = __upperRect.y;
            rects[14] = __upperRect.x + __upperRect.width;
            rects[15] = __upperRect.y + __upperRect.height;
            rects[16] = __lowerRect.x;
            rects[17] = __lowerRect.y;
            rects[18] = __lowerRect.x + __lowerRect.width;
            rects[19] = __lowerRect.y + __lowerRect.height;
            // Folds the four state booleans into the bit flags declared at the top of the class.
            int flags = 0;
            flags = __upperPushed ? (flags | upperPressed) : flags;
            flags = __lowerPushed ? (flags | lowerPressed) : flags;
            flags = __trackingInside ? (flags | tracking) : flags;
            flags = __scrollChanging ? (flags | scrolling) : flags;

            // __hXorBrush is read here, so setBackground must have run before the first paint.
            SafeWin32Calls.drawVertScrollbar(hdc, rects, topButtonState,
                botButtonState, flags,
                    Win32Brushes.__hScrollbar.hGdiObject,
                    Win32Brushes.__hShadow.hGdiObject,
                    __hXorBrush.hGdiObject);
        }

        /// <summary>
        /// Horizontal counterpart of __paintVertScrollbar, with the same steps using x and width in
        /// place of y and height. The top and bottom fields hold the left and right buttons, and
        /// the upper and lower fields hold the areas left and right of the thumb.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void __paintHorzScrollbar(int hdc, Rectangle bounds, int min, int max, int value, bool dragging, bool bEnabled)
        {
            if (!__sbOwner.__bVisible)
                return;

            if ((min + __visible) >= max)
                bEnabled = false;

            RECT leftButtonRect = new RECT();
            RECT rightButtonRect = new RECT();
            RECT thumbRect = new RECT();
            int leftButtonState = 0;
            int rightButtonState = 0;

            leftButtonRect.top = bounds.y;
            leftButtonRect.left = bounds.x;
            leftButtonRect.right = bounds.x + sbWidth;
            leftButtonRect.bottom = bounds.y + bounds.height;
            leftButtonState = 2;
            if (!bEnabled) {
                leftButtonState |= 256;
            } else if (__topPushed && __trackingInside) {
                leftButtonState |= 512;
            }

            // The right button is sbWidth wide and sits against the right edge of bounds.
            rightButtonRect.bottom = bounds.y + bounds.height;
            rightButtonRect.right = bounds.x + bounds.width;
            rightButtonRect.left = bounds.x + bounds.width - sbWidth;
            rightButtonRect.top = bounds.y;
            rightButtonState = 3;
            if (!bEnabled) {
                rightButtonState |= 256;
            } else if (__bottomPushed && __trackingInside) {
                rightButtonState |= 512;
            }

            // A narrow bar splits its width between the two buttons at the midpoint, which leaves
            // no track.
            if (bounds.width < 2 * sbHeight) {
                leftButtonRect.right = (bounds.width / 2) + bounds.x;
                rightButtonRect.left = (bounds.width / 2) + bounds.x;
            }

            __topRect.x = leftButtonRect.left;
            __topRect.y = leftButtonRect.top;
            __topRect.width = leftButtonRect.right - leftButtonRect.left;
            __topRect.height = leftButtonRect.bottom - leftButtonRect.top;
            __bottomRect.x = rightButtonRect.left;
            __bottomRect.y = rightButtonRect.top;
            __bottomRect.width = rightButtonRect.right - rightButtonRect.left;
            __bottomRect.height = rightButtonRect.bottom - rightButtonRect.top;

            double ratio;
            int thumbSize;

            // A disabled bar gets a zero-width thumb at the right edge of the left button. This
            // leaves the left area empty and makes the right area span the track.
            if (!bEnabled) {
                __thumbRect.x = leftButtonRect.right;
                __thumbRect.y = leftButtonRect.top;
                __thumbRect.width = 0;
                __thumbRect.height = leftButtonRect.bottom - leftButtonRect.top;
            } else if (!dragging) {
                // Uses the same length and position formulas as the vertical path, measured along
                // x from bounds.x + sbWidth.
                ratio = (double)(rightButtonRect.left - leftButtonRect.right) / (double)(__max - __min);
                thumbSize = Utilities.doubleToInt(__visible * ratio + 0.5);
                if (thumbSize < MIN_THUMB_SIZE)
                    thumbSize = MIN_THUMB_SIZE;
                if ((rightButtonRect.left - leftButtonRect.right) > thumbSize) {
                    ratio = ((double)bounds.width - 2 * sbWidth - thumbSize) / (__max - __min - __visible);
                    thumbRect.left = bounds.x + sbWidth +
                        Utilities.doubleToInt((__value - __min) * ratio + 0.5);
                    thumbRect.top = bounds.y;
                    thumbRect.bottom = thumbRect.top + bounds.height;
                    thumbRect.right = thumbRect.left + thumbSize;
                } else {
                    thumbRect.left = leftButtonRect.right;
                    thumbRect.top = leftButtonRect.top;
                    thumbRect.right = thumbRect.left;
                    thumbRect.bottom = leftButtonRect.bottom;
                }
                __thumbRect.x = thumbRect.left;
                __thumbRect.y = thumbRect.top;
                __thumbRect.width = thumbRect.right - thumbRect.left;
                __thumbRect.height = thumbRect.bottom - thumbRect.top;

            } else {
                thumbRect.left = __thumbRect.x;
                thumbRect.top = __thumbRect.y;
                thumbRect.right = (__thumbRect.x + __thumbRect.width);
                thumbRect.bottom = (__thumbRect.y + __thumbRect.height);
            }

            // The page areas run from the left button to the thumb and from the thumb to the right
            // button, each at the full bar height.
            __upperRect.x = __topRect.x + __topRect.width;
            __upperRect.y = __topRect.y;
            __upperRect.width = __thumbRect.x - __upperRect.x;
            __upperRect.height = bounds.height;

            __lowerRect.x = __thumbRect.x + __thumbRect.width;
            __lowerRect.y = __bottomRect.y;
            __lowerRect.width = __bottomRect.x - __lowerRect.x;
            __lowerRect.height = bounds.height;

            int size = 20;
            int[] rects = new int[size];
            rects[0] = leftButtonRect.left;
            rects[1] = leftButtonRect.top;
            rects[2] = leftButtonRect.right;
            rects[3] = leftButtonRect.bottom;
            rects[4] = rightButtonRect.left;
            rects[5] = rightButtonRect.top;
            rects[6] = rightButtonRect.right;
            rects[7] = rightButtonRect.bottom;
            rects[8] = thumbRect.left;
            rects[9] = thumbRect.top;
            rects[10] = thumbRect.right;
            rects[11] = thumbRect.bottom;
            rects[12] = __upperRect.x;
            rects[13] = __upperRect.y;
            rects[14] = __upperRect.x + __upperRect.width;
            rects[15] = __upperRect.y + __upperRect.height;
            rects[16] = __lowerRect.x;
            rects[17] = __lowerRect.y;
            rects[18] = __lowerRect.x + __lowerRect.width;
            rects[19] = __lowerRect.y + __lowerRect.height;
            int flags = 0;
            flags = __upperPushed ? (flags | upperPressed) : flags;
            flags = __lowerPushed ? (flags | lowerPressed) : flags;
            flags = __trackingInside ? (flags | tracking) : flags;
            flags = __scrollChanging ? (flags | scrolling) : flags;

            SafeWin32Calls.drawHorzScrollbar(hdc, rects,
                leftButtonState, rightButtonState, flags,
                    Win32Brushes.__hScrollbar.hGdiObject,
                    Win32Brushes.__hShadow.hGdiObject,
                    __hXorBrush.hGdiObject);
        }

        /// <summary>
        /// The getters are synchronized on the instance, like the handlers that change these
        /// fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int getOrientation()
        {
            return __orientation;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int getValue()
        {
            return __value;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int getVisible()
        {
            return __visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int getMax()
        {
            return __max;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int getMin()
        {
            return __min;
        }

        /// <summary>
        /// Ends a press by clearing every pushed, tracking and scrolling flag and resetting the
        /// repeat clock. After this, wmTimer does nothing until a new press.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void lButtonUp()
        {
            // A finished thumb drag also resets its reference point.
            if (__thumbTrack) {
                ptPrev = new Point();
                __thumbTrack = false;
            }
            __topPushed = __bottomPushed = false;
            __upperPushed = false;
            __lowerPushed = false;
            __trackingInside = false;
            __scrollChanging = false;
            stTime = 0;
            __useTimer = false;
        }

        /// <summary>
        /// Hit-tests the press against the last painted rectangles in a fixed order: top button,
        /// bottom button, upper area, lower area, thumb. It moves __value by one step and returns
        /// the matching command, or SB_DO_NOTHING if the value could not move. A thumb press
        /// returns SB_TRACK and leaves the value alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int processMouseClick(int x, int y)
        {
            __trackingInside = true;
            int command = SB_DO_NOTHING;
            int oldValue = __value;

            if (__topRect.contains(x, y)) {
                __topPushed = true;
                // At the minimum the button still draws pushed, but no command is issued. For
                // example, value 3, min 0 and step 5 give -2, which is clamped to 0 and reported
                // as SB_LINE_DECREMENT.
                if (__value > __min) {
                    __value -= __unitIncrement;
                    if (__value < __min)
                        __value = __min;
                    command = SB_LINE_DECREMENT;
                }
            } else if (__bottomRect.contains(x, y)) {
                __bottomPushed = true;
                // The increment stops when the window end reaches __max. For example, max 100,
                // visible 20, value 78 and step 5 give 83, which is clamped to 80.
                if ((__value + __visible) < __max) {
                    __value += __unitIncrement;
                    if ((__value + __visible) > __max)
                        __value = __max - __visible;
                    command = SB_LINE_INCREMENT;
                }
            } else if (__upperRect.contains(x, y)) {
                __upperPushed = true;
                __value -= __blockIncrement;
                if (__value < __min)
                    __value = __min;
                // Page clicks compare against the value before the click, so a click that clamping
                // fully undoes reports nothing and leaves __scrollChanging off.
                if (oldValue != __value) {
                    command = SB_BLOCK_DECREMENT;
                    __scrollChanging = true;
                }
            } else if (__lowerRect.contains(x, y)) {
                __lowerPushed = true;
                __value += __blockIncrement;
                if ((__value + __visible) > __max)
                    __value = __max - __visible;
                if (oldValue != __value) {
                    command = SB_BLOCK_INCREMENT;
                    __scrollChanging = true;
                }
            } else if (__thumbRect.contains(x, y)) {
                // Starts a drag by recording where inside the thumb it was grabbed and using the
                // press point as the first drag reference.
                __thumbTrack = true;
                __ptThumbTrack.x = x - __thumbRect.x;
                __ptThumbTrack.y = y - __thumbRect.y;
                ptPrev = new Point(x, y);
                return SB_TRACK;
            } else {
                /*
                ** mouse clicked outside of the buttons.
                */
                __trackingInside = false;
            }
            return command;
        }

        /// <summary>
        /// Moves the thumb by the pointer movement since the last call, clamps it to the track and
        /// derives __value through setScrollValue. It then repaints with dragging set, so the paint
        /// keeps the dragged position, and returns the new value. It returns SB_DO_NOTHING over a
        /// button, during a page press, or when the thumb already rests against the end it is
        /// moving toward.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int processMouseDrag(int hdc, Point pt, Rectangle bounds)
        {

            bool enabled = true;

            if (__bottomRect.contains(pt) || __topRect.contains(pt) || __lowerPushed || __upperPushed)
                return SB_DO_NOTHING;

            int diff;
            int sbRange;
            int max, min;

            if (__orientation == Scrollbar.VERTICAL) {
                diff = pt.y - ptPrev.y;
                // sbRange is the thumb's free travel, and min and max bound the thumb's top. For
                // example, y 0, height 200, sbHeight 16 and a 30 pixel thumb give min 16, max 154
                // and travel 138.
                sbRange = bounds.height - 2 * sbHeight - __thumbRect.height;
                max = bounds.y + bounds.height - sbHeight - __thumbRect.height;
                min = bounds.y + sbHeight;

                // When the thumb is pinned at an end and pushed further, ptPrev is re-anchored to
                // where the grab point sits on the thumb. The thumb then moves back only once the
                // pointer returns over that spot.
                if (((__thumbRect.y == min) && (diff < 0)) ||
                    ((__thumbRect.y == max) && (diff > 0))) {
                    ptPrev.y = __thumbRect.y + __ptThumbTrack.y;
                    return SB_DO_NOTHING;
                }


                // The clamp applies only in the direction of movement, which keeps the thumb
                // within min to max.
                __thumbRect.y = __thumbRect.y + diff;
                if ((diff > 0) && (__thumbRect.y > max))
                    __thumbRect.y = max;
                if ((diff < 0) && (__thumbRect.y < min))
                    __thumbRect.y = min;

                // The value is measured from the far edge of the top button.
                setScrollValue(__thumbRect.y, diff, sbRange, __topRect.y + __topRect.height);
                __paintVertScrollbar(hdc, bounds, __min, __max, __value, true, enabled);
            } else {
                diff = pt.x - ptPrev.x;
                sbRange = bounds.width - 2 * sbWidth - __thumbRect.width;
                max = bounds.x + bounds.width - sbWidth - __thumbRect.width;
                min = bounds.x + sbWidth;

                if (((__thumbRect.x == min) && (diff < 0)) ||
                    ((__thumbRect.x == max) && (diff > 0))) {
                    ptPrev.x = __thumbRect.x + __ptThumbTrack.x;
                    return SB_DO_NOTHING;
                }

                __thumbRect.x = __thumbRect.x + diff;
                if ((diff > 0) && (__thumbRect.x > max))
                    __thumbRect.x = max;
                if ((diff < 0) && (__thumbRect.x < min))
                    __thumbRect.x = min;

                setScrollValue(__thumbRect.x, diff, sbRange, __topRect.x + __topRect.width);
                __paintHorzScrollbar(hdc, bounds, __min, __max, __value, true, enabled);
            }
            // The next drag step measures its movement from this point.
            ptPrev = pt;
            return __value;
        }

        /// <summary>
        /// Reverses the paint layout: it divides the thumb's offset from lower by pixels per model
        /// unit, adds __min, then clamps into __min to __max - __visible. For example, travel 138
        /// with range 0 to 200 and visible 50 gives 0.92 pixels per unit. An offset of 46 gives 50,
        /// and 0.5 is added before Utilities.doubleToInt converts it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void setScrollValue(int thumbPos, int diff, int sbRange, int lower)
        {
            double ratio = (double)sbRange / (__max - __min - __visible);
            __value = Utilities.doubleToInt((thumbPos - lower) / ratio + 0.5) + __min;
            if (__value < __min)
                __value = __min;
            else if (__value > (__max - __visible))
                __value = __max - __visible;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void setOrientation(int orientation)
        {
            this.__orientation = orientation;
        }

        /// <summary>
        /// Builds the XOR brush from the bitwise complement of each colour channel, so (255, 200,
        /// 0) becomes (0, 55, 255). Any earlier brush is deleted before it is replaced.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void setBackground(Color c)
        {
            int red = c.getRed();
            int blue = c.getBlue();
            int green = c.getGreen();
            int num255 = 255;
            red = red ^ num255;
            green = green ^ num255;
            blue = blue ^ num255;
            if (__hXorBrush != null)
                Win32Brushes.deleteSolidBrush(__hXorBrush);
            this.__hXorBrush = Win32Brushes.createSolidBrush(VJSComponentPeer.makeRGB(red, green, blue));
        }

        /// <summary>
        /// Any orientation other than Scrollbar.VERTICAL takes the horizontal path. A zero device
        /// context handle draws nothing and leaves the hit rectangles as they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void paintScrollBar(int hdc, Rectangle bounds, bool tracking, bool bEnabled)
        {
            if (hdc == 0)
                return;
            if (__orientation == Scrollbar.VERTICAL) {
                __paintVertScrollbar(hdc, bounds,
                    __min, __max, __value, tracking, bEnabled);
            } else {
                __paintHorzScrollbar(hdc, bounds,
                    __min, __max, __value, tracking, bEnabled);
            }
        }

        public virtual void setLineIncrement(int increment)
        {
            __unitIncrement = increment;
        }

        public virtual void setPageIncrement(int increment)
        {
            __blockIncrement = increment;
        }

        /// <summary>
        /// Stores the four model values without clamping. The next paint that is not a drag lays
        /// out the thumb from them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setValues(int value, int visible, int minimum, int maximum)
        {
            __value = value;
            __visible = visible;
            __min = minimum;
            __max = maximum;
        }

        /// <summary>
        /// Clamps against the upper limit first and the lower limit second, so __min wins when
        /// __visible exceeds __max - __min. For example, max 10, visible 20, min 0 and value 5 give
        /// -10 and then 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual void setValue(int value)
        {
            __value = value;
            if ((__value + __visible) > __max)
                __value = __max - __visible;
            if (__value < __min) {
                __value = __min;
            }
        }

        /// <summary>
        /// Releases the XOR brush and nulls the field, so a second call does nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(36)]
        public virtual void __dispose()
        {
            if (__hXorBrush != null) {
                Win32Brushes.deleteSolidBrush(__hXorBrush);
                __hXorBrush = null;
            }
        }

        /// <summary>
        /// Auto-repeats a held button or page area on each timer tick, given the pointer position.
        /// Until the press has lasted longer than IGNORE_TIME, it only keeps stTime. After that,
        /// each tick steps the pushed part once if the pointer is still over it and returns the
        /// command, SB_PAINT or SB_DO_NOTHING.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        [JavaFlags(4130)]
        internal virtual int wmTimer(Point pt)
        {
            int scrollEvent = SB_DO_NOTHING;
            bool scrollTrackingInside = true;

            if (!__useTimer) {
                if (__topPushed || __bottomPushed || __upperPushed || __lowerPushed) {
                    // The first tick of a press starts the clock. Later ticks switch to repeating
                    // once the elapsed time exceeds IGNORE_TIME, and stTime is reset to zero.
                    if (stTime == 0) {
                        stTime = java.lang.System.currentTimeMillis();
                    } else {
                        if ((java.lang.System.currentTimeMillis() - stTime) > IGNORE_TIME) {
                            __useTimer = true;
                            stTime = 0;
                        }
                    }
                }
                return scrollEvent;
            }
            // When no part is pushed, repeating stops and the clock is reset, so the next press
            // waits again.
            if ((!__topPushed) && (!__bottomPushed) && (!__upperPushed) && (!__lowerPushed)) {
                __useTimer = false;
                stTime = 0;
            }

            if ((__topPushed) && (__topRect.contains(pt))) {
                __value -= __unitIncrement;
                scrollEvent = SB_LINE_DECREMENT;
                if (__value < __min) {
                    // A step taken from exactly __min reports nothing. Value 0, min 0 and step 5
                    // give -5, which equals min - step, so SB_DO_NOTHING. From value 2 the result
                    // is -3, still SB_LINE_DECREMENT, clamped to 0.
                    if (__value == (__min - __unitIncrement))
                        scrollEvent = SB_DO_NOTHING;
                    __value = __min;
                }
            } else if ((__bottomPushed) && (__bottomRect.contains(pt))) {
                __value += __unitIncrement;
                scrollEvent = SB_LINE_INCREMENT;
                if (__value > (__max - __visible)) {
                    // This mirrors the decrement: only a step that starts exactly at __max -
                    // __visible is reported as SB_DO_NOTHING.
                    if (__value == (__max - __visible) + __unitIncrement)
                        scrollEvent = SB_DO_NOTHING;
                    __value = __max - __visible;
                }
            } else if ((__upperPushed) && (__upperRect.contains(pt))) {
                __value -= __blockIncrement;
                scrollEvent = SB_BLOCK_DECREMENT;
                __scrollChanging = true;
                if (__value < __min) {
                    if (__value == __min)
                        scrollEvent = SB_DO_NOTHING;
                    __value = __min;
                }
            } else if ((__lowerPushed) && (__lowerRect.contains(pt))) {
                __value += __blockIncrement;
                scrollEvent = SB_BLOCK_INCREMENT;
                __scrollChanging = true;
                if (__value > (__max - __visible)) {
                    if (__value == (__max - __visible))
                        scrollEvent = SB_DO_NOTHING;
                    __value = __max - __visible;
                }
            } else {
                // The pointer has left the pushed part, or nothing is pushed: no step is taken and
                // page scrolling ends.
                scrollTrackingInside = false;
                __scrollChanging = false;
            }

            // With no step, a change in whether the pointer is inside a pushed arrow button
            // reports SB_PAINT. A held page area reports SB_PAINT whenever __scrollChanging is
            // off, overriding any other result.
            if ((scrollEvent == SB_DO_NOTHING) &&
                (scrollTrackingInside != __trackingInside))
                if (__topPushed || __bottomPushed)
                    scrollEvent = SB_PAINT;
            if (!__scrollChanging)
                if (__lowerPushed || __upperPushed)
                    scrollEvent = SB_PAINT;
            // Stored last so that the next tick compares against this tick's result.
            __trackingInside = scrollTrackingInside;
            return scrollEvent;
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone()
        {
            // ObjectImpl.clone is called on this instance before base.MemberwiseClone makes and
            // returns the shallow copy.
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}

namespace java.awt
{
    using com.ms.vjsharp.cor;

    /// <summary>
    /// A dialog for choosing a file that keeps its settings in fields and mirrors them to its peer
    /// once one exists.
    /// </summary>
    [System.Serializable]
    public class FileDialog : Dialog
    {
        public const int LOAD = ((int)0);

        public const int SAVE = ((int)1);

        /// <summary>
        /// Either LOAD or SAVE. setMode rejects other values, but the three-argument constructor
        /// stores whatever it is given.
        /// </summary>
        [JavaFlags(4098)]
        internal int mode;

        [JavaFlags(4098)]
        internal System.String directory;

        [JavaFlags(4098)]
        internal System.String file;

        [JavaFlags(4098)]
        internal java.io.FilenameFilter filter;

        /// <summary>
        /// Creates the peer only once; a later call finds __peer set and changes nothing. The new
        /// peer receives directory, file, filter, title and mode in that order, so settings made
        /// before addNotify carry over. The mode call requires the peer to be a
        /// Win32FileDialogPeer. Monitor.Exit in the finally block releases __privateObjectLock.
        /// </summary>
        public override void addNotify()
        {
            System.Object syncRoot = this.__privateObjectLock;
            com.ms.vjsharp.lang.aq.Enter(syncRoot);
            try {
                if (__peer == null) {
                    __addChildToFrameTable();
                    Toolkit toolkit;
                    toolkit = Toolkit.getDefaultToolkit();
                    __peer = toolkit.createFileDialog(this);
                    ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setDirectory(directory);
                    ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setFile(file);
                    ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setFilenameFilter(filter);
                    ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setTitle(__title);
                    ((com.ms.vjsharp.windowing.win32.Win32FileDialogPeer) (System.Object)__peer).__setMode(mode);
                }
            }
            finally { System.Threading.Monitor.Exit(syncRoot); }
        }

        /// <summary>
        /// Uses LOAD and a title taken from the library string table.
        /// </summary>
        public FileDialog(Frame parent)
            : this(parent, com.ms.vjsharp.VJSlibString.getString(10339), LOAD)
        { }

        public FileDialog(Frame parent, System.String title) : 
                this(parent, title, LOAD)
        {
        }

        /// <summary>
        /// Runs a read check through any installed security manager before storing mode. Directory,
        /// file and filter start null.
        /// </summary>
        public FileDialog(Frame parent, System.String title, int mode) : base(parent, title, true)
        {
            directory = null;
            file = null;
            filter = null;
            java.lang.SecurityManager security;
            security = java.lang.System.getSecurityManager();
            if (security != null) {
                java.io.FileDescriptor tmpFile;
                tmpFile = null;
                security.checkRead(tmpFile);
            }
            this.mode = mode;
        }

        /// <summary>
        /// Demands unrestricted file IO permission only when a directory is set; returning null
        /// needs no permission.
        /// </summary>
        public virtual System.String getDirectory()
        {
            if (directory != null) {
                com.ms.vjsharp.util.PermissionObjects.UnrestrictedFileIOPermission.Demand();
            }
            return directory;
        }

        /// <summary>
        /// Uses the same rule as getDirectory: the permission is demanded only for a non-null file.
        /// </summary>
        public virtual System.String getFile()
        {
            if (file != null) {
                com.ms.vjsharp.util.PermissionObjects.UnrestrictedFileIOPermission.Demand();
            }
            return file;
        }

        public virtual java.io.FilenameFilter getFilenameFilter()
        {
            return filter;
        }

        public virtual int getMode()
        {
            return mode;
        }

        /// <summary>
        /// Appends the title and a mode label to the base description; any mode other than LOAD
        /// takes the second label.
        /// </summary>
        [JavaFlags(4)]
        public override System.String paramString()
        {
            System.String str;
            str = base.paramString();
            str = (new java.lang.StringBuffer()).append(str).append(com.ms.vjsharp.VJSlibConsts.getString(1137)).append(getTitle()).ToString();
            str = (new java.lang.StringBuffer()).append(str).append(com.ms.vjsharp.VJSlibConsts.getString(1138)).append((mode != LOAD) ? com.ms.vjsharp.VJSlibConsts.getString(2555) : com.ms.vjsharp.VJSlibConsts.getString(2547)).ToString();
            return str;
        }

        /// <summary>
        /// Demands permission even when clearing the directory to null, stores the value, and
        /// forwards it to the peer if one already exists.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setDirectory(System.String dir)
        {
            com.ms.vjsharp.util.PermissionObjects.UnrestrictedFileIOPermission.Demand();
            directory = dir;
            if (__peer != null) ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setDirectory(dir);
        }

        /// <summary>
        /// Demands permission, stores the file, and forwards it to an existing peer the same way
        /// setDirectory does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setFile(System.String file)
        {
            com.ms.vjsharp.util.PermissionObjects.UnrestrictedFileIOPermission.Demand();
            this.file = file;
            if (__peer != null) ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setFile(file);
        }

        /// <summary>
        /// Demands permission even though getFilenameFilter demands none, then forwards the filter
        /// to an existing peer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        public virtual void setFilenameFilter(java.io.FilenameFilter filter)
        {
            com.ms.vjsharp.util.PermissionObjects.UnrestrictedFileIOPermission.Demand();
            this.filter = filter;
            if (__peer != null) ((java.awt.peer.FileDialogPeer) (System.Object)__peer).setFilenameFilter(filter);
        }

        /// <summary>
        /// Accepts only LOAD and SAVE; any other value throws IllegalArgumentException and leaves
        /// mode unchanged. Unlike the other setters, it demands no permission and forwards to the
        /// peer inside the same aq.Enter and Monitor.Exit block that addNotify uses.
        /// </summary>
        public virtual void setMode(int mode)
        {
            switch (mode) {
                case LOAD: 
                case SAVE: 
                    this.mode = mode;
                    System.Object syncRoot = this.__privateObjectLock;
                    com.ms.vjsharp.lang.aq.Enter(syncRoot);
                    try {
                        if (__peer != null) ((com.ms.vjsharp.windowing.win32.Win32FileDialogPeer) (System.Object)__peer).__setMode(mode);
                    }
                    finally { System.Threading.Monitor.Exit(syncRoot); }
                    return;
            }
            throw new java.lang.IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10487));
        }
    }
}

namespace java.awt.image
{
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;

    /// <summary>
    /// An ImageProducer that sends each consumer's data through a filter instance made for that
    /// consumer.
    /// </summary>
    [JavaInterfaces("1;java/awt/image/ImageProducer;")]
    public class FilteredImageSource : java.awt.image.ImageProducer
    {
        private ImageProducer __producer;

        private ImageFilter __filter;

        /// <summary>
        /// Maps each outside consumer to the filter instance made for it. Because it is keyed by
        /// consumer, adding the same consumer again replaces the earlier pair.
        /// </summary>
        private java.util.Hashtable __consumerPairs;

        public FilteredImageSource(ImageProducer ip, ImageFilter filter)
        {
            __producer = ip;
            __filter = filter;
            __consumerPairs = new java.util.Hashtable();
        }

        /// <summary>
        /// The producer sees only the filter instance; ic is reached through that instance.
        /// </summary>
        public virtual void addConsumer(ImageConsumer ic)
        {
            ImageConsumer filterConsumer;
            filterConsumer = __filter.getFilterInstance(ic);
            __producer.addConsumer(filterConsumer);
            __consumerPairs.put(ic, filterConsumer);
        }

        /// <summary>
        /// Answers from the pair table alone and does not ask the producer.
        /// </summary>
        public virtual bool isConsumer(ImageConsumer ic)
        {
            if (__consumerPairs.get(ic) != null)
                return true;
            return false;
        }

        /// <summary>
        /// For a consumer that was never added, Hashtable.remove returns null, and that null is
        /// what the producer is given.
        /// </summary>
        public virtual void removeConsumer(ImageConsumer ic)
        {
            ImageConsumer filterConsumer;

            filterConsumer = (ImageConsumer) __consumerPairs.remove(ic);
            __producer.removeConsumer(filterConsumer);
        }

        /// <summary>
        /// A resend request for an unknown consumer is ignored.
        /// </summary>
        public virtual void requestTopDownLeftRightResend(ImageConsumer ic)
        {
            ImageConsumer filterConsumer;
            filterConsumer = (ImageConsumer) __consumerPairs.get(ic);
            if (filterConsumer != null)
                __producer.requestTopDownLeftRightResend(filterConsumer);
        }

        /// <summary>
        /// A null consumer is passed to the producer as null, with no filter instance and no pair.
        /// Skipping put matters because Hashtable rejects null keys. Otherwise a new filter
        /// instance replaces any earlier pair for ic.
        /// </summary>
        public virtual void startProduction(ImageConsumer ic)
        {
            ImageConsumer filterConsumer = null;
            if (ic != null) {
                filterConsumer = __filter.getFilterInstance(ic);
                __consumerPairs.put(ic, filterConsumer);
            }
            __producer.startProduction(filterConsumer);
        }

        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(4227073)]
        public override System.String ToString()
        {
            return ObjectImpl.jloToString(this);
        }
    }
}
