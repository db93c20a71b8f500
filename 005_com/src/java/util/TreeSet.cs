/*
 * Sorted set backed by a tree map implementation, __treeSet, in which each element is a key with a
 * null value. Constructors create the __update helper and the tree, then call init() before any
 * use. Single-element operations delegate to the tree's key methods. headSet, tailSet and subSet
 * check their bounds and return SubSet views over a subMap of the same tree, using MIN_KEY and
 * MAX_KEY for an open end. A SubSet narrows again by going back to the owner with combined bounds.
 */
namespace java.util
{
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using System;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;

	[Serializable, JavaInterfaces("3;java/util/SortedSet;System/ICloneable;java/io/Serializable;")]
	public partial class TreeSet : AbstractSet, SortedSet, ICloneable, java.io.Serializable
	{
		private const long serialVersionUID = 100002L;

		public TreeSet()
		{
			this.__update = new TreeSet.__Update(this);
			this.__treeSet = new TreeSet.TreeSetImpl(this);
			this.__treeSet.init();
		}

		/// <summary>
		/// Uses natural ordering and adds elements one by one, so duplicates are dropped.
		/// </summary>
		public TreeSet(Collection c) : this()
		{
			this.addAll(c);
		}

		/// <summary>
		/// Takes the source set's comparator before copying its elements.
		/// </summary>
		public TreeSet(SortedSet s) : this(s.comparator())
		{
			this.addAll(s);
		}

		public TreeSet(Comparator comp)
		{
			this.__update = new TreeSet.__Update(this);
			this.__treeSet = new TreeSet.TreeSetImpl(this, comp);
			this.__treeSet.init();
		}

		/// <summary>
		/// Returns false for an element already present; otherwise stores it as a key with a null
		/// value.
		/// </summary>
		public override bool add(object e)
		{
			if (this.__treeSet.containsKey(e))
			{
				return false;
			}
			this.__treeSet.put(e, null);
			return true;
		}

		public override bool remove(object e)
		{
			if (!this.__treeSet.containsKey(e))
			{
				return false;
			}
			this.__treeSet.remove(e);
			return true;
		}

		/// <summary>
		/// Type 0 asks the tree for an iterator over keys and passes it the __update helper created
		/// in the constructor.
		/// </summary>
		public override Iterator iterator()
		{
			return this.__treeSet.createIterator(0, this.__update);
		}

		/// <summary>
		/// Shallow-copies the set, then gives the copy the result of cloning the tree instead of
		/// the original's tree reference.
		/// </summary>
		public override object MemberwiseClone()
		{
			TreeSet set = null;
			try
			{
				ObjectImpl.clone(this);
				set = (TreeSet) base.MemberwiseClone();
			}
			catch (java.lang.CloneNotSupportedException)
			{
			}
			set.__treeSet = (TreeSet.TreeSetImpl) this.__treeSet.MemberwiseClone();
			return set;
		}

		public virtual object first()
		{
			return this.__treeSet.firstKey();
		}

		public virtual object last()
		{
			return this.__treeSet.lastKey();
		}

		public override bool contains(object e)
		{
			return this.__treeSet.containsKey(e);
		}

		public override bool isEmpty()
		{
			return this.__treeSet.isEmpty();
		}

		public override int size()
		{
			return this.__treeSet.size();
		}

		public override void clear()
		{
			this.__treeSet.clear();
		}

		/// <summary>
		/// Without a comparator, a null bound is rejected with NullPointerException. When the set
		/// has a non-null first element, the bound is compared with it and the result is discarded.
		/// The view spans from MIN_KEY up to toV.
		/// </summary>
		public virtual SortedSet headSet(object toV)
		{
			if ((this.comparator() == null) && (toV == null))
			{
				throw new java.lang.NullPointerException(VJSlibString.getString(0x2923));
			}
			object key = this.__getFirst();
			if (key != null)
			{
				Utilities.compare(this.comparator(), toV, key);
			}
			return new TreeSet.SubSet(this, AbstractTreeMapImpl.MIN_KEY, toV);
		}

		[Obsolete]
		public virtual void traverse()
		{
		}

		/// <summary>
		/// Mirrors headSet, spanning from fromV up to MAX_KEY.
		/// </summary>
		public virtual SortedSet tailSet(object fromV)
		{
			if ((this.comparator() == null) && (fromV == null))
			{
				throw new java.lang.NullPointerException(VJSlibString.getString(0x2923));
			}
			object key = this.__getFirst();
			if (key != null)
			{
				Utilities.compare(this.comparator(), fromV, key);
			}
			return new TreeSet.SubSet(this, fromV, AbstractTreeMapImpl.MAX_KEY);
		}

