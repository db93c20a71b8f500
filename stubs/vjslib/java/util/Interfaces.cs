// Stand-in for the collection interfaces of java.util in the J# class library (Collection, Set,
// List, Map, Map.Entry, SortedMap, SortedSet, Iterator, ListIterator, Enumeration, Comparator,
// EventListener).
using System;

namespace java.util
{
    /// <summary>
    /// Collection, map, iteration and comparison contracts for the stub classes; they declare
    /// members only and hold no behaviour.
    /// </summary>
    public interface Collection
    {
        bool add(object e);

        bool addAll(Collection c);

        void clear();

        bool contains(object e);

        bool containsAll(Collection c);

        bool isEmpty();

        Iterator iterator();

        bool remove(object e);

        bool removeAll(Collection c);

        bool retainAll(Collection c);

        int size();

        object[] toArray();

        object[] toArray(object[] arr);
    }

    public interface Set : Collection
    {
    }

    public interface List : Collection
    {
        void add(int ix, object e);

        bool addAll(int ix, Collection c);

        object get(int ix);

        int indexOf(object e);

        int lastIndexOf(object e);

        ListIterator listIterator();

        ListIterator listIterator(int ix);

        object remove(int ix);

        object set(int ix, object e);

        List subList(int fromIx, int toIx);
    }

    public interface SortedSet : Set
    {
        Comparator comparator();

        object first();

        SortedSet headSet(object toV);

        object last();

        SortedSet subSet(object fromV, object toV);

        SortedSet tailSet(object fromV);
    }

    public interface Map
    {
        void clear();

        bool containsKey(object k);

        bool containsValue(object v);

        Set entrySet();

        object get(object k);

        bool isEmpty();

        Set keySet();

        object put(object k, object v);

        void putAll(Map m);

        object remove(object k);

        int size();

        Collection values();

        public interface Entry
        {
            object getKey();

            object getValue();

            object setValue(object v);
        }
    }

    public interface SortedMap : Map
    {
        Comparator comparator();

        object firstKey();

        SortedMap headMap(object toV);

        object lastKey();

        SortedMap subMap(object fromV, object toV);

        SortedMap tailMap(object fromV);
    }

    public interface Iterator
    {
        bool hasNext();

        object next();

        void remove();
    }

    /// <summary>
    /// Empty here, while the Java ListIterator adds hasPrevious, previous, nextIndex,
    /// previousIndex, set and add.
    /// </summary>
    public interface ListIterator : Iterator
    {
    }

    public interface Enumeration
    {
        bool hasMoreElements();

        object nextElement();
    }

    public interface Comparator
    {
        int compare(object o1, object o2);
    }

    public interface EventListener
    {
    }
}
