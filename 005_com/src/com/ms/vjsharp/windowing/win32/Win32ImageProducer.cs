/*
 * Feeds decoded image data to any number of ImageConsumer objects. It acts as the java.awt.image
 * ImageProducer for a Win32ImageData built from a file name, a byte range, or a blank width,
 * height and bit depth. startProduction starts Win32ImageDecoder once per run. The notify methods
 * then pass dimensions, properties, color model, hints, frames and pixel bands to the consumer
 * list, and record which of these have gone out. Those flags and the recorded bands let
 * addConsumer replay the same sequence to a consumer that joins mid-run. Most public methods are
 * synchronized on the instance, __addAnimatorThreads takes the same monitor explicitly, and
 * endProduction clears the recorded state when a run ends.
 */
using java.awt.image;
using java.util;

namespace com.ms.vjsharp.windowing.win32
{
  [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/awt/image/ImageProducer;")]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  [global::com.ms.vjsharp.cor.JavaFlags(4130)]
  internal partial class Win32ImageProducer : ImageProducer {
    /// <summary>
    /// Consumers registered through addConsumer; the notify methods deliver to this list.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal System.Collections.ArrayList __consumerList;
    /// <summary>
    /// Index-aligned with __animatedConsumerThreadList: the thread at index i belongs to the
    /// consumer at index i, and removeConsumer removes both entries together. This list may stay
    /// null, which removeConsumer checks for.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal System.Collections.ArrayList __animatedConsumerList;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal System.Collections.ArrayList __animatedConsumerThreadList;
    [global::com.ms.vjsharp.cor.JavaFlags(4)]
    public Win32ImageData __imageData;
    /// <summary>
    /// Each of these flags is set once the matching notify call has gone out in the current run, so
    /// addConsumer knows what to replay; endProduction clears all of them.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal bool __dimensionsDelivered;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal bool __propertiesDelivered;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal bool __colorModelDelivered;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal bool __hintsDelivered;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal bool __someSetPixelsDellivered;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal bool __productionInProgress;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int __width;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int __height;
    /// <summary>
    /// Holds the y and h of each notifySetPixels call in call order, up to __scanDeliveryCount
    /// entries. notifyDimensions allocates these arrays with one slot per row, and
    /// __extendScanBounds doubles them when they are full.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int[] __scanDeliveryStart;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int[] __scanDeliveryEnd;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int __scanDeliveryCount;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal sbyte[] __frameByteScan;
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int[] __frameIntScan;
    /// <summary>
    /// Last hint flags passed to notifyHints, replayed to late consumers.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal int __hintflags;

    /// <summary>
    /// Builds the image data from the named file. Each constructor starts with every delivery flag
    /// cleared and an empty consumer list, and hands this producer to the new Win32ImageData.
    /// </summary>
    public Win32ImageProducer(string filename) {
      this.__dimensionsDelivered = false;
      this.__propertiesDelivered = false;
      this.__colorModelDelivered = false;
      this.__hintsDelivered = false;
      this.__someSetPixelsDellivered = false;
      this.__productionInProgress = false;
      this.__scanDeliveryCount = 0;
      this.__hintflags = 0;
      this.__consumerList = new System.Collections.ArrayList();
      this.__imageData = new Win32ImageData(filename, this);
    }

    /// <summary>
    /// Builds the image data from count bytes of Buffer starting at offset.
    /// </summary>
    public Win32ImageProducer(sbyte[] Buffer, int offset, int count) {
      this.__dimensionsDelivered = false;
      this.__propertiesDelivered = false;
      this.__colorModelDelivered = false;
      this.__hintsDelivered = false;
      this.__someSetPixelsDellivered = false;
      this.__productionInProgress = false;
      this.__scanDeliveryCount = 0;
      this.__hintflags = 0;
      this.__consumerList = new System.Collections.ArrayList();
      this.__imageData = new Win32ImageData(Buffer, offset, count, this);
    }

    /// <summary>
    /// Builds image data of w by h pixels at bpp bits per pixel, with no source to decode.
    /// </summary>
    public Win32ImageProducer(int w, int h, int bpp) {
      this.__dimensionsDelivered = false;
      this.__propertiesDelivered = false;
      this.__colorModelDelivered = false;
      this.__hintsDelivered = false;
      this.__someSetPixelsDellivered = false;
      this.__productionInProgress = false;
      this.__scanDeliveryCount = 0;
      this.__hintflags = 0;
      this.__consumerList = new System.Collections.ArrayList();
      this.__imageData = new Win32ImageData(w, h, bpp, this);
    }

    /// <summary>
    /// Registers a consumer once; a duplicate is ignored. If a run is active and pixels have been
    /// sent for an image with more than one frame, the consumer gets its own animator thread
    /// instead, and the method returns without adding it to __consumerList. Otherwise the consumer
    /// is brought up to date by replaying, in order, whichever of dimensions, properties, color
    /// model and hints have gone out, then frame 0's buffer and every recorded band. Only then is
    /// it added, so later notify calls reach it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void addConsumer(ImageConsumer ic) {
      Win32ImageProducer _thisVar = this;
      // Demands the UISafeSubWindow permission before any state changes.
      global::com.ms.vjsharp.util.PermissionObjects.UISafeSubWindow.Demand();
      if (!this.__consumerList.Contains((object)ic)) {
        if (this.__productionInProgress) {
          if (this.__someSetPixelsDellivered && this.__imageData.__dataHeader.frames.Count > 1) {
            _thisVar.__startAnimatorThread(ic);
            return;
          }
          if (this.__dimensionsDelivered) ic.setDimensions(this.__width, this.__height);
          if (this.__propertiesDelivered) ic.setProperties(this.__imageData.__dataHeader.properties);
          if (this.__colorModelDelivered) ic.setColorModel(this.__imageData.__dataHeader.cm);
          if (this.__hintsDelivered) ic.setHints(this.__hintflags);
          if (this.__someSetPixelsDellivered) {
            Win32ImageFrameData frame = this.__imageData.getWin32ImageFrameData(0);
            if (ic is Win32ImageConsumer) ((Win32ImageConsumer)ic).__setDIBBuffer(frame.frameByteData, frame.left, frame.top, frame.width, frame.height, frame.cm, frame.bmi);
            // Each recorded band is replayed from frame 0 with the conversion flag reset to false,
            // unlike notifySetPixels, which carries that flag from one consumer to the next.
            for (int i = 0; i < this.__scanDeliveryCount; i++) _thisVar.__deliverPixelsToConsumer(ic, false, this.__scanDeliveryStart[i], this.__scanDeliveryEnd[i], frame);
          }
        }
        this.__consumerList.Add((object)ic);
      }
    }

    /// <summary>
    /// Starts an animator thread for each registered consumer. It holds the instance monitor that
    /// the synchronized methods also use, so those methods wait until the loop ends before changing
    /// the list.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal virtual void __addAnimatorThreads() {
      Win32ImageProducer _thisVar = this;
      object __lock = this;
      global::com.ms.vjsharp.lang.aq.Enter(__lock);
      try {
        int numConsumers = this.__consumerList.Count;
        for (int i = 0; i < numConsumers; i++) {
          ImageConsumer ic = (ImageConsumer)this.__consumerList[i];
          _thisVar.__startAnimatorThread(ic);
        }
      }
      finally {
        System.Threading.Monitor.Exit(__lock);
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual bool isConsumer(ImageConsumer ic) {
      return this.__consumerList.Contains((object)ic);
    }

    /// <summary>
    /// Stops and forgets a consumer. If it has an animator thread, that thread is interrupted under
    /// an asserted ControlThread permission that is reverted at once, and both parallel entries are
    /// removed at the same index. When the last consumer leaves during a run, decoding stops and
    /// endProduction resets the delivery state, so the next startProduction begins a fresh run.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void removeConsumer(ImageConsumer ic) {
      if (this.__animatedConsumerList != null && this.__animatedConsumerList.Contains((object)ic)) {
        int index = this.__animatedConsumerList.IndexOf((object)ic);
        java.lang.Thread t = (java.lang.Thread)this.__animatedConsumerThreadList[index];
        if (t != null) {
          global::com.ms.vjsharp.util.PermissionObjects.ControlThread.Assert();
          t.interrupt();
          System.Security.CodeAccessPermission.RevertAssert();
        }
        this.__animatedConsumerThreadList.RemoveAt(index);
        this.__animatedConsumerList.RemoveAt(index);
      }
      this.__consumerList.Remove((object)ic);
      if (this.__consumerList.Count == 0 && this.__productionInProgress) {
        this.__imageData.stopDecode();
        this.endProduction();
      }
    }

    /// <summary>
    /// Does nothing; no resend is made.
    /// </summary>
    public virtual void requestTopDownLeftRightResend(ImageConsumer ic) {}

    /// <summary>
    /// Adds ic when it is not null, then starts the decoder only if no run is active, so a second
    /// call during a run just joins the consumer to it.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void startProduction(ImageConsumer ic) {
      if (ic != null) this.addConsumer(ic);
      if (!this.__productionInProgress) {
        this.__productionInProgress = true;
        Win32ImageDecoder.__startProduction(this.__imageData);
      }
    }

