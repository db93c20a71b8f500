/*
 * Converts values between the COM layer's Java-side types (signed byte arrays, Variant, SafeArray,
 * _Guid, IUnknown wrappers) and .NET interop types (unsigned arrays, DateTime, decimal,
 * CurrencyWrapper, DispatchWrapper, UnknownWrapper, COMException). Scalars and arrays are handled
 * by small element-by-element copies. Variant and SafeArray values are dispatched on their
 * VARTYPE: the low twelve bits pick the base type, and the 0x2000 and 0x4000 bits mark arrays and
 * by-reference values. toJavaVariant and toJavaSafeArray look up the innermost .NET element type
 * in the parallel __saTypes and __vtTypes tables. toSystemObject and toSystemArray recurse through
 * nested arrays, variants and wrapper objects. The toJava...Array overloads that take a
 * destination array fill it in place and stop at the shorter of the two lengths.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using com.ms.vjsharp.cor;
using com.ms.com.JCW;
using com.ms.com;
using Guid = System.Guid;

namespace com.ms.vjsharp.com {
[EditorBrowsable(EditorBrowsableState.Never), PermissionSet(SecurityAction.LinkDemand, Name="FullTrust"), PermissionSet(SecurityAction.InheritanceDemand, Name="FullTrust")]
public sealed class COMMarshaller
{

private COMMarshaller()
{
}

/// <summary>
/// Managed element types recognised by toJavaVariant and toJavaSafeArray. Position i pairs with
/// __vtTypes[i], so both arrays must keep the same length and order. Lookup is by exact Type
/// equality and the first hit wins, so unlisted types such as char do not match.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static readonly Type[] __saTypes = 
{
	typeof(bool), 
	typeof(sbyte), 
	typeof(byte), 
	typeof(short), 
	typeof(ushort), 
	typeof(int), 
	typeof(uint), 
	typeof(long), 
	typeof(ulong), 
	typeof(float), 
	typeof(double), 
	typeof(DateTime), 
	typeof(decimal), 
	typeof(string), 
	typeof(Object)
};

/// <summary>
/// COM VARTYPE codes matching __saTypes by index. For example, bool maps to 11 (VT_BOOL), both
/// sbyte and byte map to 17 (VT_UI1), string maps to 8 (VT_BSTR), and Object maps to 12
/// (VT_VARIANT).
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public static readonly int[] __vtTypes = 
{
	11, 
	17, 
	17, 
	2, 
	2, 
	3, 
	3, 
	5, 
	5, 
	4, 
	5, 
	7, 
	6, 
	8, 
	12
};

/// <summary>
/// Strips every array level, so int[][] gives int and int[,] gives int. A null or non-array type
/// comes back unchanged.
/// </summary>
private static Type GetElementType(Type tgtType)
{
	if (tgtType != null && tgtType.IsArray)
	{
		return GetElementType(tgtType.GetElementType());
	}

	return tgtType;
}

/// <summary>
/// Reinterprets each signed byte as unsigned in a new array of the same length, so -1 becomes 255.
/// Null gives null.
/// </summary>
public static byte[] toSystemUByteArray(sbyte[] byteValue)
{
	if (byteValue == null)
		return null;

	byte[] backing_array = new byte[byteValue.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = (byte)byteValue[i];
	}
	return backing_array;
}

/// <summary>
/// Copies len bytes starting at byteValue[off] into a new array of length len. off + len must not
/// exceed byteValue.Length, or the indexing throws.
/// </summary>
public static byte[] toSystemUByteArrayWithOff(sbyte[] byteValue, int off, int len)
{
	if (byteValue == null)
		return null;

	byte[] backing_array = new byte[len];
	int j = off;
	for (int i = 0; i < len; i++)
	{
		backing_array[i] = (byte)byteValue[j];
		j++;
	}
	return backing_array;
}

/// <summary>
/// Fills the caller's _retBA in place and returns it. If either array is null or the lengths
/// differ, _retBA is returned untouched.
/// </summary>
public static byte[] toSystemUByteArray(sbyte[] byteValue, byte[] _retBA)
{
	if (byteValue == null || _retBA == null)
		return _retBA;
	if (byteValue.Length != _retBA.Length)
		return _retBA;

	for (int i = 0; i < _retBA.Length; i++)
	{
		_retBA[i] = (byte)byteValue[i];
	}
	return _retBA;
}

/// <summary>
/// Inverse of toSystemUByteArray: each byte is reinterpreted as signed, so 200 becomes -56.
/// </summary>
public static sbyte[] toSystemSByteArray(byte[] sbyteValue)
{
	if (sbyteValue == null)
		return null;

	sbyte[] backing_array = new sbyte[sbyteValue.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = (sbyte)sbyteValue[i];
	}
	return backing_array;
}

/// <summary>
/// Writes into the existing byteArray and returns it. Only the shorter length is copied, so with 3
/// source bytes and a 5-element target the last two target elements keep their old values.
/// </summary>
public static sbyte[] toJavaByteArray(byte[] ubyteArray, sbyte[] byteArray)
{
	if (ubyteArray != null && byteArray != null)
	{
		int len = ((byteArray.Length >= ubyteArray.Length) ? ubyteArray.Length : byteArray.Length);

		for (int i = 0; i < len; i++)
		{
			byteArray[i] = (sbyte)ubyteArray[i];
		}
	}
	return byteArray;
}

/// <summary>
/// Bit-preserving cast per element, so -1 becomes 65535.
/// </summary>
public static ushort[] toSystemUInt16Array(short[] javaArray)
{
	if (javaArray == null)
		return null;

	ushort[] backing_array = new ushort[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = (ushort)javaArray[i];
	}
	return backing_array;
}

/// <summary>
/// Overwrites the leading elements of the caller's array and stops at the shorter length. Null on
/// either side does nothing.
/// </summary>
public static void toJavaShortArray(ushort[] sysArray, short[] javaArray)
{
	if (sysArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysArray.Length) ? sysArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = (short)sysArray[i];
	}
}

/// <summary>
/// The same 32-bit reinterpretation, so -1 becomes 4294967295.
/// </summary>
public static uint[] toSystemUInt32Array(int[] javaArray)
{
	if (javaArray == null)
		return null;

	uint[] backing_array = new uint[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = (uint)javaArray[i];
	}
	return backing_array;
}

public static void toJavaIntArray(uint[] sysArray, int[] javaArray)
{
	if (sysArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysArray.Length) ? sysArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = (int)sysArray[i];
	}
}

/// <summary>
/// The same 64-bit reinterpretation, so -1 becomes ulong.MaxValue.
/// </summary>
public static ulong[] toSystemUInt64Array(long[] javaArray)
{
	if (javaArray == null)
		return null;

	ulong[] backing_array = new ulong[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = (ulong)javaArray[i];
	}
	return backing_array;
}

public static void toJavaLongArray(ulong[] sysArray, long[] javaArray)
{
	if (sysArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysArray.Length) ? sysArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = (long)sysArray[i];
	}
}

public static string toSystemString(String jlstrValue)
{
	return (string)jlstrValue;
}

public static String toJavaString(string sstrValue)
{
	return (String)sstrValue;
}

/// <summary>
/// Used when the value is only known as Object; the conversion is left to genCastToString.
/// </summary>
public static String toJavaString(Object sstrValue)
{
	return global::com.ms.vjsharp.lang.au.genCastToString(sstrValue);
}

public static void toJavaStringArray(string[] sstrArray, String[] _jlsArray)
{
	if (sstrArray == null || _jlsArray == null)
		return;

	int len = ((_jlsArray.Length >= sstrArray.Length) ? sstrArray.Length : _jlsArray.Length);

	for (int i = 0; i < len; i++)
	{
		_jlsArray[i] = (String)sstrArray[i];
	}
}

public static double toSystemDouble(double dblValue)
{
	return dblValue;
}

public static double toJavaDouble(double dblValue)
{
	return dblValue;
}

/// <summary>
/// double needs no conversion. The same array instance is returned, so writes through either side
/// are seen by both.
/// </summary>
public static double[] toSystemDoubleArray(double[] dblArray)
{
	if (dblArray == null)
		return null;

	return dblArray;
}

public static double[] toJavaDoubleArray(double[] dblArray)
{
	if (dblArray == null)
		return null;

	return dblArray;
}

/// <summary>
/// Treats the long as an OLE Automation currency value scaled by 10,000, so 12345 becomes 1.2345m.
/// </summary>
public static decimal toSystemDecimal(long longValue)
{
	return decimal.FromOACurrency(longValue);
}

public static decimal[] toSystemDecimalArray(long[] javaArray)
{
	if (javaArray == null)
		return null;

	decimal[] backing_array = new decimal[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = toSystemDecimal(javaArray[i]);
	}
	return backing_array;
}

/// <summary>
/// Unwraps the decimal held in the wrapper. A null wrapper throws NullReferenceException.
/// </summary>
public static long toJavaLong(CurrencyWrapper currencyWrapper)
{
	return toJavaLong(currencyWrapper.WrappedObject);
}

/// <summary>
/// Inverse of toSystemDecimal: 1.2345m gives 12345. decimal.ToOACurrency throws OverflowException
/// outside the currency range.
/// </summary>
public static long toJavaLong(decimal decimalValue)
{
	return decimal.ToOACurrency(decimalValue);
}

public static void toJavaLongArray(decimal[] sysArray, long[] javaArray)
{
	if (sysArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysArray.Length) ? sysArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = toJavaLong(sysArray[i]);
	}
}

/// <summary>
/// Decodes the OLE Automation double: whole days plus a time-of-day fraction, so adding 0.5 moves
/// the result by 12 hours.
/// </summary>
public static DateTime toSystemDateTime(double doubleValue)
{
	return DateTime.FromOADate(doubleValue);
}

public static DateTime[] toSystemDateTimeArray(double[] javaArray)
{
	if (javaArray == null)
		return null;

	DateTime[] backing_array = new DateTime[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = toSystemDateTime(javaArray[i]);
	}
	return backing_array;
}

public static double toJavaDouble(DateTime dateTimeValue)
{
	return dateTimeValue.ToOADate();
}

public static void toJavaDoubleArray(DateTime[] sysArray, double[] javaArray)
{
	if (sysArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysArray.Length) ? sysArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = toJavaDouble(sysArray[i]);
	}
}

public static float toSystemFloat(float floatValue)
{
	return floatValue;
}

public static float toJavaFloat(float floatValue)
{
	return floatValue;
}

public static float[] toSystemFloatArray(float[] floatArray)
{
	if (floatArray == null)
		return null;

	return floatArray;
}

public static float[] toJavaFloatArray(float[] floatArray)
{
	if (floatArray == null)
		return null;

	return floatArray;
}

/// <summary>
/// A null _Guid maps to Guid.Empty rather than throwing.
/// </summary>
public static Guid toSystemGUID(_Guid javaGuid)
{
	if (javaGuid == null)
		return Guid.Empty;

	return javaGuid.getSysGuid();
}

public static _Guid toJavaGUID(Guid sysGuid)
{
	_Guid gobj_ = new _Guid();
	toJavaGUID(sysGuid, gobj_);
	return gobj_;
}

/// <summary>
/// Mutates the given _Guid. A null javaGuid throws NullReferenceException.
/// </summary>
public static void toJavaGUID(Guid sysGuid, _Guid javaGuid)
{
	javaGuid.setSysGuid(sysGuid);
}

/// <summary>
/// Null elements become Guid.Empty through toSystemGUID, so the result always has the source's
/// length.
/// </summary>
public static Guid[] toSystemGUIDArray(_Guid[] javaGuidArray)
{
	if (javaGuidArray == null)
		return null;

	Guid[] backing_array = new Guid[javaGuidArray.Length];
	for (int i = 0; i < javaGuidArray.Length; i++)
	{
		backing_array[i] = toSystemGUID(javaGuidArray[i]);
	}
	return backing_array;
}

public static _Guid[] toJavaGUIDArray(Guid[] sysGuidArray)
{
	if (sysGuidArray == null)
		return null;

	_Guid[] backing_array = new _Guid[sysGuidArray.Length];
	for (int i = 0; i < sysGuidArray.Length; i++)
	{
		backing_array[i] = toJavaGUID(sysGuidArray[i]);
	}
	return backing_array;
}

/// <summary>
/// True when the VT_ARRAY bit (0x2000) is set in the VARTYPE.
/// </summary>
private static bool __isArray(short _varType)
{
	return (_varType & 8192) != 0;
}

/// <summary>
/// True when the VT_BYREF bit (0x4000) is set in the VARTYPE.
/// </summary>
private static bool __isVariantByRef(short _varType)
{
	return (_varType & 16384) != 0;
}

/// <summary>
/// When the caller passes an existing .NET array, the variant's array value is copied into it
/// element by element and that array object is kept. Otherwise sysObj is replaced by a newly
/// converted object. The loop runs over the target's length, so a shorter source throws, and any
/// exception in the array branch is rethrown as ComFailException with its message.
/// </summary>
public static void toSystemObject(global::com.ms.com.Variant variantValue, ref Object sysObj)
{
	if (sysObj is Array)
	{
		try
		{
			int length = ((Array)sysObj).Length;
			Array array = (Array)variantValue.getValue();
			Array systemArray = (Array)sysObj;
			// A signed-byte source bound for a byte[] target is first made unsigned, because
			// SetValue does not store an sbyte into a byte slot.
			if (array is sbyte[] && systemArray is byte[])
			{
				array = toSystemUByteArray((sbyte[])array);
			}
			// The opposite direction is done in one bulk copy and returns at once, skipping the
			// per-element loop.
			if (array is byte[] && systemArray is sbyte[])
			{
				toJavaByteArray((byte[])array, (sbyte[])systemArray);
				return;
			}

			for (int i = 0; i < length; i++)
			{
				// Each element passes through toSystemObject(Object), which unwraps COM wrapper
				// objects and leaves other values as they are.
				systemArray.SetValue(toSystemObject(array.GetValue(i)), i);
			}
		}
		catch (System.Exception e)
		{
			throw new ComFailException(-2147467259, e.Message);
		}
	}

	else
	{
		sysObj = toSystemObject(variantValue);
	}
}

/// <summary>
/// Array variants go straight to toSystemArray. Otherwise &amp; -16385 clears the 0x4000 bit, the
/// base type picks the getter, and the by-reference flag chooses the ...Ref accessor. For example,
/// a VARTYPE of 0x4003 masks to 3 and returns getIntRef(). A base type with no case throws
/// ComFailException whose message includes the VARTYPE.
/// </summary>
public static Object toSystemObject(global::com.ms.com.Variant variantValue)
{
	if (variantValue == null)
	{
		return null;
	}

	short varType = variantValue.getvt();
	if (__isArray(varType))
	{
		return toSystemArray(variantValue.toSafeArray());
	}

	switch ((short)(variantValue.getvt() & -16385))
	{
		case 11:
		{
			if (__isVariantByRef(varType))
			{
				return variantValue.getBooleanRef();
			}

			return variantValue.getBoolean();
		}

		case 17:
		{
			if (__isVariantByRef(varType))
			{
				return (byte)variantValue.getByteRef();
			}

			return (byte)variantValue.getByte();
		}

		// For currency, the by-ref path wraps getValue() directly. The by-value path first
		// converts the scaled 64-bit value with FromOACurrency.
		case 6:
		{
			if (__isVariantByRef(varType))
			{
				return new CurrencyWrapper(variantValue.getValue());
			}

			return new CurrencyWrapper(decimal.FromOACurrency(variantValue.getCurrency()));
		}

		case 7:
		{
			if (__isVariantByRef(varType))
			{
				return DateTime.FromOADate(variantValue.getDateRef());
			}

			return DateTime.FromOADate(variantValue.getDate());
		}

		// The dispatch object is unwrapped with toSystemObject before wrapping. A null dispatch
		// still yields a DispatchWrapper around null.
		case 9:
		{
			if (__isVariantByRef(varType))
			{
				Object varObj = variantValue.getDispatchRef();
				if (varObj != null)
				{
					varObj = toSystemObject(varObj);
				}

				return new DispatchWrapper(varObj);
			}

			Object dispObj = variantValue.getDispatch();
			if (dispObj != null)
			{
				dispObj = toSystemObject(dispObj);
			}

			return new DispatchWrapper(dispObj);
		}

		case 5:
		{
			if (__isVariantByRef(varType))
			{
				return variantValue.getDoubleRef();
			}

			return variantValue.getDouble();
		}

		// VT_EMPTY gives null, while VT_NULL (1) below gives DBNull.Value, so the two stay
		// distinguishable.
		case 0:
		{
			return null;
		}

		case 10:
		{
			if (__isVariantByRef(varType))
			{
				return new ErrorWrapper(variantValue.getErrorRef());
			}

			return new ErrorWrapper(variantValue.getError());
		}

		case 4:
		{
			if (__isVariantByRef(varType))
			{
				return variantValue.getFloatRef();
			}

			return variantValue.getFloat();
		}

		case 3:
		{
			if (__isVariantByRef(varType))
			{
				return variantValue.getIntRef();
			}

			return variantValue.getInt();
		}

		case 1:
		{
			return DBNull.Value;
		}

		case 13:
		{
			if (__isVariantByRef(varType))
			{
				Object varObj_1 = variantValue.getObjectRef();
				if (varObj_1 != null)
				{
					varObj_1 = toSystemObject(varObj_1);
				}

				return new UnknownWrapper(varObj_1);
			}

			Object unkObj = variantValue.getObject();
			if (unkObj != null)
			{
				unkObj = toSystemObject(unkObj);
			}

			return new UnknownWrapper(unkObj);
		}

		case 2:
		{
			if (__isVariantByRef(varType))
			{
				return variantValue.getShortRef();
			}

			return variantValue.getShort();
		}

		case 8:
		{
			if (__isVariantByRef(varType))
			{
				return variantValue.getStringRef();
			}

			return variantValue.getString();
		}

		// A VT_VARIANT variant is returned as the Variant itself, without unpacking.
		case 12:
		{
			return variantValue;
		}
	}

	throw new ComFailException(VJSlibString.getString(10562, java.lang.Short.toString(varType)));
}

/// <summary>
/// Builds the VARTYPE from three parts. The first is the flag bits already in javaVariant: &amp;
/// -4096 keeps everything above the low 12 bits. The second is 0x2000 when sysObj is an array, and
/// the third is a base type looked up for the innermost element type. For an int[] put into a
/// variant whose getvt() is 0, that gives 0 | 0x2000 | 3 = 0x2003. A null javaVariant does nothing,
/// and a null sysObj calls putEmpty.
/// </summary>
public static void toJavaVariant(Object sysObj, global::com.ms.com.Variant javaVariant)
{
	if (javaVariant == null)
		return;

	if (sysObj == null)
	{
		javaVariant.putEmpty();
		return;
	}

	Type tgtType = sysObj.GetType();
	int _varType = javaVariant.getvt() & -4096;
	int _baseType = -1;
	Object _variant = null;
	if (tgtType.IsArray)
	{
		_varType |= 8192;
		tgtType = GetElementType(tgtType);
	}

	// Exact Type match only; the loop stops at the first hit.
	for (int i = 0; i < __saTypes.Length; i++)
	{
		if (tgtType == __saTypes[i])
		{
			_baseType = __vtTypes[i];
			break;
		}
	}

	// Types not in the table, including IntPtr, fall back to VT_UNKNOWN (13), and so does a plain
	// Object that is no array.
	if (_baseType == -1 || (_baseType == 12 && !(sysObj is Array)))
	{
		_baseType = 13;
	}

	switch (_baseType)
	{
		// Each element, or the single object, is wrapped in a new CUnknown, so an array becomes a
		// CUnknown[] of the same length.
		case 9:
		case 13:
		{
			if (sysObj is Array)
			{
				Array unkArray = (Array)sysObj;
				CUnknown[] cUnknownArray = new CUnknown[unkArray.Length];
				for (int j = 0; j < cUnknownArray.Length; j++)
				{
					cUnknownArray[j] = new CUnknown(unkArray.GetValue(j));
				}

				_variant = cUnknownArray;
			}

			else
			{
				_variant = new CUnknown(sysObj);
			}

			break;
		}

		// Reached for both sbyte and byte. A byte[] is converted with __convertToJavaBytes, while
		// other arrays pass through. A single sbyte is reinterpreted as byte, so -1 is stored as
		// 255.
		case 17:
		{
			if (sysObj is Array)
			{
				if (sysObj is byte[])
				{
					_variant = global::com.ms.vjsharp.util.Utilities.__convertToJavaBytes((byte[])sysObj);
				}

				else
				{
					_variant = sysObj;
				}
			}

			else if (sysObj is byte)
			{
				_variant = sysObj;
			}

			else
			{
				_variant = (byte)((sbyte)sysObj);
			}

			break;
		}

		// Dates are stored as OLE Automation doubles, so a DateTime[] becomes a double[] of the
		// same length.
		case 7:
		{
			if (sysObj is Array)
			{
				Array dateArray = (Array)sysObj;
				double[] dblArray = new double[dateArray.Length];
				for (int i2 = 0; i2 < dblArray.Length; i2++)
				{
					dblArray[i2] = ((DateTime)dateArray.GetValue(i2)).ToOADate();
				}

				_variant = dblArray;
			}

			else
			{
				_variant = ((DateTime)sysObj).ToOADate();
			}

			break;
		}

		// Decimals keep their .NET form; an array is copied into a fresh one-dimensional
		// decimal[].
		case 6:
		{
			if (sysObj is Array)
			{
				Array decimalArray = (Array)sysObj;
				decimal[] decArray = new decimal[decimalArray.Length];
				for (int i3 = 0; i3 < decArray.Length; i3++)
				{
					decArray[i3] = (decimal)decimalArray.GetValue(i3);
				}

				_variant = decArray;
			}

			else
			{
				_variant = (decimal)sysObj;
			}

			break;
		}

		// Array elements go through genCastToString one by one. A single string is stored as is.
		case 8:
		{
			if (sysObj is Array)
			{
				Array stringArray = (Array)sysObj;
				string[] strArray = new string[stringArray.Length];
				for (int i4 = 0; i4 < strArray.Length; i4++)
				{
					strArray[i4] = global::com.ms.vjsharp.lang.au.genCastToString(stringArray.GetValue(i4));
				}

				_variant = strArray;
			}

			else
			{
				_variant = sysObj;
			}

			break;
		}

		// A uint scalar is unboxed as uint and then narrowed. In the default unchecked context,
		// 4294967295 becomes -1.
		case 3:
		{
			if (sysObj is Array)
			{
				if (tgtType == typeof(IntPtr))
				{
					Array ptrArray = (Array)sysObj;
					int[] intArray = new int[ptrArray.Length];
					for (int i5 = 0; i5 < intArray.Length; i5++)
					{
						intArray[i5] = ((IntPtr)ptrArray.GetValue(i5)).ToInt32();
					}

					_variant = intArray;
				}

				else
				{
					_variant = (int[])sysObj;
				}
			}

			else if (sysObj is IntPtr)
			{
				_variant = ((IntPtr)sysObj).ToInt32();
			}

			else
			{
				_variant = (sysObj is uint) ? (int)(uint)sysObj : (int)sysObj;
			}

			break;
		}

		case 1:
		{
			_variant = null;

			break;
		}

		// Rank-1 object arrays become object[] whose elements are Variants built recursively by
		// toJavaVariant. Arrays of higher rank are passed on untouched.
		case 12:
		{
			if (sysObj is Array)
			{
				Array objArray = (Array)sysObj;
				if (objArray.Rank > 1)
				{
					_variant = sysObj;
				}

				else
				{
					object[] vArray = new object[objArray.Length];
					for (int i6 = 0; i6 < vArray.Length; i6++)
					{
						vArray[i6] = toJavaVariant(objArray.GetValue(i6));
					}

					_variant = vArray;
				}
			}

			else
			{
				_variant = toJavaVariant(sysObj);
			}

			break;
		}

		default:
		{
			_variant = sysObj;

			break;
		}
	}

	// The combined VARTYPE and the reshaped value go to the variant in a single call.
	javaVariant.__setValue(_variant, _varType | _baseType);
}

public static global::com.ms.com.Variant toJavaVariant(Object sysObj)
{
	global::com.ms.com.Variant variant = new global::com.ms.com.Variant();
	toJavaVariant(sysObj, variant);
	return variant;
}

/// <summary>
/// Dispatch, unknown and string SAFEARRAYs use their typed converters, whose results are stored as
/// Object[] through array covariance. Any other element type is read with __getSysArray: Variant
/// elements are converted with toSystemObject, and other elements are copied as they are. The mask
/// 4095 keeps the low 12 bits, dropping flags such as 0x2000.
/// </summary>
public static Object[] toSystemObjectArray(SafeArray safeArrayValue)
{
	if (safeArrayValue == null)
	{
		return null;
	}

	Object[] systemArray = null;
	int _varType = safeArrayValue.getvt() & 4095;
	if (_varType == 9)
	{
		systemArray = toSystemDispatchArray(safeArrayValue);
	}

	else if (_varType == 13)
	{
		systemArray = toSystemUnknownArray(safeArrayValue);
	}

	else if (_varType == 8)
	{
		systemArray = toSystemStringArray(safeArrayValue);
	}

	else
	{
		Array sysArray = safeArrayValue.__getSysArray();
		if (sysArray == null)
		{
			return null;
		}

		systemArray = new Object[sysArray.Length];
		for (int i = 0; i < sysArray.Length; i++)
		{
			Object systemObj = sysArray.GetValue(i);
			if (systemObj is global::com.ms.com.Variant)
			{
				Object obj = toSystemObject((global::com.ms.com.Variant)systemObj);
				systemArray[i] = obj;
			}
			else
			{
				systemArray[i] = systemObj;
			}
		}
	}

	return systemArray;
}

/// <summary>
/// Dispatches on the low 12 bits of the SAFEARRAY's VARTYPE. Base types without a case fall through
/// to the raw __getSysArray result.
/// </summary>
public static Array toSystemArray(SafeArray safeArrayValue)
{
	if (safeArrayValue == null)
	{
		return null;
	}

	short _varType = (short)safeArrayValue.getvt();
	switch (_varType & 4095)
	{
		case 11:
		{
			return toSystemBooleanArray(safeArrayValue);
		}

		case 17:
		{
			return toSystemUByteArray(safeArrayValue);
		}

		case 6:
		{
			return toSystemCurrencyArray(safeArrayValue);
		}

		case 10:
		{
			return toSystemErrorArray(safeArrayValue);
		}

		case 7:
		{
			return toSystemDateTimeArray(safeArrayValue);
		}

		case 9:
		{
			return toSystemDispatchArray(safeArrayValue);
		}

		case 13:
		{
			return toSystemUnknownArray(safeArrayValue);
		}

		// Empty and null SAFEARRAYs give null here.
		case 0:
		case 1:
		{
			return null;
		}

		case 5:
		{
			return toSystemDoubleArray(safeArrayValue);
		}

		case 4:
		{
			return toSystemFloatArray(safeArrayValue);
		}

		case 3:
		{
			return toSystemInt32Array(safeArrayValue);
		}

		case 2:
		{
			return toSystemInt16Array(safeArrayValue);
		}

		case 8:
		{
			return toSystemStringArray(safeArrayValue);
		}

		case 12:
		{
			return toSystemObjectArray(safeArrayValue);
		}
	}
	Array sysArray = safeArrayValue.__getSysArray();
	return sysArray;
}

/// <summary>
/// Reads the elements as signed bytes and reinterprets each as unsigned. toSystemArray uses this
/// overload for VARTYPE 17.
/// </summary>
public static byte[] toSystemUByteArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	sbyte[] badArray = safeArray.toByteArray();
	byte[] backing_array = new byte[badArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = (byte)badArray[i];
	}
	return backing_array;
}

public static sbyte[] toSystemByteArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	return safeArray.toByteArray();
}

public static short[] toSystemInt16Array(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	return safeArray.toShortArray();
}

public static int[] toSystemInt32Array(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	return safeArray.toIntArray();
}

public static float[] toSystemFloatArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	return safeArray.toFloatArray();
}

public static double[] toSystemDoubleArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	return safeArray.toDoubleArray();
}

public static CurrencyWrapper toSystemCurrency(long currencyValue)
{
	return new CurrencyWrapper(decimal.FromOACurrency(currencyValue));
}

/// <summary>
/// Expects __getSysArray to yield a decimal[] and wraps each value in a CurrencyWrapper. A null raw
/// array gives null. Any other array type makes the cast throw InvalidCastException.
/// </summary>
public static CurrencyWrapper[] toSystemCurrencyArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	Array sysArray = safeArray.__getSysArray();
	decimal[] decArray = (decimal[])sysArray;
	if (decArray == null)
		return null;

	CurrencyWrapper[] backing_array = new CurrencyWrapper[decArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = new CurrencyWrapper(decArray[i]);
	}
	return backing_array;
}

/// <summary>
/// Same shape as the currency case: the raw array must be an int[], and each value becomes an
/// ErrorWrapper.
/// </summary>
public static ErrorWrapper[] toSystemErrorArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	Array sysArray = safeArray.__getSysArray();
	int[] hrArray = (int[])sysArray;
	if (hrArray == null)
		return null;

	ErrorWrapper[] backing_array = new ErrorWrapper[hrArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = new ErrorWrapper(hrArray[i]);
	}
	return backing_array;
}

public static DateTime[] toSystemDateTimeArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	double[] doubleArray = safeArray.toDoubleArray();
	DateTime[] backing_array = new DateTime[doubleArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = DateTime.FromOADate(doubleArray[i]);
	}
	return backing_array;
}

/// <summary>
/// Currency SAFEARRAYs are already decimal[] from __getSysArray. Any other element type is read as
/// Variants, each passed through toCurrency and FromOACurrency, so a currency value of 25000 gives
/// 2.5m.
/// </summary>
public static decimal[] toSystemDecimalArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	if ((safeArray.getvt() & 4095) == 6)
	{
		Array sysArray = safeArray.__getSysArray();
		decimal[] decArray = (decimal[])sysArray;
		return decArray;
	}

	global::com.ms.com.Variant[] variantArray = safeArray.toVariantArray();
	decimal[] backing_array = new decimal[variantArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = decimal.FromOACurrency(variantArray[i].toCurrency());
	}
	return backing_array;
}

public static bool[] toSystemBooleanArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	return safeArray.toBooleanArray();
}

/// <summary>
/// When the raw array's element type is String, the elements are copied one by one from
/// toStringArray into a new string[]. Otherwise the raw array is cast directly, which throws if it
/// is not a string[].
/// </summary>
public static string[] toSystemStringArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	Array sysArray = safeArray.__getSysArray();
	if (sysArray == null)
		return null;

	Type tgtType = GetElementType(sysArray.GetType());
	if (tgtType == typeof(String))
	{
		String[] jls = safeArray.toStringArray();
		string[] strArray = new string[jls.Length];
		for (int i = 0; i < jls.Length; i++)
		{
			strArray[i] = jls[i];
		}
		return strArray;
	}

	else
	{
		return (string[])sysArray;
	}
}

/// <summary>
/// Each non-null element is unwrapped with toSystemObject before wrapping. A null element gives a
/// DispatchWrapper around null, so the result keeps the source length.
/// </summary>
public static DispatchWrapper[] toSystemDispatchArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	Array sysArray = safeArray.__getSysArray();
	Object[] objectArray = (Object[])sysArray;
	if (objectArray == null)
		return null;

	DispatchWrapper[] backing_array = new DispatchWrapper[objectArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		Object obj = objectArray[i];
		if (obj != null)
		{
			obj = toSystemObject(obj);
		}

		backing_array[i] = new DispatchWrapper(obj);
	}
	return backing_array;
}

/// <summary>
/// Same as the dispatch case, but each element is wrapped in an UnknownWrapper.
/// </summary>
public static UnknownWrapper[] toSystemUnknownArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	Array sysArray = safeArray.__getSysArray();
	Object[] objectArray = (Object[])sysArray;
	if (objectArray == null)
		return null;

	UnknownWrapper[] backing_array = new UnknownWrapper[objectArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		Object obj = objectArray[i];
		if (obj != null)
		{
			obj = toSystemObject(obj);
		}

		backing_array[i] = new UnknownWrapper(obj);
	}
	return backing_array;
}

public static global::com.ms.com.Variant[] toVariantArray(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	global::com.ms.com.Variant[] variantArray = safeArray.toVariantArray();
	return variantArray;
}

/// <summary>
/// Returns the SafeArray's ToString() text, not its elements.
/// </summary>
public static string toSystemString(SafeArray safeArray)
{
	if (safeArray == null)
		return null;

	string @string = safeArray.ToString();
	return @string;
}

/// <summary>
/// Picks the VARTYPE from the innermost element type through the parallel tables. A type not in the
/// table yields a SAFEARRAY created from null with VARTYPE 1.
/// </summary>
public static SafeArray toJavaSafeArray(Array sysArray)
{
	if (sysArray == null)
		return null;

	SafeArray sa = null;
	Type tgtType = GetElementType(sysArray.GetType());
	int numSATypes = __saTypes.Length;

	for (int i = 0; i < numSATypes; i++)
	{
		if (tgtType == __saTypes[i])
		{
			Array _sysArray = sysArray;
			// Object arrays are first turned into a Variant[] through toJavaVariant, so the
			// SAFEARRAY holds variants to match VARTYPE 12.
			if (__saTypes[i] == typeof(Object) && __vtTypes[i] == 12)
			{
				int numElements = sysArray.Length;
				global::com.ms.com.Variant[] variants = new global::com.ms.com.Variant[numElements];
				for (int j = 0; j < variants.Length; j++)
				{
					variants[j] = toJavaVariant(sysArray.GetValue(j));
				}

				_sysArray = variants;
			}

			// Receives the VARTYPE paired with the matched type, for example 8 for a string[].
			sa = SafeArray.__createSAFromSysArray(_sysArray, __vtTypes[i], false);
			break;
		}
	}

	if (sa == null)
	{
		sa = SafeArray.__createSAFromSysArray(null, 1, false);
	}

	return sa;
}

/// <summary>
/// Converts into a temporary SafeArray and initialises sa from it. A null sysArray leaves sa
/// unchanged.
/// </summary>
public static void toJavaSafeArray(Array sysArray, SafeArray sa)
{
	SafeArray tmp = toJavaSafeArray(sysArray);
	if (tmp == null)
		return;
	sa.__SafeArrayInit(tmp);
}

/// <summary>
/// Unwraps in a fixed order: class wrapper, then interface wrapper (through its JCCW), then
/// ICOMAccessable. Anything else is returned as the IUnknown itself.
/// </summary>
public static Object toSystemObject(IUnknown javaCOMObj)
{
	if (javaCOMObj == null)
		return null;

	if (javaCOMObj is IJavaCOMClassWrapper)
	{
		return ((IJavaCOMClassWrapper)javaCOMObj).getCOMObject();
	}

	else if (javaCOMObj is IJavaCOMInterfaceWrapper)
	{
		return ((IJavaCOMInterfaceWrapper)javaCOMObj).getJCCW().getCOMObject();
	}

	else if (javaCOMObj is ICOMAccessable)
	{
		return ((ICOMAccessable)javaCOMObj).getNETCallableWrapper();
	}

	else
	{
		return javaCOMObj;
	}
}

/// <summary>
/// Same chain as the IUnknown overload, plus DispatchWrapper, whose WrappedObject is returned. Many
/// converters in this class call it on every element.
/// </summary>
public static Object toSystemObject(Object obj)
{
	if (obj == null)
		return null;

	if (obj is IJavaCOMClassWrapper)
	{
		return ((IJavaCOMClassWrapper)obj).getCOMObject();
	}

	else if (obj is IJavaCOMInterfaceWrapper)
	{
		return ((IJavaCOMInterfaceWrapper)obj).getJCCW().getCOMObject();
	}

	else if (obj is ICOMAccessable)
	{
		return ((ICOMAccessable)obj).getNETCallableWrapper();
	}

	else if (obj is DispatchWrapper)
	{
		return ((DispatchWrapper)obj).WrappedObject;
	}

	else
	{
		return obj;
	}
}

/// <summary>
/// Unwraps like toSystemObject(Object) but puts the result in a new CUnknown. DispatchWrapper is
/// not unwrapped here, and plain objects come back unchanged.
/// </summary>
public static Object makeProxy(Object jlo)
{
	if (jlo == null)
		return null;

	if (jlo is IJavaCOMClassWrapper)
	{
		return new CUnknown(((IJavaCOMClassWrapper)jlo).getCOMObject());
	}

	else if (jlo is IJavaCOMInterfaceWrapper)
	{
		return new CUnknown(((IJavaCOMInterfaceWrapper)jlo).getJCCW().getCOMObject());
	}

	else if (jlo is ICOMAccessable)
	{
		return new CUnknown(((ICOMAccessable)jlo).getNETCallableWrapper());
	}

	else
	{
		return jlo;
	}
}

/// <summary>
/// Always wraps a non-null object in a new CUnknown, even when it is already a wrapper.
/// </summary>
public static IUnknown toJavaIUnknown(Object sysObj)
{
	if (sysObj == null)
		return null;

	return new CUnknown(sysObj);
}

/// <summary>
/// An INETCallableWrapper gives back its wrapped object. Other objects are unwrapped with
/// toSystemObject and placed in a new CUnknown. Null stays null.
/// </summary>
public static Object toJavaDispatch(Object sysObj)
{
	Object javaObj = null;
	if (sysObj != null)
	{
		if (sysObj is INETCallableWrapper)
		{
			javaObj = ((INETCallableWrapper)sysObj).getWrappedObject();
		}

		else
		{
			javaObj = new CUnknown(toSystemObject(sysObj));
		}
	}
	return javaObj;
}

/// <summary>
/// Converts element by element into a new array of the same length; null elements stay null.
/// </summary>
public static Object[] toSystemObjectArray(Object[] javaArray)
{
	if (javaArray == null)
		return null;

	Object[] backing_array = new Object[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = toSystemObject(javaArray[i]);
	}
	return backing_array;
}

public static Object[] toSystemObjectArray(IUnknown[] javaArray)
{
	if (javaArray == null)
		return null;

	Object[] backing_array = new Object[javaArray.Length];
	for (int i = 0; i < backing_array.Length; i++)
	{
		backing_array[i] = toSystemObject(javaArray[i]);
	}
	return backing_array;
}

/// <summary>
/// Fills the caller's array up to the shorter length, wrapping each element with toJavaIUnknown so
/// that nulls stay null.
/// </summary>
public static void toJavaIUnknownArray(Object[] sysObjArray, IUnknown[] javaArray)
{
	if (sysObjArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = toJavaIUnknown(sysObjArray[i]);
	}
}

public static void toJavaDispatchArray(Object[] sysObjArray, Object[] javaArray)
{
	if (sysObjArray == null || javaArray == null)
		return;

	int len = ((javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length);

	for (int i = 0; i < len; i++)
	{
		javaArray[i] = toJavaDispatch(sysObjArray[i]);
	}
}

/// <summary>
/// Wraps the enumerator in a CIEnumVariantWrapper, which toSystemEnumerator recognises and unwraps.
/// </summary>
public static IUnknown toJavaEnumerator(IEnumerator obj)
{
	if (obj == null)
		return null;

	return new CIEnumVariantWrapper(obj);
}

/// <summary>
/// A CIEnumVariantWrapper gives back its original enumerator. Any other object that
/// __IEnumVariant_Helper accepts is queried and wrapped. Everything else throws
/// IllegalArgumentException.
/// </summary>
public static IEnumerator toSystemEnumerator(IUnknown obj)
{
	if (obj == null)
		return null;

	if (obj is CIEnumVariantWrapper)
	{
		return ((CIEnumVariantWrapper)obj).getSystemIEnumerator();
	}

	else if (__IEnumVariant_Helper.IsInstanceOf(obj))
	{
		return new CSystemIEnumeratorWrapper(__IEnumVariant_Helper.AttemptQI(obj));
	}

	else
	{
		throw new java.lang.IllegalArgumentException();
	}
}

/// <summary>
/// Only ICustomAdapter objects are accepted; others throw IllegalArgumentException with a localized
/// message.
/// </summary>
public static Object getSystemUnderlyingObject(Object obj)
{
	if (obj == null)
		return null;

	if (obj is ICustomAdapter)
	{
		return ((ICustomAdapter)obj).GetUnderlyingObject();
	}

	else
	{
		throw new java.lang.IllegalArgumentException(VJSlibString.getString(10074));
	}
}

/// <summary>
/// Copies sysStruct into the existing Java struct. A null target is ignored, and a target that is
/// not an IJavaStruct throws.
/// </summary>
public static void toJavaStruct(Object sysStruct, Object javaStruct)
{
	if (javaStruct == null)
		return;

	if (javaStruct is global::com.ms.vjsharp.@struct.IJavaStruct)
	{
		((global::com.ms.vjsharp.@struct.IJavaStruct)javaStruct).copyToJavaStruct(sysStruct);
	}

	else
	{
		throw new java.lang.IllegalArgumentException(VJSlibString.getString(10075));
	}
}

/// <summary>
/// Null gives IntPtr.Zero. Otherwise getUrtStruct is called before the address is read with
/// getAddr.
/// </summary>
public static IntPtr getAddrOfStruct(global::com.ms.vjsharp.@struct.IJavaStruct ijavaStruct)
{
	if (ijavaStruct == null)
	{
		return IntPtr.Zero;
	}
	Object ignore = ijavaStruct.getUrtStruct();

	return ijavaStruct.getAddr();
}

/// <summary>
/// Sign-extends on 64-bit platforms, so -1 becomes an IntPtr with all bits set.
/// </summary>
public static IntPtr toSystemIntPtr(int i)
{
	return new IntPtr(i);
}

public static IntPtr toSystemIntPtr(_Guid javaGuid)
{
	if (javaGuid == null)
	{
		return IntPtr.Zero;
	}

	return javaGuid.toSystemIntPtr();
}

/// <summary>
/// Returns null without updating when the target is null or the pointer is IntPtr.Zero. Otherwise
/// it returns whatever updateGuid returns.
/// </summary>
public static _Guid toJavaGuid(IntPtr iptr, _Guid javaGuid)
{
	if (javaGuid == null || iptr.Equals(IntPtr.Zero))
	{
		return null;
	}
	else
	{
		return javaGuid.updateGuid(iptr);
	}
}

/// <summary>
/// On 64-bit, IntPtr.ToInt32 throws OverflowException when the value does not fit in 32 bits.
/// </summary>
public static int toJavaInt(IntPtr iptr)
{
	return iptr.ToInt32();
}

/// <summary>
/// A com.ms.com ComException keeps its message, HRESULT, source and help file. A non-zero help
/// context is appended to the help file after a localized separator to form HelpLink. Any other
/// exception becomes a COMException with its message and a fixed HRESULT.
/// </summary>
public static System.Runtime.InteropServices.COMException getCOMException(System.Exception e)
{
	System.Runtime.InteropServices.COMException comException;
	if (e is global::com.ms.com.ComException)
	{
		global::com.ms.com.ComException ce = (global::com.ms.com.ComException)e;
		comException = new System.Runtime.InteropServices.COMException(ce.getMessage(), ce.getHResult());
		if (ce.getSource() != null)
		{
			comException.Source = ce.getSource();
		}

		if (ce.getHelpFile() != null)
		{
			java.lang.StringBuffer hlp = new java.lang.StringBuffer(ce.getHelpFile());
			if (ce.getHelpContext() != 0)
			{
				hlp.append(VJSlibConsts.getString(1905)).append(ce.getHelpContext());
			}

			comException.HelpLink = hlp.toString();
		}
	}
	else
	{
		comException = new System.Runtime.InteropServices.COMException(e.Message, -2147467259);
	}
	return comException;
}

/// <summary>
/// Every .NET exception, whatever its type, is wrapped in a ComFailException.
/// </summary>
public static java.lang.RuntimeException getJavaException(System.Exception e)
{
	return new global::com.ms.com.ComFailException(e);
}

/// <summary>
/// Runs ObjectImpl.clone(this) first, so anything it throws stops the copy, then returns the
/// runtime's shallow copy.
/// </summary>
[JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
public Object MemberwiseClone()
{
	global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
	return base.MemberwiseClone();
}

/// <summary>
/// The text comes from ObjectImpl.jloToString rather than from the default type name.
/// </summary>
[JavaFlags(4227073)]
public override string ToString()
{
	return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
}
}
}
