/*
 * Abstract Map.Entry for tree collections. It holds a mutable value, and subclasses decide what
 * getKey returns. Equality, hashing, ordering and the string form are all built from getKey and
 * getValue, so a subclass that derives the key from the value gets consistent results.
 */
namespace java.util
{
	using com.ms.vjsharp;
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using com.ms.vjsharp.util;
	using System;

	[Serializable, JavaFlags(0x1422), JavaInterfaces("3;java/util/Map+Entry;java/lang/Comparable;java/io/Serializable;")]
	internal abstract class TreeItem : Map.Entry, java.lang.Comparable, java.io.Serializable
	{
		[JavaFlags(0x1002)]
		internal object __value;

		public abstract object getKey();

		[JavaFlags(0x1002)]
		internal TreeItem(object v)
		{
			this.__value = v;
		}

		public virtual object getValue()
		{
			return this.__value;
		}

		public virtual object setValue(object newVal)
		{
			object oldValue = this.__value;
			this.__value = newVal;
			return oldValue;
		}

		public override bool Equals(object e)
		{
			if (this == e)
			{
				return true;
			}
			if (!(e is Map.Entry))
			{
				return false;
			}
			Map.Entry entry = (Map.Entry) e;
			return (object.Equals(this.getValue(), entry.getValue()) && object.Equals(this.getKey(), entry.getKey()));
		}

		/// <summary>
		/// Key hash XOR value hash, with null counting as 0.
		/// </summary>
		public override int GetHashCode()
		{
			return ((this.getKey() == null) ? 0 : ObjectImpl.hashCode(this.getKey())) ^ ((this.getValue() == null) ? 0 : ObjectImpl.hashCode(this.getValue()));
		}

		/// <summary>
		/// A null argument compares equal only to an item with a null key and is smaller otherwise.
		/// An item with a null key sorts before any non-null argument. In all other cases the
		/// argument must be a TreeItem, and keys are compared with Utilities.compare.
		/// </summary>
		public virtual int compareTo(object e)
		{
			if (e == null)
			{
				return ((this.getKey() == null) ? 0 : 1);
			}
			if (this.getKey() == null)
			{
				return -1;
			}
			TreeItem item = (TreeItem) e;
			return Utilities.compare(this.getKey(), item.getKey());
		}

		/// <summary>
		/// Formats the entry as [key, value].
		/// </summary>
		public override string ToString()
		{
			return new java.lang.StringBuffer().append(new java.lang.StringBuffer().append("[").append(this.getKey()).append(", ").append(this.getValue()).append("]").ToString()).ToString();
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x1002)]
		public TreeItem()
		{
		}
	}
}