    /// <summary>
    /// Forwards the size, then stores it and gives both scan arrays one slot per row.
    /// notifySetPixels indexes these arrays, and endProduction nulls them, so this call has to come
    /// before any pixels in each run.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyDimensions(int w, int h) {
      this.notifyDimensions(this.__consumerList, w, h);
      this.__width = w;
      this.__height = h;
      this.__scanDeliveryStart = new int[this.__height];
      this.__scanDeliveryEnd = new int[this.__height];
      this.__dimensionsDelivered = true;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyColorModel(ColorModel cm, global::com.ms.vjsharp.win32.BITMAPINFO256 bmi) {
      this.notifyColorModel(this.__consumerList, cm, bmi);
      this.__colorModelDelivered = true;
    }

    /// <summary>
    /// Stores the flags before forwarding them, so a consumer joining later gets the same value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyHints(int hflags) {
      this.__hintflags = hflags;
      this.notifyHints(this.__consumerList, hflags);
      this.__hintsDelivered = true;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyProperties(Hashtable props) {
      this.notifyProperties(this.__consumerList, props);
      this.__propertiesDelivered = true;
    }

    /// <summary>
    /// Doubles both scan arrays and copies the recorded entries across. For a 100-row image, the
    /// 100th notifySetPixels call fills slot 99, the count reaches 100, and the arrays grow to 200.
    /// </summary>
    private void __extendScanBounds() {
      int[] tmp = new int[this.__scanDeliveryStart.Length * 2];
      int[] tmp2 = new int[this.__scanDeliveryEnd.Length * 2];
      java.lang.System.arraycopy((object)this.__scanDeliveryStart, 0, (object)tmp, 0, this.__scanDeliveryStart.Length);
      java.lang.System.arraycopy((object)this.__scanDeliveryEnd, 0, (object)tmp2, 0, this.__scanDeliveryEnd.Length);
      this.__scanDeliveryStart = tmp;
      this.__scanDeliveryEnd = tmp2;
    }

