/*
 * Keeps a two-way registry between AWT components and integer window handles, held as two
 * ArrayLists whose entries at the same index form one pair, plus two static parking-window
 * references. AddMapTuple appends to both lists together and remove deletes the same index from
 * both, which keeps the pairs aligned. The lookups find a position in one list and read the other
 * list at that index. Each synchronized accessor holds the lock on the class's type while it reads
 * or changes this shared state.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.awt;
using java.lang;
using Component = java.awt.Component;

namespace com.ms.vjsharp.windowing.win32
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	internal class Win32TkMapping
	{
		[JavaFlags(32778)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static Class mappingClass;

		/// <summary>
		/// Components, index-aligned with WindowMappingTable: entry n here belongs to the handle at
		/// entry n there, so both lists must only change together through this class.
		/// </summary>
		[JavaFlags(4106)]
		internal static ArrayList ComponentMappingTable;

		[JavaFlags(4106)]
		internal static ArrayList WindowMappingTable;

		/// <summary>
		/// Set and read through the synchronized accessors; getParkingWindow returns this one
		/// whatever peer is passed.
		/// </summary>
		[JavaFlags(4106)]
		internal static Win32Window __parkingWindow;

		/// <summary>
		/// Cleared by closeAppletEnv as well as set by its own synchronized setter.
		/// </summary>
		[JavaFlags(4106)]
		internal static Win32Window __parkingWindow_IE;

		/// <summary>
		/// Each accessor locks the class object and also holds the monitor on the class's type, so
		/// callers that lock either one are serialized against these methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void setParkingWindow(Win32Window w)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			try
			{
				Win32TkMapping.__parkingWindow = w;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void setParkingWindow_IE(Win32Window w)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			try
			{
				Win32TkMapping.__parkingWindow_IE = w;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static Win32Window getParkingWindow(VJSComponentPeer peer)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			try
			{
				return Win32TkMapping.__parkingWindow;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static int MapCompToWindow(Component c)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			int result;
			try
			{
				// The component must already be registered: for an unknown component IndexOf gives
				// -1, and reading WindowMappingTable at -1 throws ArgumentOutOfRangeException
				// rather than returning a sentinel.
				int index = Win32TkMapping.ComponentMappingTable.IndexOf(c);
				result = ((Integer)Win32TkMapping.WindowMappingTable[index]).intValue();
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static Component MapWindowToComp(int hwnd)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			try
			{
				// IndexOf compares with Equals, so a freshly created Integer finds a stored one
				// only through value equality; with duplicate handles the first pair wins, and an
				// unknown handle yields null.
				int index = Win32TkMapping.WindowMappingTable.IndexOf(new Integer(hwnd));
				if (index >= 0)
				{
					return (Component)Win32TkMapping.ComponentMappingTable[index];
				}
				return null;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void AddMapTuple(Component c, int i)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			try
			{
				// There is no duplicate check: registering a component or handle twice adds a
				// second pair, and lookups and remove then reach only the first one.
				Win32TkMapping.ComponentMappingTable.Add(c);
				Win32TkMapping.WindowMappingTable.Add(new Integer(i));
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}

		[MethodImpl(MethodImplOptions.Synchronized)]
		public static void remove(int i)
		{
			object syncRoot = typeof(Win32TkMapping);
			Monitor.Enter(syncRoot);
			try
			{
				int index = Win32TkMapping.WindowMappingTable.IndexOf(new Integer(i));
				if (index != -1)
				{
					// Both lists lose the same index so later pairs stay aligned; with handles
					// [5,7,9], removing 7 deletes index 1 from each list and 9's component moves
					// to index 1 beside it. An unknown handle leaves both lists unchanged.
					Win32TkMapping.WindowMappingTable.RemoveAt(index);
					Win32TkMapping.ComponentMappingTable.RemoveAt(index);
				}
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}

		/// <summary>
		/// Not synchronized, unlike the setter; it only drops the IE parking window reference.
		/// </summary>
		public static void closeAppletEnv()
		{
			Win32TkMapping.__parkingWindow_IE = null;
		}

		[JavaFlags(4098)]
		public Win32TkMapping()
		{
		}

		[JavaFlags(4227077)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public new virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override string ToString()
		{
			return ObjectImpl.jloToString(this);
		}
	}
}
