/*
 * Implements a sorted map as a red-black tree of TItem nodes, where colour 1 is red and 0 is
 * black, and every missing child and the root's parent is the shared NIL sentinel. put and remove
 * change the tree, rebalance it with the rotations on TItem, and raise a modification count.
 * SetIterator compares that count against its own to fail fast. SubMap and TreeMapSet are range
 * views that hold only a lower and an upper bound; they pass every read and write to the owning
 * tree and filter keys through __checkBounds. init creates the sentinel that every walk stops at,
 * so it has to run before nodes are added.
 */
namespace java.util
{
	using System;
	using System.ComponentModel;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp;
	
	[Serializable]
	[JavaInterfaces("3;java/util/SortedMap;System/ICloneable;java/io/Serializable;")]
	[JavaFlags(5154)]
	internal abstract partial class AbstractTreeMapImpl:AbstractMap, System.ICloneable, SortedMap, java.io.Serializable
	{
		/// <summary>
		/// Starts with a null comparator and no cached views; the views are built the first time
		/// they are asked for.
		/// </summary>
		public AbstractTreeMapImpl()
		{
            __comp = null;
            __entrySet = null;
            __keySet = null;
            __values = null;
            // MemberwiseClone gives each clone its own copy of this list.
            __list = new ArrayList();
		}
		public AbstractTreeMapImpl(Map m):this()
		{
			putAll(m);
		}
        /// <summary>
        /// The source's comparator is taken before any entry is copied, so the new tree orders keys
        /// the same way the source does.
        /// </summary>
        public AbstractTreeMapImpl(SortedMap m)
            : this(m.comparator())
        {
            putAll((Map)m);
        }
        public AbstractTreeMapImpl(Comparator comp)
            : this()
        {
            __comp = comp;
        }
        /// <summary>
        /// One tree node, holding its entry, its three links and its colour; the tree field lets
        /// rotations compare with NIL and replace the tree's root.
        /// </summary>
        [Serializable]
		[Inner]
		[JavaInterfaces("1;java/io/Serializable;")]
		[JavaFlags(34)]
		internal class TItem:java.io.Serializable
		{
            /// <summary>
            /// The entry comes from the owning tree's createTreeItem, so that method decides the
            /// entry type; the links and colour are stored as given.
            /// </summary>
            [JavaFlags(4098)]
			internal TItem(AbstractTreeMapImpl a, System.Object k, System.Object v, TItem leftNode, TItem rightNode, TItem parentNode, int col)
			{
				this.tree = a;
				if (a == null)
					ObjectImpl.getClass(a);
				mapEntry = a.createTreeItem(k, v);
				left = leftNode;
				right = rightNode;
				parent = parentNode;
				color = col;
			}
            /// <summary>
            /// Rotates this node x with its right child y: y takes x's place under x's parent, x
            /// becomes y's left child, and y's old left subtree becomes x's right subtree. In-order
            /// key order stays the same. The right child must be a real node, because its links are
            /// read and rewritten.
            /// </summary>
            [JavaFlags(4098)]
			internal virtual void  leftRotation()
			{
				TItem thisNode = this;
				TItem rightNode = thisNode.right;
				thisNode.right = rightNode.left;
				// The moved subtree may be NIL, so its parent link is only set when it is a real
				// node.
				if (rightNode.left != tree.NIL)
					rightNode.left.parent = thisNode;
				rightNode.parent = thisNode.parent;
				
				// A NIL parent marks the root, so the tree's root pointer moves to y.
				if (thisNode.parent == tree.NIL)
					tree.__first = rightNode;
				else if (thisNode == thisNode.parent.left)
					thisNode.parent.left = rightNode;
				else
					thisNode.parent.right = rightNode;
				
				rightNode.left = thisNode;
				thisNode.parent = rightNode;
			}
            /// <summary>
            /// Mirror of leftRotation: the left child takes this node's place and this node becomes
            /// that child's right child.
            /// </summary>
            [JavaFlags(4098)]
			internal virtual void  rightRotation()
			{
				TItem thisNode = this;
				TItem leftNode = thisNode.left;
				thisNode.left = leftNode.right;
				if (leftNode.right != tree.NIL)
					leftNode.right.parent = thisNode;
				leftNode.parent = thisNode.parent;
				
				if (thisNode.parent == tree.NIL)
					tree.__first = leftNode;
				else if (thisNode == thisNode.parent.right)
					thisNode.parent.right = leftNode;
				else
					thisNode.parent.left = leftNode;
				
				leftNode.right = thisNode;
				thisNode.parent = leftNode;
			}
            private AbstractTreeMapImpl tree;
			public Map.Entry mapEntry;
			public TItem left;
			public TItem right;
			public TItem parent;
			public int color;
			
