/*
 * Gives Set equality and hashing on top of size() and iterator(). Two sets are equal when they
 * have the same size and this set contains every element of the other. The hash code is the sum of
 * element hash codes, with null counting as zero.
 */
namespace java.util
{
	using com.ms.vjsharp.cor;
	using com.ms.vjsharp.lang;
	using System;

	[Serializable, JavaInterfaces("1;java/util/Set;")]
	public abstract class AbstractSet : AbstractCollection, Set
	{
		public abstract override int size();
		public abstract override Iterator iterator();

		public override bool Equals(object c)
		{
			if (this == c)
			{
				return true;
			}
			if (!(c is Set))
			{
				return false;
			}
			if (this.size() != ((Set) c).size())
			{
				return false;
			}
			return this.containsAll((Collection) c);
		}

		public override int GetHashCode()
		{
			int num = 0;
			Iterator iterator = this.iterator();
			int count = this.size();
			for (int i = 0; i < count; i++)
			{
				object e = iterator.next();
				if (e != null)
				{
					num += ObjectImpl.hashCode(e);
				}
			}
			return num;
		}

		public AbstractSet()
		{
		}
	}
}
