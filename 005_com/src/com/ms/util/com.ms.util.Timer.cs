/*
 * A one-shot or repeating timer on top of System.Threading.Timer. Constructors store the period,
 * user id, repeat flag and an optional first listener. start binds a callback by reflection from a
 * type and method name held in constants, then creates the underlying timer with a TimerEvent as
 * its state. On each tick the event gets the current time and every registered listener is
 * notified in order. __running is set by start, cleared by stop, and cleared after the tick of a
 * one-shot timer; callbacks run on thread-pool threads while __listeners has no locking.
 */
namespace com.ms.util
{
	
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public class Timer
	{
		/// <summary>
		/// Milliseconds, used as the first delay and, when repeating, as the interval.
		/// </summary>
		private long __period = 0L;
		private int __id = 0;
		private bool __repeating = false;
		/// <summary>
		/// TimerListener entries in registration order; duplicates are allowed and each copy is
		/// notified.
		/// </summary>
		private System.Collections.ArrayList __listeners = new System.Collections.ArrayList();
		private bool __running = false;
		private System.Threading.Timer __timer = null;
		
		
		public Timer(long p) : this(p, 0, false)
		{
		}
		
		public Timer(long p, int id) : this(p, id, false)
		{
		}
		
		public Timer(long p, bool r) : this(p, 0, r)
		{
		}
		
		/// <summary>
		/// The resets repeat the field initializers; the arguments then overwrite period, id and
		/// repeat flag.
		/// </summary>
		public Timer(long p, int id, bool r)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			this.__period = p;
			this.__id = id;
			this.__repeating = r;
		}
		
		public Timer(global::com.ms.util.TimerListener defaultListener, long p) : this(defaultListener, p, 0, false)
		{
		}
		
		public Timer(global::com.ms.util.TimerListener defaultListener, long p, int id) : this(defaultListener, p, id, false)
		{
		}
		
		public Timer(global::com.ms.util.TimerListener defaultListener, long p, bool r) : this(defaultListener, p, 0, r)
		{
		}
		
		public Timer(global::com.ms.util.TimerListener defaultListener, long p, int id, bool r)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			// There is no null check; a null default listener is stored and the listener call at
			// tick time throws NullReferenceException.
			this.__listeners.Add(defaultListener);
			this.__period = p;
			this.__id = id;
			this.__repeating = r;
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, long p)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, long p, int id)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, long p, bool r)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, long p, int id, bool r)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, global::com.ms.util.TimerListener defaultListener, long p)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, global::com.ms.util.TimerListener defaultListener, long p, int id)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, global::com.ms.util.TimerListener defaultListener, long p, bool r)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		[global::com.ms.vjsharp.cor.CompatError(global::com.ms.vjsharp.cor.CompatErrorType.CannotUse)]
		public Timer(global::com.ms.util.TaskManager tm, global::com.ms.util.TimerListener defaultListener, long p, int id, bool r)
		{
			this.__period = 0L;
			this.__id = 0;
			this.__repeating = false;
			this.__listeners = new System.Collections.ArrayList();
			this.__running = false;
			this.__timer = null;
			throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
		}
		
		public virtual void  addTimerListener(global::com.ms.util.TimerListener listener)
		{
			this.__listeners.Add(listener);
		}
		
		public virtual long getPeriod()
		{
			return this.__period;
		}
		
		public virtual bool getRepeat()
		{
			return this.__repeating;
		}
		
		public virtual int getUserID()
		{
			return this.__id;
		}
		
		public virtual bool isRunning()
		{
			return this.__running;
		}
		
		public virtual void  removeTimerListener(global::com.ms.util.TimerListener listener)
		{
			// ArrayList.Remove drops only the first entry equal to the listener.
			this.__listeners.Remove(listener);
		}
		
		public virtual void  start()
		{
			// start while already running does nothing, so a new period or repeat setting takes
			// effect only after stop and a fresh start.
			if (!this.isRunning())
			{
				System.Type c = System.Type.GetType(global::com.ms.vjsharp.VJSlibConsts.getString(2009));
				// Binding by name happens at run time, so a mismatch between the constant names
				// and this class surfaces here as an exception, not at compile time.
				System.Threading.TimerCallback callBack = (System.Threading.TimerCallback) System.Delegate.CreateDelegate(c, this, global::com.ms.vjsharp.VJSlibConsts.getString(2010));
				// One event per start, reused for every tick; until the first tick its time field
				// holds the period, not a timestamp.
				global::com.ms.util.TimerEvent t = new global::com.ms.util.TimerEvent(this, this.__period, this.__id);
				this.__running = true;
				// The due time is the period, and the interval is -1, meaning no repeat, for
				// one-shot timers: a period of 500 with repeat fires at about 500, 1000, 1500 ms;
				// without repeat it fires once at 500.
				this.__timer = new System.Threading.Timer(callBack, t, this.__period, this.__repeating == false?- 1:this.__period);
			}
		}
		
		public virtual void  stop()
		{
			if (this.isRunning())
			{
				this.__running = false;
				// Disables the underlying timer without disposing it; a later start assigns a new
				// System.Threading.Timer to __timer.
				this.__timer.Change(- 1, - 1);
			}
		}
		
		private void  __timeTriggered(System.Object timerEvent)
		{
			global::com.ms.util.TimerEvent t = (global::com.ms.util.TimerEvent) timerEvent;
			// Wall-clock milliseconds are written into the shared event before any listener sees
			// it.
			t.setTime(java.lang.System.currentTimeMillis());
			// Count is read again on each pass, so a listener added during notification is also
			// called in this tick.
			for (int i = 0; i < this.__listeners.Count; i++)
				((global::com.ms.util.TimerListener) this.__listeners[i]).timeTriggered(t);
			// A one-shot timer marks itself stopped after notifying, which lets start run again.
			if (this.__repeating == false)
				this.__running = false;
		}

		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
		public virtual System.Object MemberwiseClone()
		{
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
		public override System.String ToString()
		{
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
