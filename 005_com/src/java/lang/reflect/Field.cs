/*
 * Wraps a .NET FieldInfo as a Java-style reflective field, reading, writing and describing it by
 * Java rules. The constructor resolves the field's Java type at once. The declaring class and the
 * modifier bits are filled on first use inside double-checked blocks that end with Monitor.Exit on
 * the instance, and are then cached. Each typed getter and setter rejects a null target for an
 * instance field and runs checkAccess, which gathers the cached class and modifiers and hands them
 * to __checkAccess for the Java visibility rules. Getters widen a stored primitive to the
 * requested type, and most setters widen the argument to the field's type; narrowing fails with
 * IllegalArgumentException, and reflection failures are turned into Java exceptions.
 */
namespace java.lang.reflect
{
	using System = global::System;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;java/lang/reflect/Member;")]
	public sealed partial class Field : Member
	{
		
		/// <summary>
		/// Only the field's Java type is resolved here; the declaring class and the modifiers stay
		/// unset (null and -1) until they are first asked for.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal Field(System.Reflection.FieldInfo corField)
		{
			// -1 marks the modifiers as not yet computed; getModifiers and checkAccess both test
			// for this value.
			__modifiers = -1;
			__isInternal = false;
			__corField = corField;
			
			{
				System.Type fieldType;
				fieldType = __corField.FieldType;
				// __fldClass drives every type switch in the getters and setters, so it must be
				// set before any of them runs.
				__fldClass = Class.FromType(fieldType);
			}
		}
		
		/// <summary>
		/// __clone builds its copy with this constructor and then fills __corField and the cached
		/// fields itself; until that happens the instance has no FieldInfo.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private Field()
		{
			__modifiers = -1;
			__isInternal = false;
		}
		
