/*
 * Maps numbers to strings by ranges, using two parallel arrays that hold the lower limits and the
 * string for each. Instances are filled either from a pattern parsed by __applyPattern or from
 * arrays given directly, which are stored by reference. __format picks the string of the last
 * limit not above the number, and parse does the reverse lookup by matching a string's text.
 * toPattern rebuilds a pattern from the arrays. nextDouble and previousDouble step a limit to the
 * adjacent double, so a strict bound can be stored as an inclusive one.
 */
using System;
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
public class ChoiceFormat : NumberFormat
{

/// <summary>
/// __limits[i] is the smallest value that selects __strings[i]; the two arrays are always read at
/// the same indexes.
/// </summary>
private double[] __limits;
private String[] __strings;

public virtual void  applyPattern(String newPattern)
{
this.__applyPattern(newPattern);
}

public ChoiceFormat(String newPattern)
{


this.__applyPattern(newPattern);
}

public ChoiceFormat(double[] limits, String[] strings)
{
this.__limits = limits;
this.__strings = strings;
}

/// <summary>
/// The copy shares the same limit and string arrays as the original, so a change made through one
/// shows in the other.
/// </summary>
public override Object MemberwiseClone()
{
ChoiceFormat copy = (ChoiceFormat) base.MemberwiseClone();

copy.__limits = this.__limits;

copy.__strings = this.__strings;

return copy;
}

public override  bool Equals(Object obj)
{

if (!(obj is ChoiceFormat))
return false;

ChoiceFormat rhs = (ChoiceFormat) obj;

// Lengths are checked first so the loop below only runs over arrays of equal size.
if (rhs.__limits.Length != __limits.Length || rhs.__strings.Length != __strings.Length)
return false;

for (int i = 0; i < __limits.Length; i++)
if (rhs.__limits[i] != __limits[i] || !StringImpl.equals(rhs.__strings[i],__strings[i]))
return false;

return true;
}

/// <summary>
/// The long is widened to double and formatted by the same range lookup.
/// </summary>
public override StringBuffer format(long num, StringBuffer appendBuf, FieldPosition pos)
{
return this.__format(num,appendBuf,pos);
}

public override StringBuffer format(double num, StringBuffer appendBuf, FieldPosition pos)
{
return this.__format(num,appendBuf,pos);
}

public virtual Object[] getFormats()
{
// Returns the stored array itself, not a copy.
return this.__strings;
}

public virtual double[] getLimits()
{
return this.__limits;
}

public override  int GetHashCode()
{
return (base.GetHashCode() + ArrayImpl.hashCode(__limits) + ArrayImpl.hashCode(__strings) );
}

[JavaFlags(25)]
public static  double nextDouble(double d)
{
if (java.lang.Double.isNaN(d))
return d;
else
return nextDouble(d, true);
}

public static  double nextDouble(double dblNum, bool next)
{
if (java.lang.Double.isNaN(dblNum))
return dblNum;

// delta starts at the smallest positive double and doubles until adding it changes the value. For
// 1.0 the tie at 2^-53 rounds back to 1.0, so the loop stops at 2^-52 and returns 1.0 + 2^-52.
double delta = java.lang.Double.MIN_VALUE;
double res = dblNum;

if (next)
{
// Infinities are handled up front, since adding a finite delta would never change them.
if (dblNum == -(java.lang.Double.POSITIVE_INFINITY))
return -(java.lang.Double.MAX_VALUE);
else if (dblNum == java.lang.Double.POSITIVE_INFINITY)
return java.lang.Double.POSITIVE_INFINITY;

while (res == dblNum)
{
res = dblNum + delta;
delta *= 2;
}

return res;
}
else
{
if (dblNum == -(java.lang.Double.POSITIVE_INFINITY))
return -(java.lang.Double.POSITIVE_INFINITY);
else if (dblNum == java.lang.Double.POSITIVE_INFINITY)
return java.lang.Double.MAX_VALUE;

while (res == dblNum)
{
res = dblNum - delta;
delta *= 2;
}

return res;
}
}

public override Number parse(String sourceStr, ParsePosition pos)
{
// Strings are tried in array order, and the first one found at the parse index wins; its limit is
// returned and the index is moved past it. With no match, NaN is returned and pos is left
// unchanged.
for (int i = 0, index = pos.getIndex(); i < __strings.Length; i++)
{

if (StringImpl.startsWith(sourceStr,__strings[i],index))
{
pos.setIndex(pos.getIndex() + StringImpl.length(__strings[i]));

return new java.lang.Double(__limits[i]);
}
}

return new java.lang.Double(java.lang.Double.NaN);


}

[JavaFlags(25)]
public static  double previousDouble(double d)
{
return nextDouble(d, false);
}

public virtual void  setChoices(double[] limits, String[] strings)
{
this.__setChoices(limits,strings);
}

public virtual String toPattern()
{

String tempStr = VJSlibConsts.getString(1952);
String separator = VJSlibConsts.getString(1952);



for (int i = 0; i < __limits.Length; i++)
{


// A limit one step above a whole number, as __applyPattern stores for a strict bound, is written
// back as that whole number with resource 2275 after it. Other limits are written as they are,
// with resource 2276. For example, 1 + 2^-52 is written as 1.0.
if (__limits[i] == java.lang.Double.NEGATIVE_INFINITY || (__limits[i] != 0 &&
previousDouble(__limits[i]) == java.lang.Math.round(__limits[i])))
tempStr = new StringBuffer().append(tempStr).append(separator).append(previousDouble(__limits[i])).append(VJSlibConsts.getString(2275)).append(__strings[i]).ToString();
else
tempStr = new StringBuffer().append(tempStr).append(separator).append(__limits[i]).append(VJSlibConsts.getString(2276)).append(__strings[i]).ToString();

// The first entry is preceded by the same resource text as the start value; every later entry is
// preceded by resource 2277.
separator = VJSlibConsts.getString(2277);
}

return tempStr;
}

[JavaFlags(18)]
private  void  __applyPattern(String pat)
{

// Each token of the pattern, split by the resource-499 delimiters, becomes one limit and one
// string.
StringTokenizer tokenizer = new StringTokenizer(pat,VJSlibConsts.getString(499));

// A single token that contains neither resource-500 nor resource-501 text gives empty arrays, and
// formatting then appends nothing.
if (tokenizer.countTokens() < 2 && StringImpl.indexOf(pat,VJSlibConsts.getString(500)) < 0 && StringImpl.indexOf(pat,VJSlibConsts.getString(501)) < 0)
{
this.__limits = new double[0];
this.__strings = new String[0];
}
else
{
this.__limits = new double[tokenizer.countTokens()];
this.__strings = new String[this.__limits.Length];

for (int i = 0; i < this.__limits.Length; i++)
{

String item = StringImpl.trim(tokenizer.nextToken());
// A token must hold exactly one of three delimiter kinds. A second kind anywhere in the token
// throws IllegalArgumentException, and so does a further marker after the first, or a token with
// no delimiter.
int delim_loc = -1;

int less_than = StringImpl.indexOf(item,VJSlibConsts.getString(502));
if (less_than >= 0)
{
if (StringImpl.indexOf(item,VJSlibConsts.getString(503),less_than + 1) >= 0)
throw new IllegalArgumentException(VJSlibString.getString(10508));

delim_loc = less_than;
}

int less_than_or_equal = StringImpl.indexOf(item,VJSlibConsts.getString(504));
if (less_than_or_equal >= 0)
{
if (StringImpl.indexOf(item,VJSlibConsts.getString(505),less_than_or_equal + 1) >= 0 || delim_loc >= 0)
throw new IllegalArgumentException(VJSlibString.getString(10508));

if (delim_loc < 0)
delim_loc = less_than_or_equal;
}

int equals = StringImpl.indexOf(item,VJSlibConsts.getString(506));
if (equals >= 0)
{
if (StringImpl.indexOf(item,VJSlibConsts.getString(507),equals + 1) >= 0 || delim_loc >= 0)
throw new IllegalArgumentException(VJSlibString.getString(10508));

if (delim_loc < 0)
delim_loc = equals;
}


if (delim_loc < 0)
throw new IllegalArgumentException(VJSlibString.getString(10508));

// The text before the delimiter becomes the limit, and the text after it becomes the string.
this.__limits[i] = (java.lang.Double.valueOf(StringImpl.substring(item,0,delim_loc))).doubleValue();

// The delimiter found as less_than makes the bound strict by moving the limit to the next double.
// A limit text of 1 therefore stores 1 + 2^-52, and the value 1 itself falls to the previous
// choice.
if (less_than >= 0)
this.__limits[i] = nextDouble(this.__limits[i]);

this.__strings[i] = StringImpl.substring(item,delim_loc + 1);
}
}
}

[JavaFlags(18)]
private  void  __setChoices(double[] limits, String[] strings)
{
this.__limits = limits;
this.__strings = strings;
}

[JavaFlags(18)]
private  StringBuffer  __format(double num, StringBuffer buffer, FieldPosition pos)
{

// A null or empty limit array leaves the buffer unchanged.
if (this.__limits == null || __limits.Length == 0)
return buffer;

int index;
// Stops at the first limit above num, assuming the limits ascend, then steps back one. With limits
// {0, 1, 2}, 1.5 stops at index 2 and picks string 1, and 5 runs to 3 and picks string 2. -3 stops
// at 0 and stays there, picking string 0, as does NaN, since every comparison with it is false.
for (index = 0; index < __limits.Length && num >= __limits[index]; ++index);

if (index > 0)
index -= 1;

buffer.append(__strings[index]);

return buffer;
}


}
}
