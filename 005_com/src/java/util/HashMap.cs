/*
 * Chained hash table. __buckets holds singly linked HashItem chains, __count the number of
 * entries, and __modCount counts structural changes so iterators can detect interference. Every
 * lookup, insert and removal goes through __getBucketIndex and the shared chain walk in
 * __returnHashItem. entrySet, keySet and values return HashMapSet views that read the live table,
 * and their SetIterator walks buckets in index order and each chain front to back. createHashItem
 * is the factory for stored items, so a subclass can change the item type.
 */
namespace java.util
{
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	[Serializable, JavaInterfaces("3;java/util/Map;System/ICloneable;java/io/Serializable;")]
	public class HashMap : AbstractMap, Map, ICloneable, java.io.Serializable
	{
		private const long serialVersionUID = 100003L;
		[JavaFlags(0x101A)]
		internal const int KEYSET = 0;
		[JavaFlags(0x101A)]
		internal const int ENTRYSET = 1;
		[JavaFlags(0x101A)]
		internal const int VALUES = 2;
		private int __count;
		private float __loadFactor;
		private HashItem[] __buckets;
		private int __modCount;

		public HashMap() : this(0)
		{
		}

		public HashMap(int initCap) : this(initCap, 0.75f)
		{
		}

		/// <summary>
		/// A zero capacity becomes 101 buckets. A negative capacity or a non-positive load factor
		/// throws IllegalArgumentException.
		/// </summary>
		public HashMap(int initCap, float loadFactor)
		{
			if ((initCap < 0) || (loadFactor <= 0.0))
			{
				throw new java.lang.IllegalArgumentException();
			}
			if (initCap == 0)
			{
				initCap = 101;
			}
			this.__loadFactor = loadFactor;
			this.__buckets = new HashItem[initCap];
		}

		/// <summary>
		/// Starts with twice the source size in buckets, at least 11; a 30-entry map gives 60
		/// buckets. Then it copies the entries.
		/// </summary>
		public HashMap(Map m) : this(java.lang.Math.max(11, m.size() * 2))
		{
			this.putAll(m);
		}

		public override object get(object k)
		{
			HashItem item = this.__getHashItem(k);
			if (item == null)
			{
				return null;
			}
			return item.getValue();
		}

		public override bool containsKey(object k)
		{
			return (this.__getHashItem(k) != null);
		}

