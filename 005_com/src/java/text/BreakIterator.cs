/*
 * Declares the abstract boundary-iterator API and static factories that return a
 * SimpleTextBoundary built for a locale and one of four kind codes. Each no-argument factory
 * passes the default locale to its locale-taking overload. setText(String) wraps the string in a
 * StringCharacterIterator and hands it to the abstract setText, so subclasses implement only the
 * CharacterIterator form.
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
public abstract class BreakIterator : ICloneable, java.io.Serializable
{
/// <summary>
/// Explicit ICloneable implementation that returns a shallow copy through MemberwiseClone.
/// </summary>
object ICloneable.Clone()
{
return MemberwiseClone();
}

[EditorBrowsable(EditorBrowsableState.Never)]
[JavaFlags(0x800a)]
private static java.lang.Class csm;

[JavaFlags(0x101a)]
internal const int CHAR_INSTANCE = 0;

[JavaFlags(0x101a)]
internal const int WORD_INSTANCE = 1;

[JavaFlags(0x101a)]
internal const int SENTENCE_INSTANCE = 2;

[JavaFlags(0x101a)]
internal const int LINE_INSTANCE = 4;

/// <summary>
/// Returned by the navigation methods when no further boundary exists.
/// </summary>
public const int DONE = -1;

public abstract int current();

public abstract int first();

public abstract int following(int pos);

public abstract CharacterIterator  getText();

public abstract int last();

public abstract int next();

public abstract int next(int n);

public abstract int previous();

public abstract void  setText(CharacterIterator newText);

[JavaFlags(4)]
public BreakIterator()
{
}

/// <summary>
/// Both the synchronized attribute and the lock on the type serialize callers.
/// </summary>
[MethodImpl(MethodImplOptions.Synchronized) ]
public static java.util.Locale[]  getAvailableLocales()
{
lock(typeof(BreakIterator))
{

return  FormatInfo.__getAvailableLCs(true);
}
}

public static BreakIterator  getCharacterInstance()
{
return  getCharacterInstance(java.util.Locale.getDefault());
}

public static BreakIterator  getCharacterInstance(java.util.Locale loc)
{
// A new iterator is built on every call; no instance is cached or shared between callers.
return  new SimpleTextBoundary(loc,CHAR_INSTANCE);
}

public static BreakIterator  getLineInstance()
{
return  getLineInstance(java.util.Locale.getDefault());
}

public static BreakIterator  getLineInstance(java.util.Locale loc)
{
return  new SimpleTextBoundary(loc,LINE_INSTANCE);
}

public static BreakIterator  getSentenceInstance()
{
return  getSentenceInstance(java.util.Locale.getDefault());
}

public static BreakIterator  getSentenceInstance(java.util.Locale loc)
{
return  new SimpleTextBoundary(loc,SENTENCE_INSTANCE);
}

public static BreakIterator  getWordInstance()
{
return  getWordInstance(java.util.Locale.getDefault());
}

public static BreakIterator  getWordInstance(java.util.Locale loc)
{
return  new SimpleTextBoundary(loc,WORD_INSTANCE);
}

/// <summary>
/// Not abstract, so subclasses inherit this conversion and override only
/// setText(CharacterIterator).
/// </summary>
public virtual void  setText(String newText)
{
setText(new StringCharacterIterator(newText));
}

[JavaFlags(4227073)]
public override String ToString()
{
return  ObjectImpl.jloToString( this);
}

}
}
