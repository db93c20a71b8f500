/*
 * Holds a thread-safe circular FIFO of posted requests, each an object array, which a worker
 * drains one at a time. postMethod appends at back, makes room when the ring is full, and pulses a
 * waiting reader. getNextMethod removes from front and blocks while the queue is empty. A back
 * value of -1 marks the empty state. The request constants match the codes MethodsDispatcher
 * switches on.
 */
using System.Runtime.CompilerServices;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
namespace com.ms.vjsharp.applet
{
	/// <summary>
	/// Summary description for MethodsQueue.
	/// </summary>
	[JavaFlags(0x1022)]
	internal partial class MethodsQueue
	{
		private object[][] methodsArray;
		private int front;
		private int back;
		private java.lang.Thread md;
		private const int DEFAULT_CAPACITY = 3;

		[JavaFlags(4122)]
		internal const int LOADAPPLET = 1;

		[JavaFlags(4122)]
		internal const int VIEWAPPLET = 2;

		[JavaFlags(4122)]
		internal const int DISPOSEAPPLET = 3;

		[JavaFlags(4122)]
		internal const int SHOWSTATUS = 4;

		[JavaFlags(4122)]
		internal const int REGISTERSINK = 5;

		/// <summary>
		/// Advances an index by one and wraps it; with length 3, index 2 becomes 0.
		/// </summary>
		private int increment(int x) => (x = x + 1) % this.methodsArray.Length;
		private bool isEmpty() => ((this.back == -1 ? 1 : 0) != 0 ? 1 : 0) != 0;
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual object[] getNextMethod()
		{
			MethodsQueue queue = this;
			if (queue.isEmpty())
			{
				// Releases the monitor until postMethod adds an entry and pulses.
				System.Threading.Monitor.Wait((object)this);
			}
			object[] result = this.methodsArray[this.front];
			// Clears the slot so the queue keeps no reference to a taken request.
			this.methodsArray[this.front] = null;
			// Taking the last entry resets the queue to front 0 and back -1, so the next post
			// lands at index 0, since increment(-1) is 0.
			if (this.front == this.back)
			{
				this.front = 0;
				this.back = -1;
			}
			else
			{
				this.front = queue.increment(this.front);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void postMethod(object[] method)
		{
			MethodsQueue queue = this;
			// The ring is full when the slot after back is front; with length 3, front 0 and back
			// 2, increment(2) is 0, so doubleQueue runs first.
			if (!queue.isEmpty() && queue.increment(this.back) == this.front)
			{
				queue.doubleQueue();
			}
			this.back = queue.increment(this.back);
			this.methodsArray[this.back] = method;
			System.Threading.Monitor.Pulse((object)this);
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}
}