		/// <summary>
		/// A lower bound that compares greater than the upper bound throws
		/// IllegalArgumentException; equal bounds are allowed.
		/// </summary>
		public virtual SortedSet subSet(object fromV, object toV)
		{
			if ((this.comparator() == null) && ((fromV == null) || (toV == null)))
			{
				throw new java.lang.NullPointerException(VJSlibString.getString(0x2923));
			}
			if (Utilities.compare(this.comparator(), fromV, toV) > 0)
			{
				throw new java.lang.IllegalArgumentException();
			}
			object key = this.__getFirst();
			if (key != null)
			{
				Utilities.compare(this.comparator(), toV, key);
				Utilities.compare(this.comparator(), fromV, key);
			}
			return new TreeSet.SubSet(this, fromV, toV);
		}

		public virtual Comparator comparator()
		{
			return this.__treeSet.comparator();
		}

		/// <summary>
		/// Returns null for an empty set by catching the NoSuchElementException from first(). A set
		/// whose first element is null also gives null, which skips the bound comparisons in the
		/// callers.
		/// </summary>
		private object __getFirst()
		{
			try
			{
				return this.first();
			}
			catch (NoSuchElementException)
			{
				return null;
			}
		}

		/// <summary>
		/// Range view: reads and writes go through sMap, so changes show up in the owner. The
		/// stored bounds are used only to build nested views.
		/// </summary>
		[JavaInterfaces("2;java/util/SortedSet;java/io/Serializable;"), Serializable, JavaFlags(0x22), Inner]
		private class SubSet : AbstractSet, SortedSet, java.io.Serializable
		{
			private object _upperBound;
			private object _lowerBound;
			private int __modCount;
			private SortedMap sMap;
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private TreeSet owner;

			[JavaFlags(0x1002)]
			internal SubSet(TreeSet owner, object fromV, object toV)
			{
				this.owner = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
				// The submap is taken from the owner's tree, so the view reflects later changes to
				// the set.
				this.sMap = owner.__treeSet.subMap(fromV, toV);
				this._lowerBound = fromV;
				this._upperBound = toV;
			}

			public virtual object first()
			{
				return this.sMap.firstKey();
			}

			public virtual object last()
			{
				return this.sMap.lastKey();
			}

			/// <summary>
			/// Built on the owner again: the lower bound comes from this view, and toV must lie
			/// within this view's range.
			/// </summary>
			public virtual SortedSet headSet(object toV)
			{
				this.__checkInView(toV);
				return this.owner.subSet(this._lowerBound, toV);
			}

			public virtual SortedSet tailSet(object fromV)
			{
				// Keeps this view's upper bound. fromV must lie within this view's range.
				this.__checkInView(fromV);
				return this.owner.subSet(fromV, this._upperBound);
			}

			public virtual SortedSet subSet(object fromV, object toV)
			{
				// Both bounds must lie within this view's range.
				this.__checkInView(fromV);
				this.__checkInView(toV);
				return this.owner.subSet(fromV, toV);
			}

			/// <summary>
			/// Rejects a bound below this view's lower bound or above its upper bound; the upper
			/// bound itself is accepted.
			/// </summary>
			private void __checkInView(object v)
			{
				if ((this.owner.__treeSet.__checkBounds(v, this._lowerBound, AbstractTreeMapImpl.MAX_KEY) != 0) || ((this._upperBound != AbstractTreeMapImpl.MAX_KEY) && (Utilities.compare(this.comparator(), v, this._upperBound) > 0)))
				{
					throw new java.lang.IllegalArgumentException();
				}
			}

			public virtual Comparator comparator()
			{
				return this.sMap.comparator();
			}

			public override bool contains(object e)
			{
				return this.sMap.containsKey(e);
			}

			public override bool isEmpty()
			{
				return this.sMap.isEmpty();
			}

			public override int size()
			{
				return this.sMap.size();
			}

			public override void clear()
			{
				this.sMap.clear();
			}

			/// <summary>
			/// Adds through the submap with a null value; returns false if the element is already
			/// present.
			/// </summary>
			public override bool add(object e)
			{
				if (this.sMap.containsKey(e))
				{
					return false;
				}
				this.sMap.put(e, null);
				return true;
			}

			public override bool remove(object e)
			{
				if (!this.sMap.containsKey(e))
				{
					return false;
				}
				this.sMap.remove(e);
				return true;
			}

			public override Iterator iterator()
			{
				return this.sMap.keySet().iterator();
			}
		}

		/// <summary>
		/// Entry whose key is the stored value. getKey returns the value, and setValue does nothing
		/// and returns null, so a key cannot be changed through the entry.
		/// </summary>
		[Serializable, Inner, JavaFlags(0x22)]
		private class TreeSetItem : TreeItem
		{
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private TreeSet owner;

			public TreeSetItem(TreeSet owner, object key) : base(key)
			{
				this.owner = owner;
				if (owner == null)
				{
					ObjectImpl.getClass(owner);
				}
			}

			public override object getKey()
			{
				return this.getValue();
			}

			public override object setValue(object v)
			{
				return null;
			}
		}
	}
}
