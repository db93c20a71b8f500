/*
 * Hash set that stores each element as a key in a private HashMap subclass, HashSetImpl, whose
 * items hold only the key. Membership, size, clearing and iteration all delegate to that map's key
 * operations. Cloning copies the outer object and then clones the inner map, so the copy gets its
 * own table.
 */
namespace java.util
{
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	[Serializable, JavaInterfaces("3;java/util/Set;System/ICloneable;java/io/Serializable;")]
	public class HashSet : AbstractSet, Set, ICloneable, java.io.Serializable
	{
		/// <summary>
		/// createHashItem is overridden so stored items keep only the key; the value that put
		/// passes is dropped.
		/// </summary>
		[Inner, Serializable, JavaFlags(0x22)]
		private class HashSetImpl : HashMap
		{
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private HashSet owner;

			public HashSetImpl(HashSet owner)
			{
				this.owner = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}

			public HashSetImpl(HashSet owner, int initCap) : base(initCap)
			{
				this.owner = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}

			public HashSetImpl(HashSet owner, int initCap, float loadFactor) : base(initCap, loadFactor)
			{
				this.owner = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}

			[JavaFlags(0x1002)]
			internal override HashItem createHashItem(object key, object value)
			{
				return new HashItem(key);
			}
		}

		private const long serialVersionUID = 100004L;
		private HashSet.HashSetImpl __hashSet;

		public HashSet()
		{
			this.__hashSet = new HashSet.HashSetImpl(this);
		}

		public HashSet(int initCap)
		{
			this.__hashSet = new HashSet.HashSetImpl(this, initCap);
		}

		public HashSet(int initCap, float loadFactor)
		{
			this.__hashSet = new HashSet.HashSetImpl(this, initCap, loadFactor);
		}

		/// <summary>
		/// Sizes the table at twice the collection size, at least 11, then adds each element from
		/// toArray(). Duplicates collapse to one element.
		/// </summary>
		public HashSet(Collection c) : this(java.lang.Math.max(11, c.size() * 2))
		{
			object[] objArray = c.toArray();
			int num = c.size();
			for (int i = 0; i < num; i++)
			{
				this.add(objArray[i]);
			}
		}

		public override bool contains(object e)
		{
			return this.__hashSet.containsKey(e);
		}

		public override bool isEmpty()
		{
			return this.__hashSet.isEmpty();
		}

		public override int size()
		{
			return this.__hashSet.size();
		}

		public override void clear()
		{
			this.__hashSet.clear();
		}

		/// <summary>
		/// Returns false when the element is already present; otherwise inserts it with a null
		/// value.
		/// </summary>
		public override bool add(object e)
		{
			if (this.__hashSet.containsKey(e))
			{
				return false;
			}
			this.__hashSet.put(e, null);
			return true;
		}

		/// <summary>
		/// Returns false when the element is absent, so the map changes only for present elements.
		/// </summary>
		public override bool remove(object e)
		{
			if (!this.__hashSet.containsKey(e))
			{
				return false;
			}
			this.__hashSet.remove(e);
			return true;
		}

		/// <summary>
		/// Uses the inner map's key view, so removal through the iterator deletes from this set.
		/// </summary>
		public override Iterator iterator()
		{
			return this.__hashSet.keySet().iterator();
		}

		object ICloneable.Clone()
		{
			return MemberwiseClone();
		}

		public override object MemberwiseClone()
		{
			HashSet set = null;
			try
			{
				ObjectImpl.clone(this);
				set = (HashSet) base.MemberwiseClone();
			}
			catch (java.lang.CloneNotSupportedException)
			{
			}
			set.__hashSet = (HashSet.HashSetImpl) this.__hashSet.MemberwiseClone();
			return set;
		}
	}
}