			/// <summary>
			/// The sentinel prints as NIL and any other node prints its entry.
			/// </summary>
			public override System.String ToString()
			{
                java.lang.StringBuffer tBuf = new java.lang.StringBuffer();
                if (this != tree.NIL)
				{
                    tBuf.append((System.Object) mapEntry);
				}
                else
				{
                    tBuf.append("NIL");
				}
                return tBuf.ToString();
			}
            /// <summary>
            /// ObjectImpl.clone runs first and is declared to throw CloneNotSupportedException; the
            /// copy that follows is shallow, so it shares its links and entry with this node.
            /// </summary>
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				System.Object obj = base.MemberwiseClone();
				return obj;
			}
		}
        /// <summary>
        /// Walks keys in ascending order, skipping any outside [lower, upper), and returns keys,
        /// entries or values when __type is 0, 1 or 2.
        /// </summary>
        [Serializable]
		[Inner]
		[JavaInterfaces("2;java/util/Iterator;java/io/Serializable;")]
		[JavaFlags(34)]
		private class SetIterator:Iterator, java.io.Serializable
		{
            /// <summary>
            /// Starts on the smallest key and advances to the first key inside the bounds. If the
            /// tree is empty or no key is in range, __current is NIL and hasNext returns false.
            /// </summary>
            [JavaFlags(4098)]
			internal SetIterator(AbstractTreeMapImpl a, System.Object lBound, System.Object uBound, int type, Update update)
			{
                SetIterator mapIterator = this;
				this.tree = a;
				if (a == null)
					ObjectImpl.getClass(a);
				this.__update = update;
				this.__modificationCount = mapIterator.__getModCount();
				this._lowerBound = lBound;
				this._upperBound = uBound;
				this.__type = type;
                this.__removeOK = false;
				__current = mapIterator.__getFirstNode();
				__current = mapIterator.__checkBoundsAndGetNextNodeInBounds(__current);
			}
			/// <summary>
			/// Finds the leftmost key through firstKey, then finds its node with a second search by
			/// key.
			/// </summary>
			private TItem __getFirstNode()
			{
				if (tree.__first != tree.NIL)
					return tree.__getNode(tree.firstKey());
				else
					return tree.NIL;
			}
			/// <summary>
			/// Advances while the node's key is out of bounds. Example with bounds 3 and 6 over
			/// keys 1 to 7: it starts at 1, skips 1 and 2, and stops at 3.
			/// </summary>
			private TItem __checkBoundsAndGetNextNodeInBounds(TItem node)
			{
                SetIterator mapIterator = this;
				while (node != tree.NIL && tree.__checkBounds(node.mapEntry.getKey(), _lowerBound, _upperBound) != 0)
					node = mapIterator.__getNextNode(node);
				return node;
			}
			/// <summary>
			/// Finds the in-order successor. With a right subtree, that is the leftmost node in it.
			/// Otherwise the walk climbs until it arrives from a left child, and that parent is
			/// next. For the largest key the climb reaches the root, whose parent is NIL.
			/// </summary>
			private TItem __getNextNode(TItem node)
			{
				if (node.right == tree.NIL)
				{
					while (node.parent != tree.NIL && node != node.parent.left)
						
						node = node.parent;
					
					return node.parent; // if there is no node with greater key value return nil
				}
				else
				{
					TItem t1 = node.right;
					TItem nextNode = t1;
                    while (t1 != tree.NIL)
					{
						nextNode = t1;
						t1 = t1.left;
					}
					return nextNode;
				}
			}
			/// <summary>
			/// Allowed once per call to next, and only if the counts still agree.
			/// </summary>
			public virtual void  remove()
			{
                SetIterator mapIterator = this;
				if (__modificationCount != mapIterator.__getModCount())
					throw new ConcurrentModificationException();
				if (__removeOK == false)
					throw new java.lang.IllegalStateException();
				
				// tree.remove can copy a successor's entry into another node and splice the
				// successor out, so the node in __current may no longer be in the tree; searching
				// again by key finds where that key now lives.
				tree.remove(__recent);
				if (__current != tree.NIL)
					__current = tree.__getNode(__current.mapEntry.getKey());
				__removeOK = false;
				// tree.remove raised the tree's count by one. Matching it here keeps this iterator
				// usable, while other iterators over the same tree will now fail.
				__modificationCount = __modificationCount + 1;
			}
			public virtual System.Object next()
			{
                SetIterator mapIterator = this;
				if (hasNext() == false)
					throw new NoSuchElementException();
				
				// The key is kept rather than the node, because a removal can move entries between
				// nodes.
				__recent = __current.mapEntry.getKey();
				System.Object returnValue = null;
				// Any __type other than 0, 1 or 2 returns null but still advances.
				if (__type == 0)
				{
					returnValue = __current.mapEntry.getKey();
				}
				else if (__type == 1)
				{
					returnValue = __current.mapEntry;
				}
				else if (__type == 2)
				{
					returnValue = __current.mapEntry.getValue();
				}
				__current = mapIterator.__getNextNode(__current);
				__current = mapIterator.__checkBoundsAndGetNextNodeInBounds(__current);
				__removeOK = true;
				return returnValue;
			}
			public virtual bool hasNext()
			{
                SetIterator mapIterator = this;
				if (__modificationCount != mapIterator.__getModCount())
					throw new ConcurrentModificationException();
				
				return (__current != tree.NIL);
			}
			/// <summary>
			/// Without an Update this returns the iterator's own count, so the checks in hasNext
			/// and remove always pass.
			/// </summary>
			private int __getModCount()
			{
				if (__update != null)
					return __update.getModificationCount();
				else
					return __modificationCount;
			}
            [JavaFlags(4227077)]
            [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			public virtual System.Object MemberwiseClone()
			{
				ObjectImpl.clone(this);
				System.Object obj = base.MemberwiseClone();
				return obj;
			}
            [JavaFlags(4227073)]
            public override System.String ToString()
            {
                return ObjectImpl.jloToString(this);
            }

            private AbstractTreeMapImpl tree;
            private Update __update;
            private int __modificationCount;
            private System.Object _lowerBound;
            private System.Object _upperBound;
            private int __type;
            private bool __removeOK;
            private TItem __current;
            private System.Object __recent;
		}
        /// <summary>
        /// A live view of the keys in [lower, upper) that stores no entries: reads, writes and
        /// counts all go to the tree along with the bounds. A bound of MIN_KEY or MAX_KEY is
        /// treated as open by __checkBounds.
        /// </summary>
        [Serializable]
        [Inner][JavaInterfaces("2;java/util/SortedMap;java/io/Serializable;")][JavaFlags(34)]
		private class SubMap:AbstractMap, SortedMap, java.io.Serializable
		{
            [JavaFlags(4098)]
			internal SubMap(AbstractTreeMapImpl a, System.Object fromV, System.Object toV)
			{
                this.tree = a; 
				if (a == null)
					ObjectImpl.getClass(a);
				__entrySet = null;
				__keySet = null;
				__values = null;
				_lowerBound = fromV;
				_upperBound = toV;
			}
			/// <summary>
			/// Searches from the tree's root instead of scanning in order; a null result means no
			/// key lies in range.
			/// </summary>
			public virtual System.Object firstKey()
			{
                SubMap a = this;
                object retValue = a.__getFirstKey(tree.__first);
				if (retValue == null)
					throw new NoSuchElementException();
				return retValue;
			}
			/// <summary>
			/// A key in range or above it sends the search left first, and a key below the range
			/// sends it right. Example with bounds 3 and 6 over a balanced tree of 1 to 7 with root
			/// 4: 4 is in range, so go left to 2; 2 is below, so go right to 3; 3's left is NIL, so
			/// 3 is returned.
			/// </summary>
			private System.Object __getFirstKey(TItem node)
			{
                SubMap c = this;
                if (node == tree.NIL)
					return null;
				else
				{
					TItem t1 = node;
                    int compareResult = tree.__checkBounds(node.mapEntry.getKey(), _lowerBound, _upperBound);
                    if (compareResult >= 0)
					{
						System.Object returnValue = c.__getFirstKey(t1.left);
						if (returnValue != null)
							return returnValue;
					}
                    if (compareResult == 0)
					{
						return t1.mapEntry.getKey();
					}
					else
					{
                        if (compareResult < 0)
						{
							System.Object returnValue = c.__getFirstKey(t1.right);
							if (returnValue != null)
								return returnValue;
						}
						return null;
					}
				}
			}
			public virtual System.Object lastKey()
			{
                SubMap a = this;
                object retValue = a.__getLastKey(tree.__first);
				if (retValue == null)
					throw new NoSuchElementException();
				return retValue;
			}
			/// <summary>
			/// Mirror of __getFirstKey: a key in range or below it sends the search right first,
			/// and a key above the range sends it left.
			/// </summary>
			private System.Object __getLastKey(TItem node)
			{
                SubMap c = this;
                if (node == tree.NIL)
					return null;
				else
				{
					TItem t1 = node;
                    int compareResult = tree.__checkBounds(node.mapEntry.getKey(), _lowerBound, _upperBound);
					if (compareResult <= 0)
					{
						System.Object returnValue = c.__getLastKey(t1.right);
						if (returnValue != null)
							return returnValue;
					}
                    if (compareResult == 0)
					{
						return t1.mapEntry.getKey();
					}
					else
					{
                        if (compareResult > 0)
						{
							System.Object returnValue = c.__getLastKey(t1.left);
							if (returnValue != null)
								return returnValue;
						}
						return null;
					}
				}
			}
			/// <summary>
			/// toV has to fall inside this view. Because the upper bound is exclusive, passing this
			/// view's own upper bound fails the check. The new view keeps this view's lower bound.
			/// </summary>
			public virtual SortedMap headMap(System.Object toV)
			{
				if (tree.__checkBounds(toV, _lowerBound, _upperBound) != 0)
					throw new java.lang.IllegalArgumentException();
				return tree.subMap(_lowerBound, toV);
			}
			/// <summary>
			/// fromV has to fall inside this view; the new view keeps this view's upper bound.
			/// </summary>
			public virtual SortedMap tailMap(System.Object fromV)
			{
				if (tree.__checkBounds(fromV, _lowerBound, _upperBound) != 0)
					throw new java.lang.IllegalArgumentException();
				return tree.subMap(fromV, _upperBound);
			}
			/// <summary>
			/// Rejects a reversed range and either end outside this view, then builds the new view
			/// directly on the tree.
			/// </summary>
			public virtual SortedMap subMap(System.Object fromV, System.Object toV)
			{
                if (Utilities.compare(comparator(), fromV, toV) > 0 || tree.__checkBounds(toV, _lowerBound, _upperBound) != 0 || tree.__checkBounds(fromV, _lowerBound, _upperBound) != 0)
					throw new java.lang.IllegalArgumentException();
				return tree.subMap(fromV, toV);
			}
			public virtual Comparator comparator()
			{
				return tree.comparator();
			}
			/// <summary>
			/// Out-of-range keys read as absent instead of throwing.
			/// </summary>
			public override System.Object get(System.Object k)
			{
                SubMap a = this;
				if (a.__checkKey(k) == false)
					return null;
				return tree.get(k);
			}
			public override bool containsKey(System.Object k)
			{
                SubMap a = this;
				if (a.__checkKey(k) == false)
					return false;
				return tree.containsKey(k);
			}
			public override bool isEmpty()
			{
				return (size() == 0); //No elements between _lowerBound and _upperBound
			}
			/// <summary>
			/// Counts by walking the tree on every call, skipping subtrees that lie wholly outside
			/// the bounds.
			/// </summary>
			public override int size()
			{
				return tree.__countNodes(tree.__first, _lowerBound, _upperBound);
			}
			/// <summary>
			/// Removes from the tree only the keys inside this view's range.
			/// </summary>
			public override void  clear()
			{
				tree.__clearWithBounds(_lowerBound, _upperBound);
			}
			/// <summary>
			/// Out-of-range keys throw here, while get and remove return null for them.
			/// </summary>
			public override System.Object put(System.Object k, System.Object v)
			{
                SubMap a = this;
				if (a.__checkKey(k) == false)
					throw new java.lang.IllegalArgumentException();
				return tree.put(k, v);
			}
			public override System.Object remove(System.Object k)
			{
                SubMap a = this;
				if (a.__checkKey(k) == false)
					return null;
				return tree.remove(k);
			}
			/// <summary>
			/// Views are made on first use and cached. Each carries this view's bounds, and __type
			/// is 1 for entries, 0 for keys and 2 for values.
			/// </summary>
			public override Set entrySet()
			{
				if (__entrySet == null)
					__entrySet = new TreeMapSet(tree, _lowerBound, _upperBound, 1);
				return __entrySet;
			}
			public override Set keySet()
			{
				if (__keySet == null)
					__keySet = new TreeMapSet(tree, _lowerBound, _upperBound, 0);
				return __keySet;
			}
			public override Collection values()
			{
				if (__values == null)
					__values = new TreeMapSet(tree, _lowerBound, _upperBound, 2);
				return __values;
			}
            /// <summary>
            /// A null key is refused only when there is no comparator; with a comparator, the
            /// comparator handles it.
            /// </summary>
            private bool __checkKey(System.Object k)
			{
				if (k == null && comparator() == null)
					throw new java.lang.NullPointerException(VJSlibString.getString(10531));
				
				if (tree.__checkBounds(k, _lowerBound, _upperBound) != 0)
					return false;
				else
					return true;
			}

