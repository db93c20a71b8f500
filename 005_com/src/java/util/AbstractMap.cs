/*
 * Provides Map behavior on top of a single abstract entrySet(). Lookup, removal, size, equality,
 * hashing and the string form all walk that set linearly and compare keys with object.Equals.
 * __getNode is the shared lookup behind containsKey, get, remove and Equals. keySet and values
 * return live AbstractSetImpl views over the same entry set, and their SetIterator turns each
 * entry into its key or value, so removals through those iterators reach the backing set. put
 * throws unless a subclass overrides it, and putAll depends on put.
 */
namespace java.util
{
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using System;
	using System.ComponentModel;

	[Serializable, JavaInterfaces("1;java/util/Map;")]
	public abstract class AbstractMap : Map
	{
		public abstract Set entrySet();
		public virtual void clear()
		{
			this.entrySet().clear();
		}

		public virtual bool containsKey(object k)
		{
			return (this.__getNode(k) != null);
		}

		/// <summary>
		/// Scans at most size() entries. A null value matches only a null stored value; any other
		/// value is compared with ObjectImpl.equals.
		/// </summary>
		public virtual bool containsValue(object v)
		{
			Set set = this.entrySet();
			int num = set.size();
			Iterator iterator = set.iterator();
			for (int i = 0; i < num; i++)
			{
				object o = ((Map.Entry) iterator.next()).getValue();
				if (v == null)
				{
					if (o == null)
					{
						return true;
					}
				}
				else if (ObjectImpl.equals(v, o))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Equal when the other object is a Map of the same size and each of its entries equals
		/// this map's entry for the same key. A key missing here yields a null node, which
		/// object.Equals treats as unequal to the entry.
		/// </summary>
		public override bool Equals(object c)
		{
			AbstractMap map = this;
			if (this == c)
			{
				return true;
			}
			if (!(c is Map))
			{
				return false;
			}
			Set set = ((Map) c).entrySet();
			if (this.size() != set.size())
			{
				return false;
			}
			Iterator iterator = set.iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry) iterator.next();
				Map.Entry o = map.__getNode(entry.getKey());
				if (!object.Equals(entry, o))
				{
					return false;
				}
			}
			return true;
		}

		public virtual object get(object k)
		{
			AbstractMap map = this;
			Map.Entry entry = map.__getNode(k);
			if (entry == null)
			{
				return null;
			}
			return entry.getValue();
		}

