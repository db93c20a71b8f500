/*
 * Holds a set of integers as a flat ArrayList of boxed start and end values, one inclusive pair
 * per range, with adding, removal, lookup, intersection and set comparison over them. Pairs are
 * appended unsorted and may overlap. sort orders pairs by start and then by end, and condense
 * sorts and then merges overlapping or touching pairs; intersect, contains(s, e) and compareSet
 * rely on that merged form. Once a lock key is set, sort and the direct mutators throw
 * SecurityException. Because condense, indexOf, removeRange, removeSingleton, intersect and
 * compareSet all sort first, they throw too. Copies share their source's lock key.
 */
using System;
using System.Collections;

using System.Runtime.CompilerServices;
using com.ms.vjsharp.cor;



using com.ms.vjsharp;
namespace com.ms.util {
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
    [JavaInterfaces("2;System/ICloneable;com/ms/util/SetComparison;")]
    public partial class IntRanges : System.ICloneable, global::com.ms.util.SetComparison {
        /// <summary>
        /// Slot 2k holds the start and slot 2k+1 the end of pair k, both inclusive. Every method
        /// reads the list in steps of two, so its length must stay even.
        /// </summary>
        private System.Collections.ArrayList __rangeArray;
        /// <summary>
        /// This is the lock key, and null means unlocked. unlock compares it by reference.
        /// </summary>
        private object __olock;
        /// <summary>
        /// Starts from an empty string, which is passed on through the one-argument constructor to
        /// parse with the default delimiter constant.
        /// </summary>
        public IntRanges() : this("") {
        }
        public IntRanges(System.String str) : this(str, global::com.ms.vjsharp.VJSlibConsts.getString(1977)) {
        }
        /// <summary>
        /// The list is created before parse is called, so parse finds an empty list on an unlocked
        /// object.
        /// </summary>
        public IntRanges(System.String @string, System.String delims) {
            __rangeArray = new System.Collections.ArrayList();
            parse(@string, delims);
        }
        /// <summary>
        /// MemberwiseClone uses this constructor. ArrayList.Clone gives a separate list holding the
        /// same boxed ints, which are immutable, so later edits to either list leave the other
        /// alone. The lock key is shared, so a copy of a locked object is locked with the same key.
        /// </summary>
        private IntRanges(System.Collections.ArrayList array, System.Object olock) {
            __rangeArray = (System.Collections.ArrayList) array.Clone();
            __olock = olock;
        }
        /// <summary>
        /// Appends the pair without sorting or merging, so duplicates and overlaps stay until
        /// condense. Example: addRange(3, 7) then addRange(5, 9) leaves 3,7,5,9. A start above end,
        /// such as (5, 3), throws IllegalArgumentException before anything is added.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void addRange(int start, int end) {
            if (__olock != null)
                throw new java.lang.SecurityException(global::com.ms.vjsharp.VJSlibString.getString(10516));
            if (start > end)
                throw new java.lang.IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10570, new System.Object[]{java.lang.Integer.toString(start), java.lang.Integer.toString(end)}));
            __rangeArray.Add(start);
            __rangeArray.Add(end);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void addRanges(global::com.ms.util.IntRanges r) {
            if (__olock != null)
                throw new java.lang.SecurityException(global::com.ms.vjsharp.VJSlibString.getString(10516));
            int otherCount = r.__rangeArray.Count;
            for (int index = 0; index < otherCount; index++)
                __rangeArray.Add(r.__rangeArray[index]);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void addSingleton(int n) {
            addRange(n, n);
        }
        /// <summary>
        /// Appends the text from __toString, without the surrounding constants that ToString adds.
        /// </summary>
        public virtual java.lang.StringBuffer appendToStringBuffer(java.lang.StringBuffer sb) {
            return sb.append(__toString());
        }
        [JavaFlags(4)]
        public virtual System.Object MemberwiseClone() {
            return (new IntRanges(this.__rangeArray, this.__olock));
        }
        public virtual int compare(global::com.ms.util.IntRanges other) {
            return compareSet(other);
        }
        [CompatError(CompatErrorType.CannotUse)]
        public virtual int compare(global::com.ms.util.IntRanges intRange1, global::com.ms.util.IIntRangeComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Throws SecurityException if this is locked. Return codes: 2 when other is not an
        /// IntRanges or the sets share no value; 8 when both are empty; 6 when only this is empty;
        /// 7 when only other is empty. Otherwise: 4 when both equal their intersection, 3 when only
        /// this does (every value of this lies in other), 5 when only other does, and 1 for a
        /// partial overlap.
        /// </summary>
        public virtual int compareSet(System.Object other) {
            if (__olock != null)
                throw new java.lang.SecurityException(global::com.ms.vjsharp.VJSlibString.getString(10516));
            if (!(other is IntRanges))
                return 2;
            global::com.ms.util.IntRanges otherRanges = (global::com.ms.util.IntRanges) other;
            if (isEmpty() && otherRanges.isEmpty())
                return 8;
            else if (isEmpty())
                return 6;
            else if (otherRanges.isEmpty())
                return 7;
            global::com.ms.util.IntRanges common;
            // intersect condenses both operands in place, so this call reorders and merges the
            // pairs of both objects, and it throws SecurityException if other is locked. Example:
            // this 1-10 and other 3-5 give common 3-5; only other equals it, so the result is 5.
            common = intersect(otherRanges);
            if (common.isEmpty())
                return 2;
            bool firstEqualsCommon;
            // __equals compares raw entries in order. That works here because both operands were
            // just condensed and common is built from pieces added in ascending order.
            firstEqualsCommon = __equals(common);
            bool secondEqualsCommon;
            secondEqualsCommon = otherRanges.__equals(common);
            if (firstEqualsCommon && secondEqualsCommon)
                return 4;
            if (firstEqualsCommon)
                return 3;
            if (secondEqualsCommon)
                return 5;
            return 1;
        }
        /// <summary>
        /// Compares the flat lists entry by entry. The same set stored in a different order or
        /// split differently, such as 1-5 against 1-3 and 4-5, compares unequal, so callers
        /// condense first.
        /// </summary>
        private bool __equals(global::com.ms.util.IntRanges other) {
            int count;
            count = __rangeArray.Count;
            if (count != other.__rangeArray.Count)
                return false;
            for (int index = 0; index < count; index++) {
                if (!((int) __rangeArray[index]).Equals((int) other.__rangeArray[index]))
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Maps each code compareSet can return to a library message. Any other value uses message
        /// 10528, with the placeholder given by constant 2423 replaced by the number.
        /// </summary>
        public static System.String ComparisonResulttoString(int cmp) {
            switch (cmp) {
            case 1: 
                return global::com.ms.vjsharp.VJSlibString.getString(10517);
            case 2: 
                return global::com.ms.vjsharp.VJSlibString.getString(10518);
            case 3: 
                return global::com.ms.vjsharp.VJSlibString.getString(10520);
            case 4: 
                return global::com.ms.vjsharp.VJSlibString.getString(10521);
            case 5: 
                return global::com.ms.vjsharp.VJSlibString.getString(10522);
            case 6: 
                return global::com.ms.vjsharp.VJSlibString.getString(10523);
            case 7: 
                return global::com.ms.vjsharp.VJSlibString.getString(10526);
            case 8: 
                return global::com.ms.vjsharp.VJSlibString.getString(10527);
            default: 
                System.String template;
                template = global::com.ms.vjsharp.VJSlibString.getString(10528);
                return template.Replace(global::com.ms.vjsharp.VJSlibConsts.getString(2423), new java.lang.Integer(cmp).ToString());
            }
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        [CompatError(CompatErrorType.CannotUse)]
        public virtual void condense(global::com.ms.util.IIntRangeComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// The loop compares the pair at index with the next one while at least two pairs remain
        /// from index. A next pair starting no later than end + 1 overlaps or touches: if it ends
        /// inside, it is dropped; otherwise the current end and the next start are removed, so the
        /// current pair takes the next end. index stays put after a merge so the widened pair meets
        /// the following one. Example: 1-4, 5-8, 6-7 becomes 1-8, 6-7 and then 1-8.
        /// </summary>
        public virtual void condense() {
            sort();
            int index = 0;
            while (index < __rangeArray.Count - 3) {
                int end = (int) __rangeArray[index + 1];
                int nextStart = (int) __rangeArray[index + 2];
                int nextEnd = (int) __rangeArray[index + 3];
                if (nextStart <= end + 1) {
                    if (nextEnd <= end)
                        __rangeArray.RemoveRange(index + 2, 2); else
                        __rangeArray.RemoveRange(index + 1, 2);
                } else
                    index += 2;
            }
        }
        /// <summary>
        /// indexOf sorts but does not merge, which is enough to find a single value.
        /// </summary>
        public virtual bool contains(int find) {
            return indexOf(find) != -1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual bool contains(int s, int e) {
            if (s > e)
                throw new java.lang.IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10571, new System.Object[]{java.lang.Integer.toString(s), java.lang.Integer.toString(e)}));
            // Condensing first lets a span crossing two touching stored pairs match one merged
            // pair. With 1-5 and 6-9 stored, contains(4, 7) is checked against 1-9 and returns
            // true.
            condense();
            int count;
            count = __rangeArray.Count;
            for (int index = 0; index < count; index += 2) {
                if ((int) __rangeArray[index] <= s && e <= (int) __rangeArray[index + 1])
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Returns a copy with its own list but the same lock key, through the private constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual global::com.ms.util.IntRanges copy() {
            return (global::com.ms.util.IntRanges) MemberwiseClone();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual int[] getRanges() {
            int count = __rangeArray.Count;
            int[] ranges = new int[count];
            for (int index = 0; index < count; index++)
                ranges[index] = (int) __rangeArray[index];
            return ranges;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual int indexOf(int n, int fromRange) {
            if (fromRange < 0)
                throw new java.lang.ArrayIndexOutOfBoundsException();
            sort();
            for (int index = fromRange * 2; index < __rangeArray.Count; index += 2) {
                if (n < (int) __rangeArray[index])
                    return -1;
                if (n <= (int) __rangeArray[index + 1])
                    return index / 2;
            }
            return -1;
        }
        public virtual int indexOf(int find) {
            return indexOf(find, 0);
        }
        [CompatError(CompatErrorType.CannotUse)]
        public virtual global::com.ms.util.IntRanges intersect(global::com.ms.util.IntRanges intRange1, global::com.ms.util.IIntRangeComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Both operands are condensed in place. A two-pointer sweep then takes each overlap as the
        /// later start to the earlier end, and advances whichever pair ends first, since that pair
        /// can meet nothing further. Example: this 1-5, 8-12 and other 3-9 give 3-5 (this advances)
        /// and then 8-9 (other advances). The result is a new unlocked object with its pairs in
        /// ascending order.
        /// </summary>
        public virtual global::com.ms.util.IntRanges intersect(global::com.ms.util.IntRanges intRange1) {
            int thisIndex = 0;
            int otherIndex = 0;
            global::com.ms.util.IntRanges result = new IntRanges();
            condense();
            intRange1.condense();
            int thisCount = __rangeArray.Count;
            int otherCount = intRange1.__rangeArray.Count;
            while (thisIndex < thisCount && otherIndex < otherCount) {
                int thisStart = (int) __rangeArray[thisIndex];
                int thisEnd = (int) __rangeArray[thisIndex + 1];
                int otherStart = (int) intRange1.__rangeArray[otherIndex];
                int otherEnd = (int) intRange1.__rangeArray[otherIndex + 1];
                if (thisEnd < otherStart)
                    thisIndex += 2; else if (otherEnd < thisStart)
                    otherIndex += 2; else if (thisStart < otherStart) {
                    if (thisEnd < otherEnd) {
                        result.addRange(otherStart, thisEnd);
                        thisIndex += 2;
                    } else {
                        result.addRange(otherStart, otherEnd);
                        otherIndex += 2;
                    }
                } else if (thisEnd < otherEnd) {
                    result.addRange(thisStart, thisEnd);
                    thisIndex += 2;
                } else {
                    result.addRange(thisStart, otherEnd);
                    otherIndex += 2;
                }
            }
            return result;
        }
        /// <summary>
        /// Gives the code for the operands swapped: 3 and 5 trade places, as do 6 and 7. The
        /// symmetric codes 1, 2, 4 and 8, and any unknown value, pass through unchanged.
        /// </summary>
        public static int invertComparisonResult(int cmp) {
            switch (cmp) {
            case 3: 
                return 5;
            case 5: 
                return 3;
            case 6: 
                return 7;
            case 7: 
                return 6;
            }
            return cmp;
        }
        public virtual bool isEmpty() {
            return __rangeArray.Count == 0;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual bool @lock(System.Object key) {
            if (key == null)
                throw new java.lang.NullPointerException(global::com.ms.vjsharp.VJSlibString.getString(10531));
            if (__olock == null) {
                __olock = key;
                return true;
            } else
                return false;
        }
        public virtual void parse(System.String str) {
            parse(str, global::com.ms.vjsharp.VJSlibConsts.getString(1977));
        }
        /// <summary>
        /// Removes the inclusive span rs to re from every pair it overlaps and returns whether any
        /// pair was touched. A pair covered from its start is trimmed at the front; if fully
        /// covered it is deleted, and index steps back so the shifted pair is not skipped. A span
        /// strictly inside splits the pair, and a span covering the tail trims the end. Example:
        /// 1-10 minus 4-6 becomes 1-3 and 7-10.
        /// </summary>
        public virtual bool removeRange(int rs, int re) {
            if (rs > re)
                throw new java.lang.IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10574, new System.Object[]{java.lang.Integer.toString(rs), java.lang.Integer.toString(re)}));
            bool removed = false;
            sort();
            for (int index = 0; index < __rangeArray.Count; index += 2) {
                int start = (int) __rangeArray[index];
                int end = (int) __rangeArray[index + 1];
                if (rs <= end && re >= start) {
                    removed = true;
                    if (rs <= start) {
                        if (re < end)
                            __rangeArray[index] = re + 1; else {
                            __rangeArray.RemoveRange(index, 2);
                            index -= 2;
                        }
                    } else if (re < end) {
                        // Inserting re+1 and then rs-1 at the same position leaves start, rs-1,
                        // re+1, end. index then skips the new second pair, which lies wholly after
                        // the span.
                        __rangeArray.Insert(index + 1, re + 1);
                        __rangeArray.Insert(index + 1, rs - 1);
                        index += 2;
                    } else
                        __rangeArray[index + 1] = rs - 1;
                }
            }
            return removed;
        }
        [CompatError(CompatErrorType.CannotUse)]
        public virtual void removeRange(int i, global::com.ms.util.IIntRangeComparator hook) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// The argument is a pair number, not a value: removeRange(0) deletes the first stored
        /// pair.
        /// </summary>
        public virtual void removeRange(int i) {
            removeRanges(i, 1);
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        [CompatError(CompatErrorType.CannotUse)]
        public virtual bool removeRange(int rs, int re, global::com.ms.util.IIntRangeComparator hook) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        [CompatError(CompatErrorType.CannotUse)]
        public virtual void removeRanges(int i, int count, global::com.ms.util.IIntRangeComparator hook) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Removes count pairs starting at pair i, by position in the current stored order, without
        /// sorting. The bound uses pair counts, so i + count may equal size() but not exceed it.
        /// </summary>
        public virtual void removeRanges(int i, int count) {
            if (i + count > __rangeArray.Count / 2)
                throw new java.lang.ArrayIndexOutOfBoundsException(global::com.ms.vjsharp.VJSlibString.getString(10575, new System.Object[]{java.lang.Integer.toString(i)}));
            if (__olock != null)
                throw new java.lang.SecurityException(global::com.ms.vjsharp.VJSlibString.getString(10516));
            __rangeArray.RemoveRange(2 * i, 2 * count);
        }
        /// <summary>
        /// Cuts the single value n out of every pair that contains it. A one-value pair is deleted,
        /// an endpoint is moved inward, and an interior value splits the pair, e.g. 1-5 minus 3
        /// becomes 1-2 and 4-5. Returns whether any pair changed.
        /// </summary>
        public virtual bool removeSingleton(int n) {
            bool removed = false;
            sort();
            for (int index = 0; index < __rangeArray.Count; index += 2) {
                int start = (int) __rangeArray[index];
                int end = (int) __rangeArray[index + 1];
                if (start == end && start == n) {
                    removed = true;
                    __rangeArray.RemoveRange(index, 2);
                    index -= 2;
                } else if (n == start) {
                    removed = true;
                    __rangeArray[index] = n + 1;
                } else if (n == end) {
                    removed = true;
                    __rangeArray[index + 1] = n - 1;
                } else if (n < end && n > start) {
                    removed = true;
                    __rangeArray.Insert(index + 1, n + 1);
                    __rangeArray.Insert(index + 1, n - 1);
                    index += 2;
                }
            }
            return removed;
        }
        [CompatError(CompatErrorType.CannotUse)]
        public virtual bool removeSingleton(int n, global::com.ms.util.IIntRangeComparator hook) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual void setRanges(int[] array) {
            if (__olock != null)
                throw new java.lang.SecurityException(global::com.ms.vjsharp.VJSlibString.getString(10516));
            __rangeArray.Clear();
            for (int index = 0; index < array.Length; index++)
                __rangeArray.Add(array[index]);
        }
        public virtual int size() {
            return __rangeArray.Count / 2;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        [CompatError(CompatErrorType.CannotUse)]
        public virtual void sort(global::com.ms.util.IIntRangeComparator judge) {
            throw new global::com.ms.vjsharp.MethodNotSupportedException(global::com.ms.vjsharp.VJSlibString.getString(10533));
        }
        /// <summary>
        /// Sorts in place by exchange, ordering pairs by start and then by end and moving both
        /// values of a pair together. The cost is quadratic in the pair count, and overlaps and
        /// duplicates are kept.
        /// </summary>
        public virtual void sort() {
            if (__olock != null)
                throw new java.lang.SecurityException(global::com.ms.vjsharp.VJSlibString.getString(10516));

            int count = __rangeArray.Count;

            for (int first = 0; first < count - 2; first += 2) {
                for (int second = first + 2; second < count; second += 2) {
                    int firstStart = (int) __rangeArray[first];
                    int secondStart = (int) __rangeArray[second];
                    if (firstStart > secondStart) {
                        swap(first, second);
                        swap(first + 1, second + 1);
                    } else if (firstStart == secondStart) {
                        int firstEnd = (int) __rangeArray[first + 1];
                        int secondEnd = (int) __rangeArray[second + 1];
                        if (firstEnd > secondEnd) {
                            swap(first, second);
                            swap(first + 1, second + 1);
                        }
                    }
                }
            }
        }
        private void swap(int i, int j) {
            System.Object temp = __rangeArray[i];
            __rangeArray[i] = __rangeArray[j];
            __rangeArray[j] = temp;
        }
        public override System.String ToString() {
            return new java.lang.StringBuffer().append(appendToStringBuffer(new java.lang.StringBuffer(global::com.ms.vjsharp.VJSlibConsts.getString(1973)))).append(global::com.ms.vjsharp.VJSlibConsts.getString(1974)).ToString();
        }
        /// <summary>
        /// Writes every pair but the last followed by separator constant 257, then the last pair
        /// with no separator. A pair whose start equals its end prints as one number; other pairs
        /// print as start, constant 1976, end. An empty list skips both steps and yields an empty
        /// string, and pairs appear in stored order.
        /// </summary>
        private System.String __toString() {
            java.lang.StringBuffer builder;
            builder = new java.lang.StringBuffer();
            int index = 0;
            for (; index < __rangeArray.Count - 2; index += 2)
                if (((int) __rangeArray[index]).Equals((int) __rangeArray[index + 1]))
                    builder.append(new java.lang.StringBuffer().append(__rangeArray[index]).append(global::com.ms.vjsharp.VJSlibConsts.getString(257)).ToString()); else
                    builder.append(new java.lang.StringBuffer().append(__rangeArray[index]).append(global::com.ms.vjsharp.VJSlibConsts.getString(1976)).append(__rangeArray[index + 1]).append(global::com.ms.vjsharp.VJSlibConsts.getString(257)).ToString());
            if (index < __rangeArray.Count)
                if (((int) __rangeArray[index]).Equals((int) __rangeArray[index + 1]))
                    builder.append(__rangeArray[index]); else
                    builder.append(new java.lang.StringBuffer().append(__rangeArray[index]).append(global::com.ms.vjsharp.VJSlibConsts.getString(1976)).append(__rangeArray[index + 1]).ToString());
            return builder.ToString();
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        public virtual bool unlock(System.Object key) {
            if (key == null)
                throw new java.lang.NullPointerException(global::com.ms.vjsharp.VJSlibString.getString(10531));
            if (__olock == key) {
                __olock = null;
                return true;
            } else
                return false;
        }
    }
}