            private AbstractTreeMapImpl tree;
            private Set __entrySet;
            private Set __keySet;
            private Collection __values;
            private System.Object _lowerBound;
            private System.Object _upperBound;
        }
        /// <summary>
        /// A set or collection view over a key range, where __type selects keys (0), entries (1) or
        /// values (2). Every iterator it makes shares one Update, which reads the tree's
        /// modification count.
        /// </summary>
        [Serializable]
		[Inner]
		[JavaInterfaces("2;java/util/Set;java/io/Serializable;")]
		[JavaFlags(33)]
		public class TreeMapSet:AbstractSet, Set, java.io.Serializable
		{
            [JavaFlags(4098)]
			internal TreeMapSet(AbstractTreeMapImpl a, System.Object lBound, System.Object uBound, int type)
			{
                this.tree = a;
				if (a == null)
					ObjectImpl.getClass(a);
				this._upperBound = uBound;
				this._lowerBound = lBound;
				this.__update = new Update(this);
				this.__modCount = a.getModificationCount();
				this.__type = type;
			}
			public override bool contains(System.Object e)
			{
				// An empty tree holds nothing, whatever the type.
				if (tree.__first == tree.NIL)
					return false;
				
				// Call the appropriate method according __type

				if (__type == 0)
				{
					// A key outside the bounds isn't in this view, even when the tree holds it.
					if (tree.__checkBounds(e, _lowerBound, _upperBound) == 0)
						return tree.containsKey(e);
				}
				else if (__type == 1)
				{
					// An entry matches only when its key is in range, the tree has that key, and
					// the stored value is equal by Object.Equals, which counts two nulls as equal.
					if (e is Map.Entry)
					{
						Map.Entry entryRef = (Map.Entry) e;
						if (tree.__checkBounds(entryRef.getKey(), _lowerBound, _upperBound) == 0)
						{
							TItem node = tree.__getNode(entryRef.getKey());
							if (node != tree.NIL && System.Object.Equals(node.mapEntry.getValue(), entryRef.getValue()))
								return true;
						}
					}
				}
				else if (__type == 2)
				{
					// Values aren't ordered, so this searches the whole tree and checks bounds
					// only on nodes whose value matches.
					TItem node = tree.__getValue(tree.__first, e, _lowerBound, _upperBound);
					if (node != tree.NIL)
						return true;
				}
				
				return false;
			}
			/// <summary>
			/// An empty argument gives true.
			/// </summary>
			public override bool containsAll(Collection c)
			{
				Iterator e = c.iterator();
				while (e.hasNext())
				{
					System.Object o = e.next();
					if (!contains(o))
						return false;
				}
				return true;
			}
			public override bool isEmpty()
			{
				return (size() == 0); //No elements between _lowerBound and _upperBound
			}
			public override int size()
			{
				if (tree.__first != tree.NIL)
					return tree.__countNodes(tree.__first, _lowerBound, _upperBound);
				else
					return 0;
			}
			public override void  clear()
			{
				tree.__clearWithBounds(_lowerBound, _upperBound);
			}
			public override bool remove(System.Object o)
			{
                TreeMapSet a = this;
				if (tree.__first == tree.NIL)
					return false;
				
				// Type 0 with a null argument, and type 1 with something that isn't an entry, both
				// leave node as NIL and end in false.
				TItem node = tree.NIL;
				// Call the appropriate method according __type

				if (__type == 0)
				{
					if (o != null)
						node = tree.__getNode(o);
				}
				else if (__type == 1)
				{
					if (o is Map.Entry)
					{
						Map.Entry entryRef = (Map.Entry) o;
						node = tree.__getNode(entryRef.getKey());
						if (node == tree.NIL || !System.Object.Equals(node.mapEntry.getValue(), entryRef.getValue()))
							return false;
					}
				}
				else if (__type == 2)
				{
					// Values are removed through an iterator, so the removal runs through
					// SetIterator.remove.
					return a.__removeMinvalue(o);
				}
				
				if (node != tree.NIL)
				{
					// A key the tree holds but that lies outside this view's bounds is not
					// removed.
					if (tree.__checkBounds(node.mapEntry.getKey(), _lowerBound, _upperBound) != 0)
						return false;
					tree.remove(node.mapEntry.getKey());
					return true;
				}
				return false;
			}
			/// <summary>
			/// Removes the first match in ascending key order, so when values repeat, only the one
			/// with the smallest key goes.
			/// </summary>
			private bool __removeMinvalue(System.Object value)
			{
				Iterator it = iterator();
				while (it.hasNext())
				{
					System.Object element = it.next();
					if (System.Object.Equals(element, value))
					{
						it.remove();
						return true;
					}
				}
				return false;
			}
			public override Iterator iterator()
			{
				return new SetIterator(tree, _lowerBound, _upperBound, __type, __update);
			}

