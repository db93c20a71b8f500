/*
 * Static helpers for Java-style collections, plus factories that wrap a collection, list, set,
 * map, sorted set or sorted map in a private view class. The algorithms (min, max, binarySearch,
 * fill, copy, sort, reverse, shuffle) read through size, get or a toArray snapshot and write back
 * only with set, so none of them changes a list's size. The UnModifiable wrappers forward reads to
 * the wrapped object and throw UnsupportedOperationException from the mutators they override; they
 * wrap iterators and sub-views the same way. The Synchronized wrappers forward each call while
 * holding the lock of the wrapper instance, and they return iterators and sub-views unwrapped.
 * Each derived wrapper keeps its own, more specifically typed reference to the same object it
 * passes to its base constructor.
 */
#pragma warning disable 1591

namespace java
{
	namespace util
	{
		public class Collections
			: System.Object
		{
			/// <summary>
			/// Comparator whose compare negates Utilities.compare on the same pair, so any ordering
			/// it drives is the reverse of the one Utilities.compare gives. If that call returns a
			/// negative value for (a, b), this returns a positive one and b sorts before a. It has
			/// no fields, so all instances behave alike.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Comparator;java/io/Serializable;")]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			private class reverseComparator
				: java.util.Comparator
				, java.io.Serializable
			{
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				public reverseComparator()
					: base()
				{
				}
				
				public virtual int compare(System.Object object1, System.Object object2)
				{
					return - com.ms.vjsharp.util.Utilities.compare(object1, object2);
				}
				/// <summary>
				/// Falls through to System.Object.Equals, which compares references, so two
				/// separately created instances are not equal even though they order elements the
				/// same way.
				/// </summary>
				public override bool Equals(object obj)
				{
					return base.Equals(obj);
				}
				/// <summary>
				/// Calls ObjectImpl.clone on this instance first, and only then returns the shallow
				/// copy from base.MemberwiseClone, which shares every referenced object with the
				/// original; the attribute lists CloneNotSupportedException as what this method may
				/// throw.
				/// </summary>
				[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[com.ms.vjsharp.cor.JavaFlags(4227077)]
				public virtual System.Object MemberwiseClone()
				{
					com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}
				/// <summary>
				/// The text comes from the runtime helper jloToString rather than from
				/// System.Object.ToString.
				/// </summary>
				[com.ms.vjsharp.cor.JavaFlags(4227073)]
				public override System.String ToString()
				{
					return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}
			}
			
			public static readonly java.util.List EMPTY_LIST;
			public static readonly java.util.Set EMPTY_SET;
			/// <summary>
			/// Adapts a collection's iterator to the Enumeration interface. The iterator is taken
			/// once, in the constructor, so an instance makes a single pass over the elements and
			/// cannot be restarted, and it offers no way to remove elements.
			/// </summary>
			[com.ms.vjsharp.cor.JavaFlags(60)]
			[com.ms.vjsharp.cor.JavaInterfaces("1;java/util/Enumeration;")]
			public sealed class CollectionEnumeration
				: java.util.Enumeration
			{
				/// <summary>
				/// Both methods below test or advance this one iterator, obtained from the
				/// collection at construction.
				/// </summary>
				private java.util.Iterator iterator;
				
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal CollectionEnumeration(java.util.Collection c)
					: base()
				{
					iterator = c.iterator();
				}
				public bool hasMoreElements()
				{
					return iterator.hasNext();
				}
				/// <summary>
				/// Forwards to iterator.next, so past the last element it fails in the same way the
				/// wrapped iterator does.
				/// </summary>
				public System.Object nextElement()
				{
					return iterator.next();
				}
				[com.ms.vjsharp.cor.JavaFlags(4227073)]
				public override System.String ToString()
				{
					return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}
				[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[com.ms.vjsharp.cor.JavaFlags(4227077)]
				public System.Object MemberwiseClone()
				{
					com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}
			}
			
			/// <summary>
			/// A view, not a copy. Reads are forwarded to the wrapped collection, so later changes
			/// made through the original reference show through. remove, removeAll, retainAll,
			/// clear and the iterator's remove throw UnsupportedOperationException.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Collection;java/io/Serializable;")]
			private class UnModifiableCollection
				: java.util.AbstractCollection
				, java.util.Collection
				, java.io.Serializable
			{
				/// <summary>
				/// The wrapped collection; every read below forwards to it, and it is assigned only
				/// in the constructor.
				/// </summary>
				private java.util.Collection collection;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableCollection(java.util.Collection c)
					: base()
				{
					collection = c;
				}
				public override bool remove(System.Object e)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public override bool removeAll(java.util.Collection c)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public override bool retainAll(java.util.Collection c)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public override void  clear()
				{
					throw new java.lang.UnsupportedOperationException();
				}
				/// <summary>
				/// Wrapping the iterator blocks removal during iteration as well; a bare iterator
				/// would get around the remove override above.
				/// </summary>
				public override java.util.Iterator iterator()
				{
					return new java.util.Collections.UnModifiableIterator(collection.iterator());
				}
				public override bool contains(System.Object e)
				{
					return collection.contains(e);
				}
				public override bool containsAll(java.util.Collection c)
				{
					return collection.containsAll(c);
				}
				public override bool isEmpty()
				{
					return collection.isEmpty();
				}
				public override int size()
				{
					return collection.size();
				}
				public override System.Object[] toArray()
				{
					return collection.toArray();
				}
				public override System.Object[] toArray(System.Object[] arr)
				{
					return collection.toArray(arr);
				}
			}
			
			/// <summary>
			/// An iterator or list iterator of a wrapped collection that reads through and whose
			/// remove throws UnsupportedOperationException.
			/// </summary>
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("1;java/util/ListIterator;")]
			private class UnModifiableIterator
				: java.util.ListIterator
			{
				/// <summary>
				/// The wrapped iterator; a list iterator handed in by UnModifiableList is stored
				/// here under the plain Iterator type.
				/// </summary>
				private java.util.Iterator iterator;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableIterator(java.util.Iterator it)
					: base()
				{
					iterator = it;
				}
				public virtual bool hasNext()
				{
					return iterator.hasNext();
				}
				public virtual System.Object next()
				{
					return iterator.next();
				}
				public virtual void  remove()
				{
					throw new java.lang.UnsupportedOperationException();
				}
			}
			
			/// <summary>
			/// Read-only view of a list. It passes the list to UnModifiableCollection, which serves
			/// the collection-level reads and refusals, and keeps its own List-typed reference for
			/// the index-based reads.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/List;java/io/Serializable;")]
			private class UnModifiableList
				: java.util.Collections.UnModifiableCollection
				, java.util.List
				, java.io.Serializable
			{
				/// <summary>
				/// Same object as the base class's collection field, held as List so that get,
				/// indexOf and the other index methods can reach it.
				/// </summary>
				private java.util.List list;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableList(java.util.List ls)
					: base(ls)
				{
					list = ls;
				}
				public virtual System.Object get(int ix)
				{
					return list.get(ix);
				}
				public virtual int indexOf(System.Object e)
				{
					return list.indexOf(e);
				}
				public virtual int lastIndexOf(System.Object e)
				{
					return list.lastIndexOf(e);
				}
				/// <summary>
				/// The sub-range is wrapped again, so a sub-list of a read-only list is read-only
				/// too; the bounds are handled by the wrapped list's subList.
				/// </summary>
				public virtual java.util.List subList(int fromIx, int toIx)
				{
					return new java.util.Collections.UnModifiableList(list.subList(fromIx, toIx));
				}
				/// <summary>
				/// List iterators get the same read-through wrapper as iterator().
				/// </summary>
				public virtual java.util.ListIterator listIterator()
				{
					return new java.util.Collections.UnModifiableIterator(list.listIterator());
				}
				public virtual java.util.ListIterator listIterator(int ix)
				{
					return new java.util.Collections.UnModifiableIterator(list.listIterator(ix));
				}
				/// <summary>
				/// Each index-based mutator throws before touching the list, whatever the index.
				/// </summary>
				public virtual void  add(int ix, System.Object e)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public virtual bool addAll(int ix, java.util.Collection c)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public virtual System.Object remove(int ix)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public virtual System.Object set(int ix, System.Object e)
				{
					throw new java.lang.UnsupportedOperationException();
				}
			}
			
			/// <summary>
			/// Read-only map view built on AbstractMap: lookups and sizes forward to the wrapped
			/// map, and remove throws.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Map;java/io/Serializable;")]
			private class UnModifiableMap
				: java.util.AbstractMap
				, java.util.Map
				, java.io.Serializable
			{
				private java.util.Map map;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableMap(java.util.Map m)
					: base()
				{
					map = m;
				}
				public override System.Object get(System.Object k)
				{
					return map.get(k);
				}
				public override bool containsKey(System.Object k)
				{
					return map.containsKey(k);
				}
				public override bool containsValue(System.Object v)
				{
					return map.containsValue(v);
				}
				public override bool isEmpty()
				{
					return map.isEmpty();
				}
				public override System.Object remove(System.Object k)
				{
					throw new java.lang.UnsupportedOperationException();
				}
				public override int size()
				{
					return map.size();
				}
				/// <summary>
				/// The entry and key sets are wrapped in UnModifiableSet and the values in
				/// UnModifiableCollection, so removal through these views or their iterators throws
				/// as well.
				/// </summary>
				public override java.util.Set entrySet()
				{
					return new java.util.Collections.UnModifiableSet(map.entrySet());
				}
				public override java.util.Set keySet()
				{
					return new java.util.Collections.UnModifiableSet(map.keySet());
				}
				public override java.util.Collection values()
				{
					return new java.util.Collections.UnModifiableCollection(map.values());
				}
			}
			
			/// <summary>
			/// Adds no members: a read-only set gets all its reads and refusals from
			/// UnModifiableCollection, and this type lets the result be returned as a Set.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Set;java/io/Serializable;")]
			private class UnModifiableSet
				: java.util.Collections.UnModifiableCollection
				, java.util.Set
				, java.io.Serializable
			{
				private java.util.Set set;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableSet(java.util.Set s) : 
						base(s)
				{
					set = s;
				}
			}
			
			/// <summary>
			/// Read-only sorted map: plain map reads and refusals come from UnModifiableMap, while
			/// the first and last keys and the comparator are read from the sorted map directly.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/SortedMap;java/io/Serializable;")]
			private class UnModifiableSortedMap
				: java.util.Collections.UnModifiableMap
				, java.util.SortedMap
				, java.io.Serializable
			{
				/// <summary>
				/// Same object as the base class's map field, held as SortedMap for the key-order
				/// methods.
				/// </summary>
				private java.util.SortedMap sortedmap;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableSortedMap(java.util.SortedMap m)
					: base(m)
				{
					sortedmap = m;
				}
				public virtual System.Object firstKey()
				{
					return sortedmap.firstKey();
				}
				public virtual System.Object lastKey()
				{
					return sortedmap.lastKey();
				}
				/// <summary>
				/// Range views are wrapped again, so a headMap of a headMap stays read-only; the
				/// key bounds are interpreted by the wrapped sorted map.
				/// </summary>
				public virtual java.util.SortedMap headMap(System.Object toV)
				{
					return new java.util.Collections.UnModifiableSortedMap(sortedmap.headMap(toV));
				}
				public virtual java.util.SortedMap tailMap(System.Object fromV)
				{
					return new java.util.Collections.UnModifiableSortedMap(sortedmap.tailMap(fromV));
				}
				public virtual java.util.SortedMap subMap(System.Object fromV, System.Object toV)
				{
					return new java.util.Collections.UnModifiableSortedMap(sortedmap.subMap(fromV, toV));
				}
				public virtual java.util.Comparator comparator()
				{
					return sortedmap.comparator();
				}
			}
			
			/// <summary>
			/// Read-only sorted set: set reads and refusals come from UnModifiableSet and
			/// UnModifiableCollection, and the ordered reads below go to the sorted set directly.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/SortedSet;java/io/Serializable;")]
			private class UnModifiableSortedSet
				: java.util.Collections.UnModifiableSet
				, java.util.SortedSet
				, java.io.Serializable
			{
				private java.util.SortedSet sortedset;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal UnModifiableSortedSet(java.util.SortedSet s)
					: base(s)
				{
					sortedset = s;
				}
				public virtual System.Object first()
				{
					return sortedset.first();
				}
				public virtual System.Object last()
				{
					return sortedset.last();
				}
				/// <summary>
				/// As with the sorted map, each range view is wrapped again so that narrowing the
				/// set never yields a modifiable view.
				/// </summary>
				public virtual java.util.SortedSet headSet(System.Object toV)
				{
					return new java.util.Collections.UnModifiableSortedSet(sortedset.headSet(toV));
				}
				public virtual java.util.SortedSet tailSet(System.Object fromV)
				{
					return new java.util.Collections.UnModifiableSortedSet(sortedset.tailSet(fromV));
				}
				public virtual java.util.SortedSet subSet(System.Object fromV, System.Object toV)
				{
					return new java.util.Collections.UnModifiableSortedSet(sortedset.subSet(fromV, toV));
				}
				public virtual java.util.Comparator comparator()
				{
					return sortedset.comparator();
				}
			}
			
			/// <summary>
			/// Every overridden method here is marked MethodImplOptions.Synchronized, which locks
			/// the wrapper instance for the length of the call, so calls made through this wrapper
			/// from different threads run one at a time. Calls made through the original reference
			/// take no such lock.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Collection;java/io/Serializable;")]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			private class SynchronizedCollection
				: java.util.AbstractCollection
				, java.util.Collection
				, java.io.Serializable
			{
				private java.util.Collection collection;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal SynchronizedCollection(java.util.Collection c)
					: base()
				{
					collection = c;
				}
				
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool add(System.Object e)
				{
					return collection.add(e);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool addAll(java.util.Collection c)
				{
					return collection.addAll(c);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool remove(System.Object e)
				{
					return collection.remove(e);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool removeAll(java.util.Collection c)
				{
					return collection.removeAll(c);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override void clear()
				{
					collection.clear();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool retainAll(java.util.Collection c)
				{
					return collection.retainAll(c);
				}
				/// <summary>
				/// The lock is released as soon as the iterator is returned; hasNext, next and
				/// remove on it then run on the wrapped collection's own iterator without this
				/// lock.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override java.util.Iterator iterator()
				{
					return collection.iterator();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool contains(System.Object e)
				{
					return collection.contains(e);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool containsAll(java.util.Collection c)
				{
					return collection.containsAll(c);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override bool isEmpty()
				{
					return collection.isEmpty();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override int size()
				{
					return collection.size();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override System.Object[] toArray()
				{
					return collection.toArray();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public override System.Object[] toArray(System.Object[] arr)
				{
					return collection.toArray(arr);
				}
			}
			
			/// <summary>
			/// Synchronized list view. Because it is the same object as its SynchronizedCollection
			/// base, the index methods here and the inherited collection methods all lock the same
			/// instance and exclude one another.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/List;java/io/Serializable;")]
			private class SynchronizedList
				: java.util.Collections.SynchronizedCollection
				, java.util.List
				, java.io.Serializable
			{
				private java.util.List list;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal SynchronizedList(java.util.List ls)
					: base(ls)
				{
					list = ls;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object get(int ix)
				{
					return list.get(ix);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual int indexOf(System.Object e)
				{
					return list.indexOf(e);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual int lastIndexOf(System.Object e)
				{
					return list.lastIndexOf(e);
				}
				/// <summary>
				/// The sub-list and the list iterators below are the wrapped list's own objects, so
				/// using them after the call returns is not covered by this wrapper's lock.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.List subList(int fromIx, int toIx)
				{
					return list.subList(fromIx, toIx);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.ListIterator listIterator()
				{
					return list.listIterator();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.ListIterator listIterator(int ix)
				{
					return list.listIterator(ix);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual void  add(int ix, System.Object e)
				{
					list.add(ix, e);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual bool addAll(int ix, java.util.Collection c)
				{
					return list.addAll(ix, c);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object remove(int ix)
				{
					return list.remove(ix);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object set(int ix, System.Object e)
				{
					return list.set(ix, e);
				}
			}
			
			/// <summary>
			/// Implements Map directly instead of extending AbstractMap; each forwarder below locks
			/// this wrapper instance for the duration of the call.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Map;java/io/Serializable;")]
			private class SynchronizedMap
				: java.util.Map
				, java.io.Serializable
			{
				/// <summary>
				/// The wrapped map; it is reached only through the locked forwarders of this class
				/// and its sorted-map subclass.
				/// </summary>
				private java.util.Map map;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal SynchronizedMap(java.util.Map m)
					: base()
				{
					map = m;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object get(System.Object k)
				{
					return map.get(k);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual bool containsKey(System.Object k)
				{
					return map.containsKey(k);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual bool containsValue(System.Object v)
				{
					return map.containsValue(v);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual bool isEmpty()
				{
					return map.isEmpty();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual int size()
				{
					return map.size();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual void  clear()
				{
					map.clear();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object put(System.Object k, System.Object v)
				{
					return map.put(k, v);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual void  putAll(java.util.Map m)
				{
					map.putAll(m);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object remove(System.Object k)
				{
					return map.remove(k);
				}
				/// <summary>
				/// The entry set, key set and values are the wrapped map's own views, returned
				/// without a wrapper, so iterating or changing them happens outside the lock.
				/// </summary>
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.Set entrySet()
				{
					return map.entrySet();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.Set keySet()
				{
					return map.keySet();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.Collection values()
				{
					return map.values();
				}
				[com.ms.vjsharp.cor.JavaFlags(4227073)]
				public override System.String ToString()
				{
					return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
				}
				[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
				[com.ms.vjsharp.cor.JavaFlags(4227077)]
				public virtual System.Object MemberwiseClone()
				{
					com.ms.vjsharp.lang.ObjectImpl.clone(this);
					return base.MemberwiseClone();
				}
			}
			
			/// <summary>
			/// Adds no members; all locking comes from SynchronizedCollection.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/Set;java/io/Serializable;")]
			private class SynchronizedSet
				: java.util.Collections.SynchronizedCollection
				, java.util.Set
				, java.io.Serializable
			{
				private java.util.Set set;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal SynchronizedSet(java.util.Set s) : 
						base(s)
				{
					set = s;
				}
			}
			
			/// <summary>
			/// Sorted-map calls lock the same instance as the inherited SynchronizedMap methods.
			/// Range views from headMap, tailMap and subMap are returned unwrapped, so any later
			/// use of them is outside this lock.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/SortedMap;java/io/Serializable;")]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			private class SynchronizedSortedMap
				: java.util.Collections.SynchronizedMap
				, java.util.SortedMap
				, java.io.Serializable
			{
				private java.util.SortedMap sortedmap;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal SynchronizedSortedMap(java.util.SortedMap m)
					: base(m)
				{
					sortedmap = m;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object firstKey()
				{
					return sortedmap.firstKey();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object lastKey()
				{
					return sortedmap.lastKey();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.SortedMap headMap(System.Object toV)
				{
					return sortedmap.headMap(toV);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.SortedMap tailMap(System.Object fromV)
				{
					return sortedmap.tailMap(fromV);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.SortedMap subMap(System.Object fromV, System.Object toV)
				{
					return sortedmap.subMap(fromV, toV);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.Comparator comparator()
				{
					return sortedmap.comparator();
				}
			}
			
			/// <summary>
			/// Ordered reads lock the same instance as the inherited set methods. headSet, tailSet
			/// and subSet hand back the wrapped set's own range views, which are not locked by this
			/// wrapper.
			/// </summary>
			[System.Serializable]
			[com.ms.vjsharp.cor.JavaFlags(42)]
			[com.ms.vjsharp.cor.JavaInterfaces("2;java/util/SortedSet;java/io/Serializable;")]
			private class SynchronizedSortedSet
				: java.util.Collections.SynchronizedSet
				, java.util.SortedSet
				, java.io.Serializable
			{
				private java.util.SortedSet sortedset;
				[com.ms.vjsharp.cor.JavaFlags(4098)]
				internal SynchronizedSortedSet(java.util.SortedSet s)
					: base(s)
				{
					sortedset = s;
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object first()
				{
					return sortedset.first();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual System.Object last()
				{
					return sortedset.last();
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.SortedSet headSet(System.Object toV)
				{
					return sortedset.headSet(toV);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.SortedSet tailSet(System.Object fromV)
				{
					return sortedset.tailSet(fromV);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.SortedSet subSet(System.Object fromV, System.Object toV)
				{
					return sortedset.subSet(fromV, toV);
				}
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				public virtual java.util.Comparator comparator()
				{
					return sortedset.comparator();
				}
			}
			
			/// <summary>
			/// Holds no state; the useful members are static, and the instance members only supply
			/// clone and string support.
			/// </summary>
			public Collections()
				: base()
			{
			}
			
			/// <summary>
			/// Same sequence as in the nested comparator: ObjectImpl.clone on this instance, then a
			/// shallow copy.
			/// </summary>
			[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
			[com.ms.vjsharp.cor.JavaFlags(4227077)]
			public virtual System.Object MemberwiseClone()
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
			
			[com.ms.vjsharp.cor.JavaFlags(4227073)]
			public override System.String ToString()
			{
				return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
			}
			
			/// <summary>
			/// The collection's iterator is taken during this call, and the enumeration walks the
			/// elements through that one iterator.
			/// </summary>
			public static java.util.Enumeration enumeration(java.util.Collection c)
			{
				return new java.util.Collections.CollectionEnumeration(c);
			}
			
			/// <summary>
			/// Passes a null comparator; Utilities.compare, not this method, decides how elements
			/// are ordered in that case.
			/// </summary>
			public static System.Object max(java.util.Collection c)
			{
				return java.util.Collections.max(c, null);
			}
			
			/// <summary>
			/// Throws NoSuchElementException when the collection is empty. Otherwise it snapshots
			/// the elements with toArray and scans from index 1, replacing the candidate only on a
			/// strictly greater result, so among equal maxima the first in toArray order wins.
			/// Example: for [3, 7, 7, 2] it returns the 7 at index 1.
			/// </summary>
			public static System.Object max(java.util.Collection c, java.util.Comparator comp)
			{
				if (c.isEmpty() == true)
					throw new java.util.NoSuchElementException();
				System.Object[] objs = c.toArray();
				System.Object maxObj = objs[0];
				int count = c.size();
				for (int i = 1; i < count; i ++)
				{
					System.Object obj = objs[i];
					if (com.ms.vjsharp.util.Utilities.compare(comp, obj, maxObj) > 0)
						maxObj = obj;
				}
				return maxObj;
			}
			
			/// <summary>
			/// Passes a null comparator to the two-argument overload, as max does.
			/// </summary>
			public static System.Object min(java.util.Collection c)
			{
				return java.util.Collections.min(c, null);
			}
			
			/// <summary>
			/// Mirror of max: empty input throws, and only a strictly smaller result replaces the
			/// candidate, so the first of equal minima is kept. Example: for [4, 1, 1, 9] it
			/// returns the 1 at index 1.
			/// </summary>
			public static System.Object min(java.util.Collection c, java.util.Comparator comp)
			{
				if (c.isEmpty() == true)
					throw new java.util.NoSuchElementException();
				System.Object[] objs = c.toArray();
				System.Object minObj = objs[0];
				int count = c.size();
				for (int i = 1; i < count; i ++)
				{
					System.Object obj = objs[i];
					if (com.ms.vjsharp.util.Utilities.compare(comp, obj, minObj) < 0)
						minObj = obj;
				}
				return minObj;
			}
			
			/// <summary>
			/// Three-way comparison used by binarySearch. A non-null comparator decides alone.
			/// Without one, two nulls compare equal. A null on the left is handled by asking the
			/// right-hand object, cast to Comparable, to compare itself with null and negating that
			/// result. Otherwise the left object, cast to Comparable, compares itself with the
			/// right one.
			/// </summary>
			private static int __compare(java.util.Comparator comp, System.Object object1, System.Object object2)
			{
				if (comp != null)
				{
					return comp.compare(object1, object2);
				}
				else
				{
					// Negating keeps the (object1, object2) sign convention. For example, if
					// object2.compareTo(null) is positive, null sorts first and the method returns
					// a negative value.
					if (object1 == null)
					{
						if (object2 == null)
							return 0;
						java.lang.Comparable compObj = com.ms.vjsharp.lang.au.genCastToComparable(object2);
						int i = com.ms.vjsharp.util.Utilities.callCompareTo(compObj, object1);
						return - i;
					}
					else
					{
						java.lang.Comparable compObj = com.ms.vjsharp.lang.au.genCastToComparable(object1);
						return com.ms.vjsharp.util.Utilities.callCompareTo(compObj, object2);
					}
				}
			}
			
			
			/// <summary>
			/// Searches with a null comparator, which sends __compare down its Comparable path.
			/// </summary>
			public static int binarySearch(java.util.List ls, System.Object e)
			{
				return java.util.Collections.binarySearch(ls, e, null);
			}
			
			/// <summary>
			/// Expects the list to be sorted ascending under the same ordering that __compare
			/// applies with comp. lo and hi are inclusive bounds, and each probe reads ls.get(mid).
			/// On a match it returns that index; with duplicates, this is whichever equal element
			/// is probed first. A miss returns minus the insertion point minus one.
			/// </summary>
			public static int binarySearch(java.util.List ls, System.Object e, java.util.Comparator comp)
			{
				int lo = 0;
				int hi = ls.size() - 1;
				int mid = 0;
				System.Object keyval = null;
				int compVal = - 1;
				
				// Handle the case where the list is empty.
				if (hi == - 1)
					return - 1;
				
				while (lo <= hi)
				{
					mid = (lo + hi) / 2;
					keyval = ls.get(mid);
					// Element first, key second: a positive compVal means the element at mid sorts
					// after e, so the search continues to the left of mid.
					compVal = __compare(comp, keyval, e);
					if (compVal == 0)
						return mid;
					else if (compVal > 0)
						hi = mid - 1;
					else
						lo = mid + 1;
				}
				
				// Since the search failed, determine where in the list we should return -(insertion point + 1).
				int ip = (lo + hi + 1) / 2;
				// The loop ends with lo equal to hi + 1, so ip equals lo, the index where e would
				// be inserted. Example: searching 25 in [10, 20, 30] probes 20 (lo becomes 2),
				// then 30 (hi becomes 1), so ip = (2 + 1 + 1) / 2 = 2 and the result is -3. The
				// empty-list result of -1 fits this form with insertion point 0.
				return - (ip + 1);
			}
			
			
			/// <summary>
			/// Overwrites every existing position with the same reference e through set. The size
			/// is unchanged, and an empty list is left as it is.
			/// </summary>
			public static void  fill(java.util.List ls, System.Object e)
			{
				int count = ls.size();
				for (int i = 0; i < count; i ++)
				{
					ls.set(i, e);
				}
			}
			
			/// <summary>
			/// Compares sizes before writing, so a destination shorter than the source throws
			/// IndexOutOfBoundsException with nothing changed. Source elements go to the same
			/// indices through set, and destination slots past the source length keep their values.
			/// Example: copying 2 elements into a 5-element list replaces indices 0 and 1 only.
			/// Reading src through a toArray snapshot means passing one list as both arguments
			/// leaves it unchanged.
			/// </summary>
			public static void  copy(java.util.List dest, java.util.List src)
			{
				int srcCount = src.size();
				int destCount = dest.size();
				if (destCount < srcCount)
					throw new java.lang.IndexOutOfBoundsException();
				System.Object[] objs = src.toArray();
				for (int i = 0; i < srcCount; i ++)
					dest.set(i, objs[i]);
			}
			
			/// <summary>
			/// Hands a null comparator on to Arrays.sort through the two-argument overload.
			/// </summary>
			public static void  sort(java.util.List ls)
			{
				java.util.Collections.sort(ls, null);
			}
			
			/// <summary>
			/// Sorts a toArray copy with Arrays.sort and the given comparator, then writes each
			/// sorted element back by index. The list must therefore support set, and its size
			/// never changes.
			/// </summary>
			public static void  sort(java.util.List ls, java.util.Comparator comp)
			{
				System.Object[] objs = ls.toArray();
				java.util.Arrays.sort(objs, comp);
				for (int i = 0; i < objs.Length; i ++)
					ls.set(i, objs[i]);
			}
			
			/// <summary>
			/// Works from a toArray snapshot and swaps mirrored positions with set. Only count / 2
			/// pairs are swapped, so in an odd-length list the middle element stays in place. For 5
			/// elements, index 0 swaps with 4, index 1 swaps with 3, and index 2 is untouched.
			/// </summary>
			public static void  reverse(java.util.List ls)
			{
				System.Object[] objs = ls.toArray();
				int count = objs.Length;
				for (int i = 0; i < count / 2; i ++)
				{
					System.Object temp = objs[i];
					ls.set(i, objs[count - i - 1]);
					ls.set(count - i - 1, temp);
				}
			}
			
			/// <summary>
			/// Returns a new comparator on each call; the instances carry no state and are unequal
			/// under Equals.
			/// </summary>
			public static java.util.Comparator reverseOrder()
			{
				return new java.util.Collections.reverseComparator();
			}
			
			/// <summary>
			/// A negative n throws IllegalArgumentException, and an n of 0 gives an empty list.
			/// Otherwise the result holds n references to the same e, in an ArrayList that is
			/// wrapped read-only and whose own reference never leaves this method.
			/// </summary>
			public static java.util.List nCopies(int n, System.Object e)
			{
				if (n < 0)
					throw new java.lang.IllegalArgumentException();
				java.util.List ls = new java.util.ArrayList();
				for (int i = 0; i < n; i ++)
					ls.add(e);
				return new java.util.Collections.UnModifiableList(ls);
			}
			
			/// <summary>
			/// Builds a one-element HashSet and wraps it read-only; the backing set is reachable
			/// only through the wrapper.
			/// </summary>
			public static java.util.Set singleton(System.Object e)
			{
				java.util.Set set = new java.util.HashSet();
				set.add(e);
				return new java.util.Collections.UnModifiableSet(set);
			}
			
			/// <summary>
			/// Creates a new Random on each call; the two-argument overload lets the caller supply
			/// and control the random source.
			/// </summary>
			public static void  shuffle(java.util.List ls)
			{
				java.util.Collections.shuffle(ls, new java.util.Random());
			}
			
			// Knuth's algorithm. 
			public static void  shuffle(java.util.List ls, java.util.Random r)
			{
				// Walks from the last index down to 1 and swaps position i with a random j from 0
				// to i drawn by r.nextInt(i + 1); an index is not touched again once the loop has
				// passed it. For 3 elements, i = 2 picks j from 0 to 2, then i = 1 picks j from 0
				// to 1. Lists of size 0 or 1 are left unchanged because the loop never runs.
				System.Object obj1, obj2;
				int size = ls.size();
				for (int i = size - 1; i > 0; i += - 1)
				{
					int j = r.nextInt(i + 1);
					obj1 = ls.get(j);
					// set returns the element it replaced, so obj2 is the old value at i, which
					// then goes to j. When j equals i, both writes store the same element and
					// nothing moves.
					obj2 = ls.set(i, obj1);
					ls.set(j, obj2);
				}
			}
			
			/// <summary>
			/// These factories return views over the argument, not copies, so the original
			/// reference still reaches and changes the same object.
			/// </summary>
			public static java.util.Collection unmodifiableCollection(java.util.Collection c)
			{
				return new java.util.Collections.UnModifiableCollection(c);
			}
			
			public static java.util.List unmodifiableList(java.util.List ls)
			{
				return new java.util.Collections.UnModifiableList(ls);
			}
			
			public static java.util.Map unmodifiableMap(java.util.Map m)
			{
				return new java.util.Collections.UnModifiableMap(m);
			}
			
			public static java.util.Set unmodifiableSet(java.util.Set s)
			{
				return new java.util.Collections.UnModifiableSet(s);
			}
			
			public static java.util.SortedMap unmodifiableSortedMap(java.util.SortedMap m)
			{
				return new java.util.Collections.UnModifiableSortedMap(m);
			}
			
			public static java.util.SortedSet unmodifiableSortedSet(java.util.SortedSet s)
			{
				return new java.util.Collections.UnModifiableSortedSet(s);
			}
			
			
			/// <summary>
			/// The lock belongs to the returned wrapper, so calls made through the original
			/// reference are not excluded by it.
			/// </summary>
			public static java.util.Collection synchronizedCollection(java.util.Collection c)
			{
				return new java.util.Collections.SynchronizedCollection(c);
			}
			
			public static java.util.List synchronizedList(java.util.List ls)
			{
				return new java.util.Collections.SynchronizedList(ls);
			}
			
			public static java.util.Map synchronizedMap(java.util.Map m)
			{
				return new java.util.Collections.SynchronizedMap(m);
			}
			
			public static java.util.Set synchronizedSet(java.util.Set s)
			{
				return new java.util.Collections.SynchronizedSet(s);
			}
			
			public static java.util.SortedMap synchronizedSortedMap(java.util.SortedMap m)
			{
				return new java.util.Collections.SynchronizedSortedMap(m);
			}
			
			public static java.util.SortedSet synchronizedSortedSet(java.util.SortedSet s)
			{
				return new java.util.Collections.SynchronizedSortedSet(s);
			}
		}
	}
}