		/// <summary>
		/// Visits every bucket and chain; object.Equals lets a null v match a null stored value.
		/// </summary>
		public override bool containsValue(object v)
		{
			for (int i = 0; i < this.__buckets.Length; i++)
			{
				for (HashItem item = this.__buckets[i]; item != null; item = item.nextItem)
				{
					if (object.Equals(item.getValue(), v))
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// True only when e is an entry whose key is present and whose value equals the stored
		/// value. A missing key gives a null item, which fails the type test.
		/// </summary>
		private bool __containsEntry(object e)
		{
			if (e is Map.Entry)
			{
				Map.Entry entry = (Map.Entry) e;
				HashItem item = this.__getHashItem(entry.getKey());
				if (item is Map.Entry)
				{
					return object.Equals(((Map.Entry) item).getValue(), entry.getValue());
				}
			}
			return false;
		}

		public override bool isEmpty()
		{
			return (this.size() == 0);
		}

		public override int size()
		{
			return this.__count;
		}

		/// <summary>
		/// Replaces the table with a single empty bucket rather than clearing the old array.
		/// </summary>
		public override void clear()
		{
			this.__buckets = new HashItem[1];
			this.__count = 0;
		}

		/// <summary>
		/// For an existing key, only the value is replaced and the old value is returned. Otherwise
		/// the table may grow first, and the bucket index is computed after growth because it
		/// depends on the array length. The new item is pushed onto the front of its chain. For
		/// example, with 101 buckets and factor 0.75, a count of 136 gives 102, which exceeds 101
		/// and grows the table to 203 buckets.
		/// </summary>
		public override object put(object k, object v)
		{
			HashItem item = this.__getHashItem(k);
			if (item != null)
			{
				this.__modCount++;
				return item.setValue(v);
			}
			if (Utilities.floatToInt(this.__count * this.__loadFactor) > this.__buckets.Length)
			{
				this.__rehash(0);
			}
			item = this.createHashItem(k, v);
			int index = this.__getBucketIndex(k);
			item.nextItem = this.__buckets[index];
			this.__buckets[index] = item;
			this.__count++;
			this.__modCount++;
			return null;
		}

		public override void putAll(Map m)
		{
			Iterator iterator = m.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry) iterator.next();
				this.put(entry.getKey(), entry.getValue());
			}
		}

		public override object remove(object k)
		{
			HashItem item = this.__removeHashItem(k);
			if (item == null)
			{
				return null;
			}
			return item.getValue();
		}

		public override Set entrySet()
		{
			return new HashMapSet(this, 1);
		}

		public override Set keySet()
		{
			return new HashMapSet(this, 0);
		}

		public override Collection values()
		{
			return new HashMapSet(this, 2);
		}

		object ICloneable.Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// Copies the object shallowly, then copyTo gives the copy its own table and items, so
		/// later changes to either map do not touch the other's chains.
		/// </summary>
		public override object MemberwiseClone()
		{
			HashMap map = null;
			try
			{
				ObjectImpl.clone(this);
				map = (HashMap) base.MemberwiseClone();
			}
			catch (java.lang.CloneNotSupportedException)
			{
			}
			this.copyTo(map);
			return map;
		}

		/// <summary>
		/// Builds a table of the same length and recreates each item with createHashItem. Chain
		/// order is kept by appending after the last copy. __count, __loadFactor and __modCount
		/// come from the shallow copy.
		/// </summary>
		private void copyTo(HashMap hashmap)
		{
			hashmap.__buckets = new HashItem[this.__buckets.Length];
			int length = this.__buckets.Length;
			for (int i = 0; i < length; i++)
			{
				HashItem last = null;
				for (HashItem item = this.__buckets[i]; item != null; item = item.nextItem)
				{
					HashItem copy = this.createHashItem(item.getKey(), item.getValue());
					if (last != null)
					{
						last.nextItem = copy;
					}
					else
					{
						hashmap.__buckets[i] = copy;
					}
					last = copy;
				}
			}
		}

		/// <summary>
		/// Null keys go to bucket 0. Negative hashes are negated so the remainder is non-negative.
		/// int.MinValue cannot be negated without overflow, so it is mapped to 1616. Example: a
		/// hash of -7 with 101 buckets gives index 7.
		/// </summary>
		private int __getBucketIndex(object k)
		{
			int hash = 0;
			if (k != null)
			{
				hash = ObjectImpl.hashCode(k);
				if (hash == int.MinValue)
				{
					hash = 1616;
				}
				else if (hash < 0)
				{
					hash = -hash;
				}
			}
			return hash % this.__buckets.Length;
		}

		/// <summary>
		/// Grows to (old length + ix) * 2 + 1 buckets, for example 101 to 203. Each existing item
		/// is relinked into its new bucket without allocating new items, and chain order within a
		/// bucket may reverse.
		/// </summary>
		private void __rehash(int ix)
		{
			int oldLength = this.__buckets.Length;
			int newLength = ((oldLength + ix) * 2) + 1;
			HashItem[] oldBuckets = this.__buckets;
			this.__buckets = new HashItem[newLength];
			for (int i = 0; i < oldLength; i++)
			{
				HashItem item = oldBuckets[i];
				while (item != null)
				{
					HashItem current = item;
					item = item.nextItem;
					int index = this.__getBucketIndex(current.getKey());
					current.nextItem = this.__buckets[index];
					this.__buckets[index] = current;
				}
			}
		}

		/// <summary>
		/// Walks k's chain comparing keys, where a null key matches only null. With fRemove set,
		/// the found item is unlinked from its predecessor or from the bucket head, and the count
		/// and modification counter are updated. The returned item keeps its nextItem link.
		/// </summary>
		private HashItem __returnHashItem(object k, bool fRemove)
		{
			int index = this.__getBucketIndex(k);
			HashItem previous = null;
			for (HashItem item = this.__buckets[index]; item != null; item = item.nextItem)
			{
				object key = item.getKey();
				bool found = (key == null) ? (k == null) : ObjectImpl.equals(key, k);
				if (found)
				{
					if (fRemove)
					{
						if (previous != null)
						{
							previous.nextItem = item.nextItem;
						}
						else
						{
							this.__buckets[index] = item.nextItem;
						}
						this.__count--;
						this.__modCount++;
					}
					return item;
				}
				previous = item;
			}
			return null;
		}

		private HashItem __getHashItem(object key)
		{
			return this.__returnHashItem(key, false);
		}

		private HashItem __removeHashItem(object key)
		{
			return this.__returnHashItem(key, true);
		}

		/// <summary>
		/// Overridable factory for stored items; this class stores HashMapItem.
		/// </summary>
		[JavaFlags(0x1002)]
		internal virtual HashItem createHashItem(object key, object value)
		{
			return new HashMapItem(key, value);
		}

		/// <summary>
		/// Unlinks every item whose isAlive() reports false and adjusts the count and modification
		/// counter. previous advances only past kept items, so consecutive removals relink
		/// correctly.
		/// </summary>
		[JavaFlags(0x1002)]
		internal virtual void cleanUnreachableReferences()
		{
			if (this.__count == 0)
			{
				return;
			}
			for (int i = 0; i < this.__buckets.Length; i++)
			{
				HashItem previous = null;
				for (HashItem item = this.__buckets[i]; item != null; item = item.nextItem)
				{
					if (!item.isAlive())
					{
						if (previous != null)
						{
							previous.nextItem = item.nextItem;
						}
						else
						{
							this.__buckets[i] = item.nextItem;
						}
						this.__count--;
						this.__modCount++;
					}
					else
					{
						previous = item;
					}
				}
			}
		}

		[Serializable, JavaInterfaces("2;java/util/Iterator;java/io/Serializable;"), JavaFlags(0x22), Inner]
		private class SetIterator : Iterator, java.io.Serializable
		{
			private int __type;
			private int __modificationCount;
			private int __curIndex;
			private int __curBucketIndex;
			private HashItem __curItem;
			private bool __removeOK;
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private HashMap map;

			public SetIterator(HashMap map, int type)
			{
				this.map = map;
				if (map == null)
				{
					ObjectImpl.getClass(map);
				}
				this.__curIndex = -1;
				this.__curBucketIndex = -1;
				this.__type = type;
				this.__modificationCount = map.__modCount;
			}

			/// <summary>
			/// Allowed once after each next(). Removing through the map bumps its counter, so the
			/// snapshot is advanced to match. __curIndex steps back because the size shrank by one.
			/// The removed item still links to its successor, so the following next() continues
			/// along the chain.
			/// </summary>
			public virtual void remove()
			{
				if (this.__modificationCount != this.map.__modCount)
				{
					throw new ConcurrentModificationException();
				}
				if (!this.__removeOK)
				{
					throw new java.lang.IllegalStateException();
				}
				this.map.remove(this.__curItem.getKey());
				this.__removeOK = false;
				this.__curIndex--;
				this.__modificationCount++;
			}

			/// <summary>
			/// Moves along the current chain or, at its end, to the next non-empty bucket. Returns
			/// the key for type 0, the item itself for type 1 and the value otherwise.
			/// </summary>
			public virtual object next()
			{
				if (!this.hasNext())
				{
					throw new NoSuchElementException();
				}
				if ((this.__curItem == null) || (this.__curItem.nextItem == null))
				{
					this.__curBucketIndex++;
					while (this.__curBucketIndex < this.map.__buckets.Length)
					{
						if (this.map.__buckets[this.__curBucketIndex] != null)
						{
							break;
						}
						this.__curBucketIndex++;
					}
					this.__curItem = this.map.__buckets[this.__curBucketIndex];
				}
				else
				{
					this.__curItem = this.__curItem.nextItem;
				}
				this.__curIndex++;
				this.__removeOK = true;
				if (this.__type == 0)
				{
					return this.__curItem.getKey();
				}
				if (this.__type == 1)
				{
					return this.__curItem;
				}
				return this.__curItem.getValue();
			}

			public virtual bool hasNext()
			{
				if (this.__modificationCount != this.map.__modCount)
				{
					throw new ConcurrentModificationException();
				}
				return ((this.__curIndex >= (this.map.size() - 1)) ? false : true);
			}

			[JavaFlags(0x408001)]
			public override string ToString()
			{
				return ObjectImpl.jloToString(this);
			}

			[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
			public virtual object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}

		/// <summary>
		/// Live view whose type selects key, entry or value behavior; size, emptiness and clearing
		/// all go to the map.
		/// </summary>
		[Serializable, JavaFlags(0x22), JavaInterfaces("2;java/util/Set;java/io/Serializable;"), Inner]
		private class HashMapSet : AbstractSet, Set, java.io.Serializable
		{
			private int __type;
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private HashMap map;

			public HashMapSet(HashMap map, int type)
			{
				this.map = map;
				if (map == null)
				{
					ObjectImpl.getClass(map);
				}
				this.__type = type;
			}

			public override bool contains(object o)
			{
				if (this.__type == 0)
				{
					return this.map.containsKey(o);
				}
				if (this.__type == 1)
				{
					return this.map.__containsEntry(o);
				}
				return this.map.containsValue(o);
			}

			public override bool containsAll(Collection c)
			{
				Iterator iterator = c.iterator();
				while (iterator.hasNext())
				{
					object o = iterator.next();
					if (!this.contains(o))
					{
						return false;
					}
				}
				return true;
			}

			public override bool isEmpty()
			{
				return this.map.isEmpty();
			}

			public override int size()
			{
				return this.map.size();
			}

			public override void clear()
			{
				this.map.clear();
			}

			/// <summary>
			/// Keys: a non-null key is removed directly. Entries: removed only when the stored
			/// value for that key equals the entry's value. Values: among all entries holding the
			/// value, the one whose key is lowest by Utilities.compare is removed. Returns whether
			/// an item was removed.
			/// </summary>
			public override bool remove(object o)
			{
				HashItem item = null;
				if (this.__type == 0)
				{
					if (o != null)
					{
						item = this.map.__removeHashItem(o);
					}
				}
				else if (this.__type == 1)
				{
					if (o is Map.Entry)
					{
						Map.Entry entry = (Map.Entry) o;
						HashItem storedItem = this.map.__getHashItem(entry.getKey());
						if ((storedItem is Map.Entry) && object.Equals(entry.getValue(), storedItem.getValue()))
						{
							item = this.map.__removeHashItem(entry.getKey());
						}
					}
				}
				else
				{
					HashItem lowestItem = null;
					for (int i = 0; i < this.map.__buckets.Length; i++)
					{
						for (HashItem candidate = this.map.__buckets[i]; candidate != null; candidate = candidate.nextItem)
						{
							if (object.Equals(candidate.getValue(), o))
							{
								if ((lowestItem == null) || (Utilities.compare(lowestItem.getKey(), candidate.getKey()) > 0))
								{
									lowestItem = candidate;
								}
							}
						}
					}
					if (lowestItem != null)
					{
						item = this.map.__removeHashItem(lowestItem.getKey());
					}
				}
				return ((item == null) ? false : true);
			}

			public override Iterator iterator()
			{
				return new SetIterator(this.map, this.__type);
			}
		}
	}
}
