/*
 * Holds the strength and decomposition settings shared by collators and leaves comparison and key
 * creation to subclasses. Both setters check the range of their value, store it, then call the
 * __setCompareOptions hook so a subclass can rebuild its compare settings; the hook does nothing
 * here. getInstance returns a new RuleBasedCollator for the given locale, or for the default
 * locale.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Security;
using System.Security.Permissions;
using java.lang;
using java.io;
using java.util;
using java.text;
using com.ms.dll;
using System.Xml.Schema;
using System.Xml.Serialization;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.math;
using com.ms.vjsharp.io;
using com.ms.vjsharp.util;
using com.ms.vjsharp.text;
using com.ms.vjsharp.awt;
using com.ms.vjsharp.net;
using com.ms.win32;
using cor = com.ms.vjsharp.cor;
using WS = com.ms.wfc.ws;
using DHTML = com.ms.wfc.html;
using IE = com.ms.wfc.internet;

namespace java.text
{
[Serializable]
[JavaInterfaces(@"2;System/ICloneable;java/io/Serializable;")]
public abstract class Collator : ICloneable, java.io.Serializable
{
[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(0x800a)]
private static java.lang.Class csn;

public const int NO_DECOMPOSITION = 0;

public const int CANONICAL_DECOMPOSITION = 1;

public const int FULL_DECOMPOSITION = 2;

public const int PRIMARY = 0;

public const int SECONDARY = 1;

public const int TERTIARY = 2;

public const int IDENTICAL = 3;

/// <summary>
/// Start as TERTIARY and CANONICAL_DECOMPOSITION, set by the constructor.
/// </summary>
private int __strength;
private int __decomposition;

public abstract int compare(String source, String target);

public abstract CollationKey  getCollationKey(String source);

public abstract override int GetHashCode();

[JavaFlags(4)]
public Collator()
{

__strength = TERTIARY;
__decomposition = CANONICAL_DECOMPOSITION;
}

object ICloneable.Clone()
{
return MemberwiseClone();
}

public virtual Object MemberwiseClone()
{
// Makes a shallow copy of this instance, so the locale of the original is carried over.
Collator copy = (Collator) base.MemberwiseClone();

// These assignments repeat values the shallow copy already holds.
copy.__strength = this.__strength;
copy.__decomposition = this.__decomposition;

return copy;
}

public override  bool Equals(Object obj)
{

if (obj == null || !(obj is Collator))
return false;

// Only a Collator reaches the cast.
Collator c = (Collator) obj;

// Only decomposition and strength are compared here, so two collators with equal settings are
// equal whatever their subclass.
return !(c.__decomposition != this.__decomposition || c.__strength != this.__strength) ;
}

public virtual  bool equals(String source, String target)
{
// Reduces to compare returning 0.
return !(this.compare(source,target) != 0) ;
}

/// <summary>
/// On a static method, Synchronized locks the type object, so the inner lock on typeof(Collator)
/// re-enters a monitor already held.
/// </summary>
[MethodImpl(MethodImplOptions.Synchronized) ]
public static java.util.Locale[]  getAvailableLocales()
{
lock(typeof(Collator))
{

return  FormatInfo.__getAvailableLCs(true);
}
}

[MethodImpl(MethodImplOptions.Synchronized) ]
public virtual int getDecomposition()
{
return this.__decomposition;
}

[MethodImpl(MethodImplOptions.Synchronized) ]
public static Collator  getInstance()
{
lock(typeof(Collator))
{

// Calling the other overload while holding the type lock works because a monitor is reentrant for
// the thread that holds it.
return  getInstance(java.util.Locale.getDefault());
}
}

[MethodImpl(MethodImplOptions.Synchronized) ]
public static Collator  getInstance(java.util.Locale loc)
{
lock(typeof(Collator))
{

return new RuleBasedCollator(loc);
}
}

[MethodImpl(MethodImplOptions.Synchronized) ]
public virtual int getStrength()
{
return this.__strength;
}

[MethodImpl(MethodImplOptions.Synchronized) ]
public virtual void  setDecomposition(int mode)
{

// Accepts 0 to 2; anything else throws before the field changes.
if (mode < NO_DECOMPOSITION || mode > FULL_DECOMPOSITION)
throw new IllegalArgumentException();

this.__decomposition = mode;
__setCompareOptions();
}

[MethodImpl(MethodImplOptions.Synchronized) ]
public virtual void  setStrength(int strength)
{

// Accepts PRIMARY 0 through IDENTICAL 3; anything else throws before the field changes.
if (strength < PRIMARY || strength > IDENTICAL)
throw new IllegalArgumentException();

this.__strength = strength;
__setCompareOptions();
}

/// <summary>
/// Empty hook, called after each setter stores a new value; subclasses override it to apply the
/// settings.
/// </summary>
[JavaFlags(4098)]
internal virtual void  __setCompareOptions()
{
}

[JavaFlags(4227073)]
public override String ToString()
{
return  ObjectImpl.jloToString( this);
}

}

}