		/// <summary>
		/// Sums the hash codes of all entries and skips null entries, so the result does not depend
		/// on iteration order.
		/// </summary>
		public override int GetHashCode()
		{
			int num = 0;
			Iterator iterator = this.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry) iterator.next();
				if (entry != null)
				{
					num += entry.GetHashCode();
				}
			}
			return num;
		}

		public virtual bool isEmpty()
		{
			return (this.size() == 0);
		}

		public virtual Set keySet()
		{
			// Type 1 makes the view's iterator return keys; values() passes 0 to get values.
			return new AbstractSetImpl(this, this.entrySet(), 1);
		}

		public virtual object put(object k, object v)
		{
			throw new java.lang.UnsupportedOperationException();
		}

		/// <summary>
		/// Copies each entry through put, so on this class it throws on the first entry unless a
		/// subclass overrides put. An empty map copies nothing.
		/// </summary>
		public virtual void putAll(Map m)
		{
			Iterator iterator = m.entrySet().iterator();
			while (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry) iterator.next();
				this.put(entry.getKey(), entry.getValue());
			}
		}

		/// <summary>
		/// Removes the located entry object itself from the entry set, then returns its value. A
		/// missing key returns null, as does a key mapped to null.
		/// </summary>
		public virtual object remove(object k)
		{
			AbstractMap map = this;
			Map.Entry entry = map.__getNode(k);
			if (entry == null)
			{
				return null;
			}
			this.entrySet().remove(entry);
			return entry.getValue();
		}

		public virtual int size()
		{
			return this.entrySet().size();
		}

		/// <summary>
		/// Joins entries with ", " inside braces, for example {a=1, b=2}; an empty map gives {}.
		/// </summary>
		public override string ToString()
		{
			java.lang.StringBuffer buffer = new java.lang.StringBuffer();
			buffer.append("{");
			Iterator iterator = this.entrySet().iterator();
			if (iterator.hasNext())
			{
				Map.Entry entry = (Map.Entry) iterator.next();
				buffer.append(entry.getKey());
				buffer.append("=");
				buffer.append(entry.getValue());
			}
			while (iterator.hasNext())
			{
				Map.Entry entry2 = (Map.Entry) iterator.next();
				buffer.append(", ");
				buffer.append(entry2.getKey());
				buffer.append("=");
				buffer.append(entry2.getValue());
			}
			buffer.append("}");
			return buffer.ToString();
		}

		public virtual Collection values()
		{
			return new AbstractSetImpl(this, this.entrySet(), 0);
		}

		/// <summary>
		/// Linear search for the entry whose key equals k by object.Equals, so a null key matches a
		/// null stored key; returns null when none matches. Runs size() steps rather than checking
		/// hasNext.
		/// </summary>
		private Map.Entry __getNode(object k)
		{
			Set set = this.entrySet();
			int num = set.size();
			Iterator iterator = set.iterator();
			for (int i = 0; i < num; i++)
			{
				Map.Entry entry = (Map.Entry) iterator.next();
				if (object.Equals(entry.getKey(), k))
				{
					return entry;
				}
			}
			return null;
		}

		public AbstractMap()
		{
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		/// <summary>
		/// Adapts an entry iterator to yield keys (type 1) or values (type 0). These codes differ
		/// from the view constants used by HashMap.
		/// </summary>
		[JavaInterfaces("1;java/util/Iterator;"), Inner, JavaFlags(0x22)]
		private class SetIterator : Iterator
		{
			[JavaFlags(0x101A)]
			internal const int KEYSET = 1;
			[JavaFlags(0x101A)]
			internal const int VALUES = 0;
			private Iterator __iterator;
			private int __type;
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private AbstractMap map;

			[JavaFlags(0x1002)]
			internal SetIterator(AbstractMap map, Iterator iter, int k)
			{
				this.map = map;
				if (map == null)
				{
					ObjectImpl.getClass(map);
				}
				this.__iterator = iter;
				this.__type = k;
			}

			public virtual bool hasNext()
			{
				return this.__iterator.hasNext();
			}

			/// <summary>
			/// Returns null for any element that is not a Map.Entry, or when the type is neither 0
			/// nor 1.
			/// </summary>
			public virtual object next()
			{
				object element = this.__iterator.next();
				if (element is Map.Entry)
				{
					if (this.__type == 0)
					{
						return ((Map.Entry) element).getValue();
					}
					if (this.__type == 1)
					{
						return ((Map.Entry) element).getKey();
					}
				}
				return null;
			}

			/// <summary>
			/// Delegates to the entry iterator, so the whole entry leaves the map.
			/// </summary>
			public virtual void remove()
			{
				this.__iterator.remove();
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
		/// Set view whose size and iteration come straight from the captured entry set.
		/// </summary>
		[JavaFlags(0x22), Inner]
		private class AbstractSetImpl : AbstractSet
		{
			private Set entrySet;
			[JavaFlags(0x8002), EditorBrowsable(EditorBrowsableState.Never)]
			private AbstractMap map;
			[JavaFlags(0x1002)]
			internal int __type;

			[JavaFlags(0x1002)]
			internal AbstractSetImpl(AbstractMap map, Set set, int type)
			{
				this.map = map;
				if (map == null)
				{
					ObjectImpl.getClass(map);
				}
				this.entrySet = set;
				this.__type = type;
			}

			public override int size()
			{
				return this.entrySet.size();
			}

			public override Iterator iterator()
			{
				return new SetIterator(this.map, this.entrySet.iterator(), this.__type);
			}
		}
	}
}
