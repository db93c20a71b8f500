/*
 * Presents a .NET IEnumerator to Java code as an IEnumVariant, converting each element to a
 * Variant as it is fetched. Next, Skip and Reset advance or rewind the one underlying enumerator,
 * and Clone tries to copy its position. getNETCallableWrapper hands out a single cached wrapper
 * for exposing this object back to .NET.
 */
using System;
using System.ComponentModel;

namespace com.ms.vjsharp.com
{
    [global::com.ms.vjsharp.cor.JavaFlags(0x1022)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;com/ms/com/IEnumVariant;com/ms/vjsharp/com/ICOMAccessable;")]
    public class CIEnumVariantWrapper : global::com.ms.com.IEnumVariant, global::com.ms.vjsharp.com.ICOMAccessable
    {
        [global::com.ms.vjsharp.cor.JavaFlags(0x1002)]
        internal System.Collections.IEnumerator @obj;
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8082)]
        private System.Object _ncw_obj;
        public CIEnumVariantWrapper(System.Collections.IEnumerator @obj) : base()
        {
            this.@obj = @obj;
        }
        public virtual global::com.ms.com.IEnumVariant Clone()
        {
            System.Collections.IEnumerator e = @obj;
            // Only a cloneable enumerator gets an independent position; otherwise the new wrapper
            // shares the same enumerator, so advancing one advances the other.
            if (@obj is System.ICloneable)
            {
                e = (System.Collections.IEnumerator)((System.ICloneable)@obj).Clone();
            }
            return new global::com.ms.vjsharp.com.CIEnumVariantWrapper(e);
        }
        public virtual void Next(int celt, global::com.ms.com.Variant[] rgvar, int[] pceltFetched)
        {
            int i;
            // Stops after celt elements or when the enumerator runs out; e.g. celt 3 with two
            // items left fills rgvar[0] and rgvar[1] and stores 2. A negative celt never equals i,
            // so every remaining item is read, and rgvar must be long enough for all of them.
            for (i = 0; (i != celt) && (@obj.MoveNext()); i++)
            {
                rgvar[i] = global::com.ms.vjsharp.com.COMMarshaller.toJavaVariant(@obj.Current);
            }
            pceltFetched[0] = i;
        }
        public virtual void Reset()
        {
            @obj.Reset();
        }
        public virtual void Skip(int celt)
        {
            int i;
            // Same bound as Next, but the elements are discarded and the number skipped is not
            // reported.
            for (i = 0; (i != celt) && (@obj.MoveNext()); i++)
            {
            }
        }
        public virtual System.Collections.IEnumerator getSystemIEnumerator()
        {
            return @obj;
        }
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(0x408005)]
        public virtual System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        [global::com.ms.vjsharp.cor.JavaFlags(0x408001)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [global::com.ms.vjsharp.cor.JavaFlags(0x8001)]
        public virtual System.Object getNETCallableWrapper()
        {
            // Created on first request and reused afterwards.
            if (_ncw_obj == null)
            {
                _ncw_obj = new global::com.ms.vjsharp.com.CIEnumVariantWrapper_NCW(this);
            }
            return _ncw_obj;
        }
    }
}
