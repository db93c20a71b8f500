/*
 * Keeps a doubly linked list that pairs weakly held objects with native pointers. put appends at
 * the tail and unlinks entries whose objects were collected as it walks; get scans from the head
 * for the first live object equal to the argument. Both lock on the instance.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using com.ms.vjsharp.cor;
using com.ms.vjsharp;

using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace com.ms.vjsharp {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	internal class WeakList {
		/// <summary>
		/// Null when the list is empty; the tail is found by walking, since no tail reference is
		/// kept.
		/// </summary>
		private WeakListEntry __headNode;
		[JavaFlags(34)]
		[Inner]
		private class WeakListEntry {
			[JavaFlags(2)]
			public WeakListEntry previous;
			[JavaFlags(2)]
			public System.WeakReference weakStruct;
			[JavaFlags(2)]
			public System.IntPtr pointer;
			[JavaFlags(2)]
			public WeakListEntry next;
			[JavaFlags(32770)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			private WeakList outerList;
			[JavaFlags(2)]
			public WeakListEntry(WeakList list) {
				outerList = list;
				if (list == null) global::com.ms.vjsharp.lang.ObjectImpl.getClass((object)list);
				previous = null;
				weakStruct = null;
				pointer = System.IntPtr.Zero;
				next = null;
			}
			#region java.lang.Object
			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone() {
				global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			[JavaFlags(4227073)]
			public override System.String ToString() {
				return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
			#endregion /// java.lang.Object
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaFlags(4130)]
		internal virtual void put(System.Object structToAdd, System.IntPtr ptrToStruct) {
			// Null objects are silently ignored.
			if (structToAdd == null) return;
			WeakListEntry newElem = new WeakListEntry(this);
			newElem.pointer = ptrToStruct;
			newElem.weakStruct = new System.WeakReference(structToAdd);
			// One pass both prunes dead entries and stops on the last live one, which becomes the
			// new entry's predecessor.
			WeakListEntry curr = __headNode;
			while (curr != null) {
				if (!curr.weakStruct.IsAlive) {
					// A dead head moves the head forward; if that empties the list, curr stays
					// null and the new entry becomes the head.
					if ((WeakListEntry) curr == (WeakListEntry) this.__headNode) {
						this.__headNode = this.__headNode.next;
						if (this.__headNode == null) {
							curr = null;
							break;
						}
						curr = this.__headNode;
						continue;
					} else {
						// Unlinks a dead inner entry and steps back to its predecessor, so the
						// next check looks at the entry that followed the removed one.
						curr.previous.next = curr.next;
						if (curr.next != null) curr.next.previous = curr.previous;
						curr = curr.previous;
					}
				}
				if (curr.next == null) {
					break;
				}
				curr = curr.next;
			}
			if (curr == null) this.__headNode = newElem; else {
				newElem.previous = curr;
				curr.next = newElem;
			}
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		[JavaFlags(4130)]
		internal virtual System.IntPtr get(System.Object @struct) {
			WeakListEntry curr;
			for (curr = __headNode; curr != null; curr = curr.next) {
				System.Object o = curr.weakStruct.Target;
				// Dead entries are skipped here but not removed, and duplicates are allowed, so
				// the earliest equal object wins.
				if (o != null && o.Equals(@struct)) return curr.pointer;
			}
			// A zero pointer means not found, so a stored zero pointer cannot be told apart from a
			// miss.
			return new System.IntPtr(0);
		}
		#region java.lang.Object
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(4227077)]
		public virtual System.Object MemberwiseClone() {
			global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		[JavaFlags(4227073)]
		public override System.String ToString() {
			return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
		#endregion /// java.lang.Object
		[JavaFlags(4098)]
		public WeakList() {
			__headNode = null;
		}
	}
}
