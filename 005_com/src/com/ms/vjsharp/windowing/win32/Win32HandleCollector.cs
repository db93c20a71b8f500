/*
 * Counts native handles by type and holds the status codes and shared window mapping used by
 * OneManyMap and WindowToDCMap. The static add, remove and getHandleCount take a 1-based type and
 * forward to handleTypes[type - 1], so type 0 or a type past the array throws
 * IndexOutOfRangeException. Each HandleType stores its handles in a ten-bucket chained hash
 * together with a running count. It compares that count against a threshold, which collected
 * recalculates from an expense percentage.
 */
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using java.lang;
using java.io;
using com.ms.vjsharp;
using System.Runtime.CompilerServices;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(4130), PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust")]
	internal class Win32HandleCollector
	{
		[EditorBrowsableAttribute(EditorBrowsableState.Never), global::com.ms.vjsharp.cor.JavaFlags(32778)]
		private static java.lang.Class cob;
		private static Win32HandleCollector.HandleType [] handleTypes;
		private static int handleTypeCount;
		/// <summary>
		/// Status codes returned by OneManyMap.remove and WindowToDCMap.remove; OneManyMap itself
		/// only produces MAPPING_NO_ERROR and MAPPING_HWND_NOT_FOUND.
		/// </summary>
		public const int MAPPING_UNKNOWN_ERROR = -1;
		public const int MAPPING_NO_ERROR = 0;
		public const int MAPPING_HWND_NOT_FOUND = 1;
		public const int MAPPING_HDC_NOT_FOUND = 2;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int ACCELERATORHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int CURSORHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int EMFHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int FINDHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int GDIHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int HDCHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int ICONHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int KERNELHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int MENUHANDLE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		public static readonly int WINDOWHANDLE;
		public static WindowToDCMap WindowToDCMapping;
		
		public static void printStackTrace(string strPre, string strPost)
		{
			
			java.lang.Throwable t = new java.lang.Throwable();
			string strTrace = Debug.getExceptionText(t.fillInStackTrace());
		}
		/*printStackTrace*/
		
		private static void  log(string strAccess, int handle, int type)
		{
		}
		/*log*/
		
		public static int  add(int handle, int type)
		{
			// Handles 0 and -1 are returned without being tracked. remove only skips 0, so
			// removing -1 searches the table and reports false.
			if (handle == 0 || handle == - 1)
				return handle;
			
			handleTypes[type - 1].add(handle);
			return handle;
		}
		/*add*/
		[MethodImpl(MethodImplOptions.Synchronized )]
		public static void  checkLeaks()
		{
			lock( typeof(Win32HandleCollector))
			{
			}
		}

		/*checkLeaks*/

        public static int getHandleCount(int type)
        {
            return handleTypes[type - 1].getHandleCount();
        }

        /// <summary>
        /// Returns true when the handle was found and removed, or when it is 0; returns false when
        /// it is not tracked under that type.
        /// </summary>
        public static bool remove(int handle, int type)
        {
            if (handle == 0)
                return true;

            return handleTypes[type - 1].remove(handle);
        }

		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		public Win32HandleCollector()
		{
		}

		[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object  MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}

	[PermissionSetAttribute(SecurityAction.LinkDemand, Name="FullTrust"), global::com.ms.vjsharp.cor.JavaFlags(42)]
	private class HandleType
	{
		public readonly string name;
		/// <summary>
		/// needCollection reports true once the count goes above this value. It stays 0 until
		/// collected first runs, so any tracked handle makes needCollection true before then.
		/// </summary>
		private int threshHold;
		private int handleCount;
		/// <summary>
		/// Share of the current count that is added on top to form the next threshold; an expense
		/// of 20 gives 80.
		/// </summary>
		private readonly int deltaPercent;
		private Win32HandleCollector.HandleType.HandleEntry[] buckets;
		private const int BUCKETS = 10;
		
		public HandleType(string name, int expense)
		{
			
			this.name = name;
			threshHold = 0;
			handleCount = 0;
			deltaPercent = 100 - expense;
			{buckets=new Win32HandleCollector.HandleType.HandleEntry[BUCKETS];}
		}

		/*HandleType*/
		
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual void  add(int handle)
		{
			if (handle == 0)
				return ;
            
			// Each add puts a new entry at the front of the bucket chain and bumps the count, so
			// adding the same handle twice stores two entries.
			int bucket = computeHash(handle);
			buckets[bucket] = new Win32HandleCollector.HandleType.HandleEntry(buckets[bucket],handle);
			handleCount++;
		}
		/*add*/
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual void  checkLeaks()
		{
			if (handleCount > 0)
			{
				for (int i = 0; i < BUCKETS; i++)
				{
					for (Win32HandleCollector.HandleType.HandleEntry entry = buckets[i]; entry != null; entry = entry.next)
					{ 
					}
				}
			}
		}
		/*checkLeaks*/
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual void  collected()
		{
			// For example, handleCount 50 with deltaPercent 80 gives 50 + 4000 / 100 = 90; integer
			// division drops any fraction.
			threshHold = handleCount + (handleCount * deltaPercent) / 100;
		}
		/*collected*/

		private int computeHash(int handle)
		{
			// Masking to the low 16 bits keeps the value non-negative, so the index is always 0 to
			// 9. Handle 0x12345 gives 0x2345 = 9029, and 9029 % 10 = 9.
			return ((handle & 0xFFFF) % BUCKETS);
		}
		/*computeHash*/
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual int  getHandleCount()
		{
			return handleCount; 
		}
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual bool  needCollection()
		{
			return ((handleCount > threshHold)?true:false);
		}
		/*needCollection*/
		[MethodImpl(MethodImplOptions.Synchronized )]
		public virtual bool  remove(int handle)
		{
			if (handle == 0)
				return true;
            
			int index = computeHash(handle);
			Win32HandleCollector.HandleType.HandleEntry entry = buckets[index];
			Win32HandleCollector.HandleType.HandleEntry last = null;
			// Walks the chain while keeping the previous entry so a match can be unlinked. Because
			// add puts new entries first, a duplicate handle loses its newest entry first.
			while (entry != null && entry.handle != handle)
			{
				last = entry;
				entry = entry.next;
			}
            
			if (entry != null)
			{
				// An entry at the head of its bucket has no previous node, so the bucket slot
				// itself moves on to the next entry.
				if (last != null)
					last.next = entry.next;
				else
					buckets[index] = entry.next;
                
				handleCount--;
				return true;
			}
            
			return false;
		}
		/*remove*/

		[global::com.ms.vjsharp.cor.JavaFlags(4227077),global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]public new virtual object MemberwiseClone()
			{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		[global::com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override string ToString()
			{return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);}
		
		[global::com.ms.vjsharp.cor.JavaFlags(42)]
		private class HandleEntry
		{
			public readonly int handle;
			public Win32HandleCollector.HandleType.HandleEntry next;

			public HandleEntry(Win32HandleCollector.HandleType.HandleEntry next, int handle)
			{ 
	
				this.handle = handle;
				this.next = next;
			} 

			/// <summary>
			/// Shows the handle as hex, so 255 prints as ff.
			/// </summary>
			public override string ToString()
			{
				return java.lang.Integer.toHexString(handle);
			}
			/*toString*/

			[global::com.ms.vjsharp.cor.JavaFlags(4227077), global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual object  MemberwiseClone()
				{global::com.ms.vjsharp.lang.ObjectImpl.clone(this);return base.MemberwiseClone();}
		}
		/*HandleEntry*/
	}
	/*HandleType*/
	}
}