    /// <summary>
    /// Records the band and grows the arrays as soon as the count reaches their length, so the next
    /// call has a free slot. It then marks pixels as sent and delivers the band of frame frameNo.
    /// The band is recorded without its frame number.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifySetPixels(int frameNo, int y, int h) {
      Win32ImageProducer _thisVar = this;
      this.__scanDeliveryStart[this.__scanDeliveryCount] = y;
      this.__scanDeliveryEnd[this.__scanDeliveryCount] = h;
      this.__scanDeliveryCount++;
      if (this.__scanDeliveryCount >= this.__scanDeliveryStart.Length) _thisVar.__extendScanBounds();
      this.__someSetPixelsDellivered = true;
      Win32ImageFrameData frame = this.__imageData.getWin32ImageFrameData(frameNo);
      this.notifySetPixels(this.__consumerList, frame, y, h);
    }

    /// <summary>
    /// Delivers the band to each consumer in list order. The boolean that __deliverPixelsToConsumer
    /// returns for one consumer is passed into its call for the next, starting from false.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifySetPixels(System.Collections.ArrayList consumerList, Win32ImageFrameData frame, int y, int h) {
      Win32ImageProducer _thisVar = this;
      bool isConvertedTo8Bit = false;
      int numConsumers = consumerList.Count;
      for (int i = 0; i < numConsumers; i++) {
        ImageConsumer ic = (ImageConsumer)consumerList[i];
        isConvertedTo8Bit = _thisVar.__deliverPixelsToConsumer(ic, isConvertedTo8Bit, y, h, frame);
      }
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyFrameBits(int frameNo, int w, int h) {
      this.notifyFrameBits(this.__consumerList, frameNo, w, h);
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyNewFrame(Win32ImageFrameData frame) {
      this.notifyNewFrame(this.__consumerList, frame);
    }

    /// <summary>
    /// Hands the frame's byte buffer, position, size, color model and bitmap info to each consumer
    /// that is a Win32ImageConsumer; other consumers are skipped.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyNewFrame(System.Collections.ArrayList consumerList, Win32ImageFrameData frame) {
      int numConsumers = consumerList.Count;
      for (int i = 0; i < numConsumers; i++) {
        ImageConsumer ic = (ImageConsumer)consumerList[i];
        if (ic is Win32ImageConsumer) ((Win32ImageConsumer)ic).__setDIBBuffer(frame.frameByteData, frame.left, frame.top, frame.width, frame.height, frame.cm, frame.bmi);
      }
    }

    /// <summary>
    /// Forwards the error, then ends the run, which clears all replay state.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
    public virtual void notifyError() {
      this.notifyError(this.__consumerList);
      this.endProduction();
    }

    /// <summary>
    /// Clears every delivery flag, drops the scan arrays, and zeroes the count and hints. It leaves
    /// the consumer lists alone and does not stop decoding; removeConsumer stops decoding before
    /// calling it.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4098)]
    internal virtual void endProduction() {
      this.__productionInProgress = false;
      this.__dimensionsDelivered = false;
      this.__propertiesDelivered = false;
      this.__colorModelDelivered = false;
      this.__hintsDelivered = false;
      this.__someSetPixelsDellivered = false;
      this.__scanDeliveryStart = null;
      this.__scanDeliveryEnd = null;
      this.__scanDeliveryCount = 0;
      this.__hintflags = 0;
    }

    /// <summary>
    /// Reports STATICIMAGEDONE (3) to the consumer, then unregisters it through removeConsumer,
    /// which ends the run if it was the last consumer.
    /// </summary>
    [global::com.ms.vjsharp.cor.JavaFlags(4114)]
    internal void endDelivery(ImageConsumer ic) {
      ic.imageComplete(3);
      this.removeConsumer(ic);
    }

    [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
    [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
    public new virtual object MemberwiseClone() {
      global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
      return base.MemberwiseClone();
    }

    [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
    public override string ToString() {
      return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
    }
  }
}