		public  override bool Equals(System.Object obj)
		{
			if (!(obj is Field))
				return false;
			// Equality compares the declaring-class name and the field name, the same inputs
			// the hash is built from.
			Field other = (Field)(obj);
			return getDeclaringClass().getName().Equals(other.getDeclaringClass().getName()) && getName().Equals(other.getName());
		}
		/// <summary>
		/// Returns the field's value as an object: null stays null, a primitive field's value is
		/// handed to Method.retrieveValueAsObject, and any other value is returned as is. Unlike
		/// the typed getters, it checks access before the null-target test.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public System.Object get(System.Object obj)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(368));
				// A null target is accepted only for a static field.
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
				try
				{
					System.Object value;
					value = __corField.GetValue(obj);
					if (value == null)
						return null;
					if (__fldClass.isPrimitive())
						return Method.retrieveValueAsObject(value);
					return value;
				}
				catch (System.Reflection.TargetException)
				{
					// A TargetException from GetValue is reported as IllegalArgumentException
					// whose message is obj's string form; a MemberAccessException becomes
					// IllegalAccessException.
					throw new IllegalArgumentException(com.ms.vjsharp.lang.ObjectImpl.toString(obj));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Only a boolean field qualifies. The type is tested before access, so a call on a
		/// wrong-typed field fails with IllegalArgumentException even when access would be denied.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public bool getBoolean(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
				if (__fldClass != Boolean.TYPE)
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10426));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(369));
				try
				{
					return (System.Boolean)__corField.GetValue(obj);
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10426));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Exact match only: byte is the narrowest numeric type, so no other field type can widen
		/// to it.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public System.SByte getByte(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));
				if (__fldClass != Byte.TYPE)
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(370));
				try
				{
					return (System.SByte)__corField.GetValue(obj);
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10474));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Exact match only: no other primitive widens to char, so even a byte field is rejected.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public char getChar(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass != Character.TYPE)
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(371));
				try
				{
					return (System.Char)__corField.GetValue(obj);
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10474));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Resolved on first call from FieldInfo.DeclaringType and then cached. The outer null test
		/// skips the block once the value is set. The inner test repeats it, so a thread that
		/// waited does not resolve it a second time. Monitor.Exit in finally runs even if
		/// Class.FromType throws.
		/// </summary>
		public Class getDeclaringClass()
		{
			{
				if (__declaringClass == null)
				{
					System.Object lockObj = this;
					com.ms.vjsharp.lang.aq.Enter(lockObj);
					try
					{
						if (__declaringClass == null)
						{
							System.Type declaringType;
							declaringType = __corField.DeclaringType;
							__declaringClass = Class.FromType(declaringType);
						}
					}
					finally
					{
						System.Threading.Monitor.Exit(lockObj);
					}
				}
				return __declaringClass;
			}
		}
		/// <summary>
		/// Widens any numeric field, char included, to double. The chain tests the field type, not
		/// the stored value, so an int field holding 7 returns 7.0. A boolean or reference field
		/// reaches the final throw.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public System.Double getDouble(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(372));
				try
				{
					if (__fldClass == Byte.TYPE)
						return (System.SByte)__corField.GetValue(obj);
					if (__fldClass == Character.TYPE)
						return (System.Char)__corField.GetValue(obj);
					if (__fldClass == Short.TYPE)
						return (System.Int16)__corField.GetValue(obj);
					if (__fldClass == Integer.TYPE)
						return (System.Int32)__corField.GetValue(obj);
					if (__fldClass == Long.TYPE)
						return (System.Int64)__corField.GetValue(obj);
					if (__fldClass == Float.TYPE)
						return (System.Single)__corField.GetValue(obj);
					if (__fldClass == Double.TYPE)
						return (System.Double)__corField.GetValue(obj);
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10474));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Same widening as getDouble but without the double case. A long field holding 16777217
		/// returns 16777216f, because float keeps only 24 bits of precision.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public float getFloat(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(373));
				try
				{
					if (__fldClass == Byte.TYPE)
						return (System.SByte)__corField.GetValue(obj);
					if (__fldClass == Character.TYPE)
						return (System.Char)__corField.GetValue(obj);
					if (__fldClass == Short.TYPE)
						return (System.Int16)__corField.GetValue(obj);
					if (__fldClass == Integer.TYPE)
						return (System.Int32)__corField.GetValue(obj);
					if (__fldClass == Long.TYPE)
						return (System.Int64)__corField.GetValue(obj);
					if (__fldClass == Float.TYPE)
						return (System.Single)__corField.GetValue(obj);
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException();
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Accepts byte, char, short and int fields; long, float and double would narrow, so they
		/// hit the final throw. A char field holding 'A' returns 65.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public int getInt(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(374));
				try
				{
					if (__fldClass == Byte.TYPE)
						return (System.SByte)__corField.GetValue(obj);
					if (__fldClass == Character.TYPE)
						return (System.Char)__corField.GetValue(obj);
					if (__fldClass == Short.TYPE)
						return (System.Int16)__corField.GetValue(obj);
					if (__fldClass == Integer.TYPE)
						return (System.Int32)__corField.GetValue(obj);
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10474));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Accepts every integral field type and char; float and double fields are rejected.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public long getLong(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(377));
				try
				{
					if (__fldClass == Byte.TYPE)
						return (System.SByte)__corField.GetValue(obj);
					if (__fldClass == Character.TYPE)
						return (System.Char)__corField.GetValue(obj);
					if (__fldClass == Short.TYPE)
						return (System.Int16)__corField.GetValue(obj);
					if (__fldClass == Integer.TYPE)
						return (System.Int32)__corField.GetValue(obj);
					if (__fldClass == Long.TYPE)
						return (System.Int64)__corField.GetValue(obj);
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10474));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		/// <summary>
		/// Computes the Java modifier bits lazily and caches them, using the same double-checked
		/// pattern as getDeclaringClass. A computed value of 0 is cached too, since only -1
		/// triggers the work.
		/// </summary>
		public int getModifiers()
		{
			{
				Field self = this;
				if (__modifiers == -1)
				{
					System.Object lockObj = this;
					com.ms.vjsharp.lang.aq.Enter(lockObj);
					try
					{
						if (__modifiers == -1)
							__modifiers = self.__getModifiers();
					}
					finally
					{
						System.Threading.Monitor.Exit(lockObj);
					}
				}
				return __modifiers;
			}
		}
		/// <summary>
		/// Prefers the flags from Method.getJavaFlags, which receives __isInternal by reference.
		/// When that call returns false, the bits are derived from the FieldInfo attributes
		/// instead.
		/// </summary>
		private int __getModifiers()
		{
			{
				int[] flags = new int[1];
				if (Method.getJavaFlags(ref this.__isInternal, flags, __corField, !__corField.IsPrivate))
					return flags[0];
				else
				{
					int modifiers = 0;
					
					if (__corField.IsPublic)
						modifiers |= Modifier.PUBLIC;
					
					// Family, the protected-only accessibility in .NET, maps to Java protected;
					// the other CLR accessibilities, such as assembly, add no bit here.
					if (__corField.IsFamily)
						modifiers |= Modifier.PROTECTED;
					
					if (__corField.IsPrivate)
						modifiers |= Modifier.PRIVATE;
					
					// A literal (const) field counts as both static and final, so a public const
					// yields PUBLIC|STATIC|FINAL. For any other field, static and initonly are
					// mapped separately.
					if (__corField.IsLiteral)
						modifiers |= Modifier.STATIC | Modifier.FINAL;
					else
					{
						if (__corField.IsStatic)
							modifiers |= Modifier.STATIC;
						
						if (__corField.IsInitOnly)
							modifiers |= Modifier.FINAL;
					}
					
					// A field marked NotSerialized becomes transient.
					if (__corField.IsNotSerialized)
						modifiers |= Modifier.TRANSIENT;
					return modifiers;
				}
			}
		}
		public System.String getName()
		{
			{
				return __corField.Name;
			}
		}
		/// <summary>
		/// Accepts byte and short fields only. Char is unsigned and does not widen to short, so a
		/// char field is rejected.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public short getShort(System.Object obj)
		{
			{
				Field self = this;
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(378));
				try
				{
					if (__fldClass == Byte.TYPE)
						return (System.SByte)__corField.GetValue(obj);
					if (__fldClass == Short.TYPE)
						return (System.Int16)__corField.GetValue(obj);
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				}
				catch (System.Reflection.TargetException)
				{
					throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10474));
				}
				catch (System.MemberAccessException)
				{
					throw new IllegalAccessException();
				}
			}
		}
		public Class getType()
		{
			{
				return __fldClass;
			}
		}
		/// <summary>
		/// XOR of the string hashes of the declaring-class name and the field name, the same values
		/// Equals compares, so equal fields hash alike.
		/// </summary>
		public  override int GetHashCode()
		{
			{
				System.Int32 classHash = com.ms.vjsharp.lang.StringImpl.hashCode(this.getDeclaringClass().getName());
				System.Int32 nameHash = com.ms.vjsharp.lang.StringImpl.hashCode(this.getName());
				return classHash ^ nameHash;
			}
		}
		/// <summary>
		/// For a primitive field, unwraps the wrapper object and routes it to the matching typed
		/// setter. That setter applies the widening and the access and null-target checks; for
		/// example, an Integer stored into a long field goes through setInt and ends up as an
		/// Int64. A null value is rejected because a primitive cannot hold it. A reference field
		/// goes straight to __setValue after the checks below.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void set(System.Object obj, System.Object value)
		{
			{
				if (__fldClass.isPrimitive())
				{
					if (value == null)
						throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10475));
					if (value is Boolean)
						setBoolean(obj, ((Boolean)value).booleanValue());
					else
						if (value is Byte)
						setByte(obj, ((Byte)value).byteValue());
					else
						if (value is Character)
						setChar(obj, ((Character)value).charValue());
					else
							if (value is Short)
						setShort(obj, ((Short)value).shortValue());
					else
								if (value is Integer)
						setInt(obj, ((Integer)value).intValue());
					else
									if (value is Long)
						setLong(obj, ((Long)value).longValue());
					else
										if (value is Float)
						setFloat(obj, ((Float)value).floatValue());
					else
											if (value is Double)
						setDouble(obj, ((Double)value).doubleValue());
					else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
				}
				else
				{
					Field self = this;
					if (!__corField.IsStatic && obj == null)
						throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
					self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(381));
					self.__setValue(obj, value);
				}
			}
		}
		/// <summary>
		/// Passes z straight to __setValue; this method does no field-type test of its own.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setBoolean(System.Object obj, bool z)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(384));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.__setValue(obj, (System.Object)z);
			}
		}
		/// <summary>
		/// Widens b to the field's type and boxes it as that exact .NET type; b = -3 stored into a
		/// double field becomes -3.0. Char is not a target, because byte to char is not a widening
		/// in Java.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setByte(System.Object obj, System.SByte b)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(387));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass == Byte.TYPE)
					self.__setValue(obj, (System.Object)b);
				else
					if (__fldClass == Short.TYPE)
					self.__setValue(obj, (System.Object)((System.Int16)(b)));
				else
						if (__fldClass == Integer.TYPE)
					self.__setValue(obj, (System.Object)((System.Int32)(b)));
				else
							if (__fldClass == Long.TYPE)
					self.__setValue(obj, (System.Object)((System.Int64)(b)));
				else
								if (__fldClass == Float.TYPE)
					self.__setValue(obj, (System.Object)((System.Single)(b)));
				else
									if (__fldClass == Double.TYPE)
					self.__setValue(obj, (System.Object)((System.Double)(b)));
				else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
			}
		}
		/// <summary>
		/// Widens c to char, int, long, float or double. Byte and short fields are rejected because
		/// they cannot hold char's range 0 to 65535. 'A' stored into a long field becomes 65L.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setChar(System.Object obj, char c)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(390));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass == Character.TYPE)
					self.__setValue(obj, (System.Object)c);
				else
					if (__fldClass == Integer.TYPE)
					self.__setValue(obj, (System.Object)((System.Int32)(c)));
				else
						if (__fldClass == Long.TYPE)
					self.__setValue(obj, (System.Object)((System.Int64)(((System.Int32)(c)))));
				else
							if (__fldClass == Float.TYPE)
					self.__setValue(obj, (System.Object)((System.Single)(c)));
				else
								if (__fldClass == Double.TYPE)
					self.__setValue(obj, (System.Object)((System.Double)(c)));
				else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
			}
		}
		/// <summary>
		/// Passes d to __setValue with no field-type test here; double widens to no other
		/// primitive.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setDouble(System.Object obj, double d)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(393));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				self.__setValue(obj, (System.Object)d);
			}
		}
		/// <summary>
		/// Accepts float and double fields only.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setFloat(System.Object obj, float f)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(396));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass == Float.TYPE)
					self.__setValue(obj, (System.Object)f);
				else
					if (__fldClass == Double.TYPE)
					self.__setValue(obj, (System.Object)((System.Double)(f)));
				else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
			}
		}
		/// <summary>
		/// Widens i to int, long, float or double. Storing into a float field can round, so
		/// 16777217 becomes 16777216f, as Java widening allows.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setInt(System.Object obj, int i)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(399));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass == Integer.TYPE)
					self.__setValue(obj, (System.Object)i);
				else
					if (__fldClass == Long.TYPE)
					self.__setValue(obj, (System.Object)((System.Int64)(i)));
				else
						if (__fldClass == Float.TYPE)
					self.__setValue(obj, (System.Object)((System.Single)(i)));
				else
							if (__fldClass == Double.TYPE)
					self.__setValue(obj, (System.Object)((System.Double)(i)));
				else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
			}
		}
		/// <summary>
		/// Widens l to long, float or double only.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setLong(System.Object obj, long l)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(402));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass == Long.TYPE)
					self.__setValue(obj, (System.Object)l);
				else
					if (__fldClass == Float.TYPE)
					self.__setValue(obj, (System.Object)((System.Single)(l)));
				else
						if (__fldClass == Double.TYPE)
					self.__setValue(obj, (System.Object)((System.Double)(l)));
				else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
			}
		}
		/// <summary>
		/// Widens s to short, int, long, float or double; char is excluded because a short can be
		/// negative.
		/// </summary>
		[System.Diagnostics.DebuggerHidden()]
		[com.ms.vjsharp.cor.JavaThrownExceptions("2;java/lang/IllegalArgumentException;java/lang/IllegalAccessException;")]
		public void setShort(System.Object obj, short s)
		{
			{
				Field self = this;
				self.checkAccess(obj, com.ms.vjsharp.VJSlibConsts.getString(405));
				if (!__corField.IsStatic && obj == null)
					throw new NullPointerException(com.ms.vjsharp.VJSlibString.getString(10474));
				if (__fldClass == Short.TYPE)
					self.__setValue(obj, (System.Object)s);
				else
					if (__fldClass == Integer.TYPE)
					self.__setValue(obj, (System.Object)((System.Int32)(s)));
				else
						if (__fldClass == Long.TYPE)
					self.__setValue(obj, (System.Object)((System.Int64)(s)));
				else
							if (__fldClass == Float.TYPE)
					self.__setValue(obj, (System.Object)((System.Single)(s)));
				else
								if (__fldClass == Double.TYPE)
					self.__setValue(obj, (System.Object)((System.Double)(s)));
				else
						throw new IllegalArgumentException(com.ms.vjsharp.VJSlibString.getString(10473));
			}
		}
		/// <summary>
		/// Joins the modifiers, the field type (via Method.getActualName), the declaring class name
		/// and the field name with separator constants. The separator after the modifiers is added
		/// only when Modifier.toString returns a non-empty string, so a field with no modifiers
		/// starts directly with its type.
		/// </summary>
		public  override System.String ToString()
		{
			{
				int mod = this.getModifiers();
				System.String s = Modifier.toString(mod);
				if (com.ms.vjsharp.lang.StringImpl.length(s) > 0)
					s = new StringBuffer().append(s).append(com.ms.vjsharp.VJSlibConsts.getString(406)).ToString();
				s = new StringBuffer().append(s).append(Method.getActualName(__fldClass.getName())).ToString();
				s = new StringBuffer().append(s).append(com.ms.vjsharp.VJSlibConsts.getString(407)).append(this.getDeclaringClass().getName()).ToString();
				s = new StringBuffer().append(s).append(com.ms.vjsharp.VJSlibConsts.getString(294)).append(this.getName()).ToString();
				return s;
			}
		}
		/// <summary>
		/// Reads the cached declaring class and modifiers directly and calls the lazy getters only
		/// when they are still unset, then delegates to __checkAccess with __isInternal.
		/// currentCaller goes on to getCaller to find the calling type.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalAccessException;")]
		private void checkAccess(System.Object obj, System.String currentCaller)
		{
			{
				Class cls = __declaringClass;
				if (cls == null)
					cls = getDeclaringClass();
				int mod = __modifiers;
				if (-1 == mod)
					mod = getModifiers();
				__checkAccess(obj, currentCaller, cls, mod, __isInternal);
			}
		}
		/// <summary>
		/// Applies the Java visibility rules in order, returns at the first rule that grants
		/// access, and otherwise throws IllegalAccessException.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/IllegalAccessException;")]
		[com.ms.vjsharp.cor.JavaFlags(4106)]
		internal static void __checkAccess(System.Object obj, System.String currentCaller, Class calledClass, int mod, bool isInternal)
		{
			{
				int modifiers = calledClass.getModifiers();
				// Fast path: the bit test on modifiers & mod passes only when both the class and
				// the field are public.
				if (Modifier.isPublic(modifiers & mod))
					return;
				System.Boolean classNotPublic = true;
				
				if (Modifier.isPublic(modifiers))
					classNotPublic = false;
				System.Type javaClass = calledClass.ToType();
				System.Type caller = getCaller(currentCaller);
				// When the field or its class is internal, the caller must be in the same
				// assembly. Inside that assembly, an internal field also loses its PRIVATE bit, so
				// the private-field rule below no longer applies to it.
				if (isInternal || calledClass.__isInternal)
				{
					if (caller.Assembly.Equals((System.Object)calledClass.ToType().Assembly))
					{
						if (isInternal)
							mod &= ~Modifier.PRIVATE;
					}
					else
						throw new IllegalAccessException();
				}
				System.String callerFullName = caller.FullName;
				System.String typeFullName = javaClass.FullName;
				// A private field is reachable only from its own type, compared by full name.
				if (Modifier.isPrivate(mod))
				{
					if (callerFullName.Equals(typeFullName))
						return;
					throw new IllegalAccessException();
				}
				// For a private class, access is granted when either type is found as a nested
				// type of the other, looked up by full name.
				if (Modifier.isPrivate(modifiers))
				{
					if (caller.GetNestedType(typeFullName) != null || javaClass.GetNestedType(callerFullName) != null)
						return;
					throw new IllegalAccessException();
				}
				// Same-package test: both full names must have their last dot at the same index,
				// and the caller's prefix must start the type name. For example, a.b.C and a.b.D
				// share a.b, and two names with no dot both count as the default package.
				int lastDot1 = callerFullName.LastIndexOf('.');
				int lastDot2 = typeFullName.LastIndexOf('.');
				bool isSamePackage = false;
				if (lastDot1 == lastDot2)
				{
					if (lastDot1 == -1)
						isSamePackage = true;
					else
					{
						System.String callerPackageName = callerFullName.Substring(0, lastDot1);
						if (typeFullName.StartsWith(callerPackageName))
							isSamePackage = true;
					}
				}
				if (isSamePackage)
					return;
				// Outside the package, a non-public class denies all access; when the class is
				// public, a public field is granted next.
				if (classNotPublic)
					throw new IllegalAccessException();
				if (Modifier.isPublic(mod))
					return;
				// Protected access from another package needs the caller to be a subclass of the
				// declaring type. For an instance target, obj must also be of the caller's type or
				// one of its subtypes.
				if (Modifier.isProtected(mod) && javaClass.IsAssignableFrom(caller))
				{
					if (obj == null || caller.IsAssignableFrom(com.ms.vjsharp.lang.ObjectImpl.getClass(obj).ToType()))
						return;
				}
				throw new IllegalAccessException();
			}
		}
		/// <summary>
		/// Copies every field, including the cached declaring class and modifiers, so the copy
		/// skips lookups the original has already done.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal Field __clone()
		{
			{
				Field retField = new Field();
				retField.__corField = __corField;
				retField.__fldClass = __fldClass;
				retField.__declaringClass = __declaringClass;
				retField.__modifiers = __modifiers;
				retField.__isInternal = __isInternal;
				return retField;
			}
		}
		[com.ms.vjsharp.cor.JavaFlags(4114)]
		internal System.Reflection.FieldInfo __getCorField()
		{
			{
				return __corField;
			}
		}
		/// <summary>
		/// ObjectImpl.clone runs first, so an exception it throws stops the copy; the object
		/// returned is the shallow copy made by base.MemberwiseClone.
		/// </summary>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[com.ms.vjsharp.cor.JavaFlags(4227077)]
		public  System.Object MemberwiseClone()
		{
			{
				com.ms.vjsharp.lang.ObjectImpl.clone(this);
				return base.MemberwiseClone();
			}
		}
		
		/// <summary>
		/// The wrapped .NET field; every value access and attribute test goes through it.
		/// </summary>
		private  System.Reflection.FieldInfo __corField;
		private  Class __fldClass;
		/// <summary>
		/// Null until getDeclaringClass fills it.
		/// </summary>
		private  Class __declaringClass;
		private const int BINDINGFLAGS_Declared = 2;
		private  int __modifiers;
		/// <summary>
		/// Passed by reference to Method.getJavaFlags in __getModifiers; __checkAccess uses it to
		/// tie access to the declaring assembly.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(4098)]
		internal bool __isInternal;
	}
}
