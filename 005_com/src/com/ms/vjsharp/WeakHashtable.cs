/*
 * Maps keys to values that the garbage collector may still reclaim: keys are held strongly and
 * each value is wrapped in a WeakReference. All three operations lock on the instance, and entries
 * whose value has been collected are removed only when get_Item meets them.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel;

using com.ms.vjsharp.cor;
using com.ms.vjsharp;

using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace com.ms.vjsharp {
	[EditorBrowsable(EditorBrowsableState.Never)]
	[JavaFlags(4130)]
	internal class WeakHashtable {

		[JavaFlags(4098)]
		internal System.Collections.Hashtable __table;
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void Add(System.Object key, System.Object value) {
			// Hashtable.Add throws on a duplicate or null key, even when the existing entry's
			// value has already been collected but not yet purged.
			__table.Add(key, (System.Object) new System.WeakReference(value));
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void Remove(System.Object key) {
			__table.Remove(key);
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		public virtual System.Object get_Item(System.Object o) {
			System.WeakReference wr = (System.WeakReference) __table[o];
			System.Object value = (System.Object) null;
			if (wr != null) {
				value = wr.Target;
				// Purges the dead entry on read so it no longer blocks Add for this key.
				if (value == null) __table.Remove(o);
			}
			return value;
		}
		[JavaFlags(4098)]
		public WeakHashtable() {
			__table = new System.Collections.Hashtable();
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
}