            private AbstractTreeMapImpl tree;
            private System.Object _upperBound;
            private System.Object _lowerBound;
            private Update __update;
            private int __modCount;
            private int __type;

            /// <summary>
            /// Connects a TreeMapSet to its tree: getModificationCount reads the tree's current
            /// count, and update raises the view's own count when the changed key falls in its
            /// range.
            /// </summary>
            [Serializable]
            [Inner][JavaInterfaces("2;java/util/AbstractTreeMapImpl+Update;java/io/Serializable;")][JavaFlags(4130)]
			internal class Update:AbstractTreeMapImpl.Update, java.io.Serializable
			{
				public virtual void  update(System.Object key)
				{
					if (set.tree.__checkBounds(key, set._lowerBound, set._upperBound) == 0)
						set.__modCount = set.__modCount + 1;
				}
				public virtual int getModificationCount()
				{
					return set.tree.getModificationCount();
				}
                [JavaFlags(4098)]
				internal Update(TreeMapSet a)
				{
                    this.set = a;
					if (a == null)
						ObjectImpl.getClass(a);
				}
                [JavaFlags(4227077)]
                [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				public virtual System.Object MemberwiseClone()
				{
					ObjectImpl.clone(this);
					System.Object obj = base.MemberwiseClone();
					return obj;
				}
                [JavaFlags(4227073)]
                public override System.String ToString()
                {
                    return ObjectImpl.jloToString(this);
                }

                private TreeMapSet set;
			}
		}
		/// <summary>
		/// The sentinel is black (0) because the fix-ups read the colours of NIL children. Setting
		/// __first to NIL empties the tree without changing __count.
		/// </summary>
		public virtual void  init()
		{
            NIL = new TItem(this, null, null, null, null, null, 0);
			__first = NIL;
		}
		/// <summary>
		/// Descends from the root, comparing the new key with each node's key. An equal key
		/// overwrites the value and returns the old one from setValue, leaving __count alone.
		/// </summary>
		override public System.Object put(System.Object k, System.Object v)
		{
            AbstractTreeMapImpl tree = this;
			// The first node becomes the root with NIL links and black colour, so no rebalancing
			// is needed.
			if (__first == NIL)
				__first = new TItem(this, k, v, NIL, NIL, NIL, 0);
			else
			{
                TItem parentNode = null;
                TItem currentNode = __first;
                int compareResult = 0;
                while (currentNode != NIL)
				{
                    compareResult = Utilities.compare(comparator(), k, currentNode.mapEntry.getKey());
					parentNode = currentNode;
					if (compareResult == 0)
					{
						// overwrite value
						// DO NOT INCREMENT MODIFICATION COUNTER !!
						return currentNode.mapEntry.setValue(v);
					}
					else if (compareResult < 0)
						currentNode = currentNode.left;
					else
						currentNode = currentNode.right;
				}
				
				// New nodes are red (1) so that black heights don't change, and only a red parent
				// needs fixing. The last compareResult tells which side of parentNode is free.
				TItem insertNode = new TItem(this, k, v, NIL, NIL, parentNode, 1);
				if (compareResult < 0)
					parentNode.left = insertNode;
				else
					parentNode.right = insertNode;
				
				// balance the tree after insertion
                tree.__balanceTree(insertNode);
			}
			
			__count = __count + 1;
			// Rebalancing can leave a red root; making it black keeps the root rule and can't
			// unbalance black heights.
			__first.color = 0;
			
			// update model count !!
			tree.__updateAll(k);
			
			// null means no earlier value existed.
			return null;
		}
		/// <summary>
		/// Removes red-parent-of-red violations from the bottom up. With a red uncle, the parent
		/// and uncle turn black, the grandparent turns red, and the loop repeats from the
		/// grandparent. With a black or NIL uncle, one or two rotations end the loop. Example:
		/// inserting 1, 2, 3 in order gives a red chain; 3's uncle is NIL, so 2 turns black, 1
		/// turns red, and a left rotation at 1 makes 2 the root with children 1 and 3.
		/// </summary>
		private void  __balanceTree(TItem insertNode)
		{
			while (insertNode != NIL && insertNode != __first && insertNode.parent.color == 1)
			{
				// The parent is red, so it isn't the root, and the grandparent exists.
				if (insertNode.parent == insertNode.parent.parent.left)
				{
                    TItem rightNode = insertNode.parent.parent.right;
					
					if (rightNode != NIL && rightNode.color == 1)
					{
						rightNode.color = 0;
						insertNode.parent.color = 0;
						insertNode.parent.parent.color = 1;
						insertNode = insertNode.parent.parent;
					}
					else
					{
						// An inner grandchild is first rotated into the outer position, so the
						// rotation at the grandparent that follows balances it.
						if (insertNode == insertNode.parent.right)
						{
							insertNode = insertNode.parent;
							insertNode.leftRotation();
						}
						insertNode.parent.color = 0;
						insertNode.parent.parent.color = 1;
						insertNode.parent.parent.rightRotation();
					}
				}
				else
				{
					TItem leftNode = insertNode.parent.parent.left;
					
					if (leftNode != NIL && leftNode.color == 1)
					{
						leftNode.color = 0;
						insertNode.parent.color = 0;
						insertNode.parent.parent.color = 1;
						insertNode = insertNode.parent.parent;
					}
					else
					{
						if (insertNode == insertNode.parent.left)
						{
							insertNode = insertNode.parent;
							insertNode.rightRotation();
						}
						insertNode.parent.color = 0;
						insertNode.parent.parent.color = 1;
						insertNode.parent.parent.leftRotation();
					}
				}
			}
		}
		override public void  putAll(Map m)
		{
			base.putAll(m);
		}
		/// <summary>
		/// Returns the removed value. For an absent key it returns null and changes nothing, not
		/// even the modification count.
		/// </summary>
		override public System.Object remove(System.Object k)
		{
            AbstractTreeMapImpl tree = this;
            TItem node = tree.__getNode(k);
			if (node == NIL)
				return null;
			
			System.Object returnValue = null;
            // A lone root is dropped directly.
            if (__first == node && __first.left == NIL && __first.right == NIL)
			{
                returnValue = __first.mapEntry.getValue();
				__first = NIL;
			}
			else
			{
				returnValue = node.mapEntry.getValue();
				
                TItem deleteNode = null;
				// A node with two children isn't unlinked itself. Its in-order successor, which
				// has no left child, is spliced out instead.
				if (node.left == NIL || node.right == NIL)
					deleteNode = node;
				else
					deleteNode = tree.__tree_Successor(node);
				
                TItem childNode = null;
				if (deleteNode.left != NIL)
					childNode = deleteNode.left;
				else
					childNode = deleteNode.right;
				
				// Set even when childNode is NIL, so removeFixup can climb from the sentinel to
				// its new parent.
				childNode.parent = deleteNode.parent;
				if (deleteNode.parent == NIL)
					__first = childNode;
				else if (deleteNode == deleteNode.parent.left)
					deleteNode.parent.left = childNode;
				else
					deleteNode.parent.right = childNode;
				
				// Example: removing 4 whose children are 2 and 6 splices out the successor 5, the
				// leftmost node under 6, and moves 5's entry into the node that held 4.
				if (deleteNode != node)
					node.mapEntry = deleteNode.mapEntry;
				
				// Removing a red node keeps black heights equal. Fixup runs whenever a black node
				// was spliced out; its child, possibly NIL, takes its place.
				if (deleteNode.color == 0)
					tree.removeFixup(childNode);
				
				// Rotations in removeFixup can make a new root, so its parent link is reset to NIL
				// and it is coloured black.
				__first.parent = NIL;
				__first.color = 0;
			}
			
			// One increment per removal; SetIterator.remove mirrors it.
			tree.__updateAll(k);
			
			__count += -1;
			return returnValue;
		}
		/// <summary>
		/// current carries an extra black. If its sibling is red, a rotation makes the sibling
		/// black. If both nephews are black, the sibling turns red and the extra black moves up to
		/// the parent. Otherwise rotations turn the far nephew black, and the loop ends by jumping
		/// to the root. A red current ends the loop and is coloured black at the end.
		/// </summary>
		private void  removeFixup(TItem current)
		{
			while (current != __first && current.color == 0)
			{
				if (current == current.parent.left && current.parent.right != NIL)
				{
                    TItem rightNode = current.parent.right;
					
					if (rightNode.color == 1)
					{
						rightNode.color = 0;
						current.parent.color = 1;
						current.parent.leftRotation();
						rightNode = current.parent.right;
					}
					if (rightNode.left.color == 0 && rightNode.right.color == 0)
					{
						rightNode.color = 1;
						current = current.parent;
					}
					else
					{
						if (rightNode.right.color == 0)
						{
							rightNode.left.color = 0;
							rightNode.color = 1;
							rightNode.rightRotation();
							rightNode = current.parent.right;
						}
						rightNode.color = current.parent.color;
						current.parent.color = 0;
						rightNode.right.color = 0;
						current.parent.leftRotation();
						current = __first;
					}
				}
				else if (current.parent.left != NIL)
				{
                    TItem leftNode = current.parent.left;
					if (leftNode.color == 1)
					{
						leftNode.color = 0;
						current.parent.color = 1;
						current.parent.rightRotation();
						leftNode = current.parent.left;
					}
					if (leftNode.right.color == 0 && leftNode.left.color == 0)
					{
						leftNode.color = 1;
						current = current.parent;
					}
					else
					{
						if (leftNode.left.color == 0)
						{
							leftNode.right.color = 0;
							leftNode.color = 1;
							leftNode.leftRotation();
							leftNode = current.parent.left;
						}
						leftNode.color = current.parent.color;
						current.parent.color = 0;
						leftNode.left.color = 0;
						current.parent.rightRotation();
						current = __first;
					}
				}
			}
			current.color = 0;
		}
		/// <summary>
		/// Returns the next larger key's node: the leftmost node of the right subtree, or else the
		/// first ancestor reached from a left child, or NIL after the largest key. remove calls it
		/// only for nodes with two children, so there only the first branch runs.
		/// </summary>
		private TItem __tree_Successor(TItem current)
		{
			if (current.right != NIL)
			{
				current = current.right;
				while (current.left != NIL)
					current = current.left;
				return current;
			}
			else
			{
				TItem parentNode = current.parent;
				while (parentNode != NIL && current == parentNode.right)
				{
					current = parentNode;
					parentNode = parentNode.parent;
				}
				return parentNode;
			}
		}
		/// <summary>
		/// Full-range views use the MIN_KEY and MAX_KEY bounds, for which __checkBounds always
		/// returns 0.
		/// </summary>
		override public Set entrySet()
		{
			if (__entrySet == null)
				__entrySet = new TreeMapSet(this, MIN_KEY, MAX_KEY, 1);
			return __entrySet;
		}
		override public Set keySet()
		{
			if (__keySet == null)
				__keySet = new TreeMapSet(this, MIN_KEY, MAX_KEY, 0);
			return __keySet;
		}
		override public Collection values()
		{
			if (__values == null)
				__values = new TreeMapSet(this, MIN_KEY, MAX_KEY, 2);
			return __values;
		}
		/// <summary>
		/// Gives a full-range iterator whose fail-fast check reads the given Update; with null, the
		/// check never trips.
		/// </summary>
		public virtual Iterator createIterator(int k, Update update)
		{
			return new SetIterator(this, MIN_KEY, MAX_KEY, k, update);
		}
		/// <summary>
		/// For a missing key __getNode returns NIL, and the value then comes from NIL's entry,
		/// which was built with a null key and value.
		/// </summary>
		override public System.Object get(System.Object k)
		{
            AbstractTreeMapImpl tree = this;
			return tree.__getNode(k).mapEntry.getValue();
		}
		/// <summary>
		/// The smallest key is the leftmost node; an empty tree throws.
		/// </summary>
		public virtual System.Object firstKey()
		{
			if (__first == NIL)
				throw new NoSuchElementException();
			TItem node = __first;
			while (node.left != NIL)
				node = node.left;
			return node.mapEntry.getKey();
		}
		public virtual System.Object lastKey()
		{
			if (__first == NIL)
				throw new NoSuchElementException();
			TItem node = __first;
			while (node.right != NIL)
				node = node.right;
			return node.mapEntry.getKey();
		}
		override public bool containsKey(System.Object k)
		{
            AbstractTreeMapImpl tree = this;
			return (tree.__getNode(k) != NIL);
		}
		/// <summary>
		/// Values aren't ordered, so this can visit every node.
		/// </summary>
		override public bool containsValue(System.Object value)
		{
            AbstractTreeMapImpl tree = this;
			return (tree.__getValue(__first, value, MIN_KEY, MAX_KEY) != NIL);
		}
		override public int size()
		{
			return __count;
		}
		override public bool isEmpty()
		{
			return (size() == 0);
		}
		/// <summary>
		/// Drops all nodes at once by resetting the root and the count; the modification count
		/// isn't changed.
		/// </summary>
		override public void  clear()
		{
			__first = NIL;
			__count = 0;
		}
		/// <summary>
		/// A null bound is refused only when there is no comparator. The view is backed by this
		/// tree and has an open lower end.
		/// </summary>
		public virtual SortedMap headMap(System.Object toV)
		{
			if (comparator() == null && toV == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			return new SubMap(this, MIN_KEY, toV);
		}
		public virtual SortedMap tailMap(System.Object fromV)
		{
			if (comparator() == null && fromV == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			return new SubMap(this, fromV, MAX_KEY);
		}
		/// <summary>
		/// When either end is a sentinel, the order check is skipped, so a range starting at
		/// MIN_KEY accepts any upper end.
		/// </summary>
		public virtual SortedMap subMap(System.Object fromV, System.Object toV)
		{
			if (comparator() == null && (fromV == null || toV == null))
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			if (fromV != MIN_KEY && toV != MAX_KEY && Utilities.compare(comparator(), fromV, toV) > 0)
				throw new java.lang.IllegalArgumentException();
			return new SubMap(this, fromV, toV);
		}
		public virtual Comparator comparator()
		{
			return __comp;
		}
        [JavaFlags(4098)]
		internal virtual int getModificationCount()
		{
			return __modCount;
		}
		/// <summary>
		/// Binary search using the comparator; it returns NIL rather than null when the key is
		/// absent, so callers compare the result with NIL.
		/// </summary>
		private TItem __getNode(System.Object key)
		{
            TItem node = __first;
			while (node != NIL)
			{
                if (Utilities.compare(comparator(), key, node.mapEntry.getKey()) == 0)
                    return node;

                if (Utilities.compare(comparator(), key, node.mapEntry.getKey()) < 0)
                    node = node.left;
                else
                    node = node.right;
            }
			
			return node;
		}
		/// <summary>
		/// Pre-order search of this node, then the left subtree, then the right. It returns the
		/// first in-range match it reaches, which need not be the one with the smallest key.
		/// </summary>
		private TItem __getValue(TItem node, System.Object value, System.Object lBound, System.Object uBound)
		{
            AbstractTreeMapImpl a = this;
            if (node == NIL)
			{
				return NIL;
			}
			else
			{
				if (System.Object.Equals(node.mapEntry.getValue(), value))
				{
					if (a.__checkBounds(node.mapEntry.getKey(), lBound, uBound) == 0)
						return node;
				}
				
				TItem resultNode = a.__getValue(node.left, value, lBound, uBound);
				if (resultNode != NIL)
					return resultNode;
				
				resultNode = a.__getValue(node.right, value, lBound, uBound);
				if (resultNode != NIL)
					return resultNode;
				
				return NIL;
			}
		}
        /// <summary>
        /// Returns -1 below the inclusive lower bound, 1 at or above the exclusive upper bound, and
        /// 0 inside. A bound that is MIN_KEY or MAX_KEY by reference is open. Example with bounds 3
        /// and 6: 2 gives -1, 3 and 5 give 0, 6 gives 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int __checkBounds(System.Object k, System.Object lowerBound, System.Object upperBound)
		{
            if (lowerBound != MIN_KEY && Utilities.compare(comparator(), k, lowerBound) < 0)
                return -1;
            else if (upperBound != MAX_KEY && Utilities.compare(comparator(), k, upperBound) >= 0)
                return 1;
            else
                return 0;
		}
        /// <summary>
        /// Goes left only when this key isn't below the range and right only when it isn't above
        /// it, so subtrees wholly outside are skipped.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public virtual int __countNodes(TItem node, System.Object lowerBound, System.Object upperBound)
		{
			if (node == NIL)
			{
				return 0;
			}
			else
			{
                int count = 0;

                int compareResult = __checkBounds(node.mapEntry.getKey(), lowerBound, upperBound);
                if (compareResult >= 0)
					count += __countNodes(node.left, lowerBound, upperBound);
				if (compareResult == 0)
					count++;
				if (compareResult <= 0)
					count += __countNodes(node.right, lowerBound, upperBound);
				return count;
			}
		}
		/// <summary>
		/// Uses the same pruning as __countNodes and collects the in-range keys in ascending order.
		/// </summary>
		private void  __clearTree(TItem node, List clearList, System.Object lowerBound, System.Object upperBound)
		{
            AbstractTreeMapImpl tree = this;
            if (node == NIL)
				return;
			
            int compareResult = __checkBounds(node.mapEntry.getKey(), lowerBound, upperBound);
			if (compareResult >= 0)
				tree.__clearTree(node.left, clearList, lowerBound, upperBound);
			if (compareResult == 0)
				clearList.add(node.mapEntry.getKey());
			if (compareResult <= 0)
				tree.__clearTree(node.right, clearList, lowerBound, upperBound);
		}
        /// <summary>
        /// Keys are collected before any removal, because each remove can rotate the tree and move
        /// entries between nodes, which would derail a walk still in progress.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void  __clearWithBounds(System.Object lBound, System.Object uBound)
		{
            AbstractTreeMapImpl tree = this;
            List list = new ArrayList();
			tree.__clearTree(__first, list, lBound, uBound);
			
			// Ensure key val pairs are removed !!!
			int size = list.size();
			for (int i = 0; i < size; i++)
			{
				System.Object removed = remove(list.get(i));
			}
		}
		/// <summary>
		/// Adds one to the count that views and iterators read through getModificationCount.
		/// </summary>
		private void  __updateAll(System.Object key)
		{
            __modCount++;
		}
        /// <summary>
        /// Makes a shallow copy. init then gives it its own NIL and an empty root, and the cached
        /// views are cleared so they can't point at this map. putAll re-inserts every entry into
        /// new nodes. The modification count is carried over from this map.
        /// </summary>
        public override object MemberwiseClone()
        {
            AbstractTreeMapImpl withClone = null;
            try
            {
                ObjectImpl.clone(this);
                withClone = (AbstractTreeMapImpl)base.MemberwiseClone();
            }
            catch (java.lang.CloneNotSupportedException)
            {
            }

            withClone.init();
            withClone.clear();
            withClone.__entrySet = null;
            withClone.__keySet = null;
            withClone.__values = null;
            withClone.__list = (ArrayList)__list.MemberwiseClone();
            withClone.putAll((Map)this);

            return withClone;
        }
	}
}
