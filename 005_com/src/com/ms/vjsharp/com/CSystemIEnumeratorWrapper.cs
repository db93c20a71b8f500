/*
 * Adapts a Java-side IEnumVariant into a .NET IEnumerator. Each MoveNext fetches one Variant into
 * a single-slot array, and Current converts it. Reset forwards to the wrapped enumerator, and
 * Clone wraps a clone of it.
 */
using System;

namespace com.ms.vjsharp.com
{
    [global::com.ms.vjsharp.cor.JavaFlags(0x1022)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("2;System/Collections/IEnumerator;System/ICloneable;")]
    class CSystemIEnumeratorWrapper : System.Collections.IEnumerator, System.ICloneable
    {
        [global::com.ms.vjsharp.cor.JavaFlags(0x1002)]
        internal global::com.ms.com.IEnumVariant @obj;
        [global::com.ms.vjsharp.cor.JavaFlags(0x1002)]
        internal global::com.ms.com.Variant[] curVar;
        public CSystemIEnumeratorWrapper(global::com.ms.com.IEnumVariant @obj) : base()
        {
            this.curVar = new global::com.ms.com.Variant[ 1];
            this.@obj = @obj;
        }
        public virtual System.Object Clone()
        {
            // Wraps a clone of the IEnumVariant, so the clone keeps its own position.
            return new global::com.ms.vjsharp.com.CSystemIEnumeratorWrapper(@obj.Clone());
        }
        public virtual bool MoveNext()
        {
            try
            {
                // Cleared first so that a call fetching nothing leaves Current converting null
                // rather than the previous element.
                curVar[0] = null;
                int[] tmp = new int[ 1];
                @obj.Next(1, curVar, tmp);
                // True only when the fetched count is nonzero, so an exhausted enumerator ends the
                // loop.
                return (tmp[0] != 0) ? true : false;
            }
            catch (global::com.ms.com.ComSuccessException ex)
            {
                // A success-code exception counts as a fetch only when its HRESULT is 0; any other
                // value, such as the 1 used by the constructors without an hr, ends enumeration.
                return (ex.getHResult() == 0) ? true : false;
            }
        }
        public virtual void Reset()
        {
            @obj.Reset();
        }
        public virtual System.Object get_Current()
        {
            // Converts on every read, so each access to Current performs a fresh conversion of the
            // same Variant.
            return global::com.ms.vjsharp.com.COMMarshaller.toSystemObject(curVar[0]);
        }
        System.Object System.Collections.IEnumerator.Current
        {
            get { return get_Current(); }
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
    }
}
