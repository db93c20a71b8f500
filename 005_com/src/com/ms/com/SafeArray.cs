using System;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.ComponentModel;

namespace com.ms.com
{
	[System.Serializable, System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust"), System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
	public sealed class SafeArray
	{
		private SafeArray()
		{
			this.m_celems = null;
            this.m_lbounds = null;
            this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
		}

		public SafeArray(int vt)
		{
			this.m_celems = null;
			this.m_lbounds = null;
			this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
			m_vartype = vt;
		}

		/// <summary>
		/// Marks the array as marshaller-created, which lets the fromXxxArray methods adopt a Java
		/// array when no store exists yet.
		/// </summary>
		private SafeArray(int vt, bool createdByMarshaller)
		{
			this.m_celems = null;
			this.m_lbounds = null;
			this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
			this.m_createdByCOMToJavaMarshaller = true;
			m_vartype = vt;
		}

		public SafeArray(int vt, int celems)
		{
			this.m_celems = null;
			this.m_lbounds = null;
			this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
			__SafeArrayInit(vt, new int[] { celems }, new int[] { 0 });
		}

		public SafeArray(int vt, int celems1, int celems2)
		{
			this.m_celems = null;
			this.m_lbounds = null;
			this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
			__SafeArrayInit(vt, new int[] { celems1, celems2 }, new int[] { 0, 0 });
		}

		public SafeArray(int vt, int[] lbounds, int[] celems)
		{
			this.m_celems = null;
			this.m_lbounds = null;
			this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
			// A null lbounds means every dimension starts at 0; the arrays are cloned so later
			// changes by the caller do not alter the shape.
			if (lbounds == null)
				lbounds = new int[celems.Length];
			if (lbounds.Length != celems.Length)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10083));
			// At least one dimension is required.
			if (lbounds.Length == 0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10088));
			__SafeArrayInit(vt, (int[])aq.clone(celems), (int[])aq.clone(lbounds));
		}

		/// <summary>
		/// Stores the string's UTF-16 bytes as an unsigned-byte array, copied rather than shared.
		/// </summary>
		public SafeArray(string s) :
            this((Array)System.Text.Encoding.Unicode.GetBytes(s), NativeDefs.VT_UI1, false)
		{
		}

		internal static SafeArray __createSAFromSysArray(System.Array sysArray, int vtType, bool readWrite)
		{
			return new SafeArray(sysArray, vtType, readWrite);
		}

		private SafeArray(System.Array sysArray, int vtType, bool readWrite)
		{
			this.m_celems = null;
			this.m_lbounds = null;
			this.m_createdByCOMToJavaMarshaller = false;
			this.m_fOwnershipTransferred = false;
			__SafeArrayInit(sysArray, vtType, readWrite);
		}

		[Obsolete]
		public int getPhysicalSafeArray()
		{
			throw new java.lang.RuntimeException(VJSlibString.getString(10089));
		}

		/// <summary>
		/// Returns text only for an unsigned-byte array, with the 0x2000 array flag set, that is
		/// still owned; otherwise returns null. The string constructor encodes text as UTF-16
		/// bytes, so the bytes hold little-endian UTF-16 code units.
		/// </summary>
		public String asString()
		{
			if (((m_vartype & 0x2000) == 0x2000) && ((m_vartype & 0x11) == 0x11) && m_fOwnershipTransferred == false)
			{
				return StringImpl.createString((sbyte[])m_value);
			}
			else
				return null;
		}

		/// <summary>
		/// Deep-copies the store and the shape arrays. The ownership flag is not copied, so a clone
		/// of a transferred array starts out usable.
		/// </summary>
		public object MemberwiseClone()
		{
            SafeArray sa = new SafeArray();
            sa.m_vartype = this.m_vartype;
            sa.m_value = this.m_value != null ? (Array)m_value.Clone() : null;
            sa.m_celems = this.m_celems != null ? (int[])aq.Clone(this.m_celems) : null;
            sa.m_lbounds = this.m_lbounds != null ? (int[])aq.Clone(this.m_lbounds) : null;
            sa.m_createdByCOMToJavaMarshaller = this.m_createdByCOMToJavaMarshaller;
            return sa;
		}

		/// <summary>
		/// Keeps the object usable with an empty VT_EMPTY type, which drops the store and bounds.
		/// </summary>
		public void destroy()
		{
			__checkOwnership();
			__SafeArrayInit(0, new int[] { 0 }, new int[] { 0 });
		}

		public int getNumDim()
		{
			__checkOwnership();
			return m_celems.Length;
		}

		public int getFeatures()
		{
			__checkOwnership();
			if (m_value == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			// A fixed feature value is reported for any array that has a store.
			return 128;
		}

		public int getElemSize()
		{
			__checkOwnership();
			if (m_value == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			// The switch compares the full type, so flagged types fall to the default size of 2.
			switch (m_vartype)
			{
				case NativeDefs.VT_BOOL:
					return 2;
				case NativeDefs.VT_I4:
					return 4;
				case NativeDefs.VT_R8:
					return 8;
				case NativeDefs.VT_R4:
					return 4;
				case NativeDefs.VT_I2:
					return 2;
				case NativeDefs.VT_UI1:
					return 1;
				case NativeDefs.VT_VARIANT:
					return 16;
				case NativeDefs.VT_BSTR:
					return 4;
				default:
					return 2;
			}
		}

		public int getNumLocks()
		{
			__checkOwnership();
			if (m_value == null)
				throw new java.lang.NullPointerException(VJSlibString.getString(10531));
			return 0;
		}

		public int getUBound()
		{
			return getUBound(1);
		}

		/// <summary>
		/// Dimensions are 1-based; dim 0 or dim greater than the rank throws. The upper bound is
		/// lbound + count - 1; for example lbound 1 with 3 elements gives 3. Negative dims are not
		/// rejected here.
		/// </summary>
		public int getUBound(int dim)
		{
			__checkOwnership();
			if (dim == 0 || dim > m_celems.Length)
			{
				String s = VJSlibString.getString(10093);
				s=s.Replace((String)VJSlibConsts.getString(2423), aq.toString(m_celems));
				throw new java.lang.IndexOutOfBoundsException(s);
			}
			// For an array with zero elements in this dimension the result is lbound - 1.
			return m_lbounds[dim - 1] + m_celems[dim - 1] - 1;
		}

		public int getLBound()
		{
			return getLBound(1);
		}

		public int getLBound(int dim)
		{
			__checkOwnership();
			if (dim == 0 || dim > m_celems.Length)
			{
				String s = VJSlibString.getString(10093);
				s=s.Replace((String)VJSlibConsts.getString(2423), new java.lang.Integer(m_celems.Length - 1).ToString());
				throw new java.lang.IndexOutOfBoundsException(s);
			}
			return m_lbounds[dim - 1];
		}

		public int getvt()
		{
			return m_vartype;
		}

		/// <param name="sa_idx">the  SafeArray index</param>
		/// <returns>the value at SA(sa_idx) coerced to int.</returns>
		public int getInt(int sa_idx)
		{
			__checkOwnership();
			// The index is absolute, using the declared lower bound rather than zero.
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return ((int)coerceValAtIdxTo(v_idx, NativeDefs.VT_I4));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to int.</returns>
		public int getInt(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return ((int)coerceValAtIdxTo(v_idx, NativeDefs.VT_I4));
		}

		/// <summary>Copies safeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (int)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getInts(int sa_idx, int nelems, int[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			// Only the starting index is bounds-checked; a run past the end of the store or of ja
			// fails on array access, after earlier elements have already been written.
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((int)coerceValAtIdxTo(i, NativeDefs.VT_I4));
		}

		public int[] toIntArray()
		{
			// A missing store or a transferred array returns null rather than throwing.
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			// check if we can avoid the copying operation
			if (m_vartype == NativeDefs.VT_I4)
				return (int[])m_value.Clone();
			else
			{
				int[] ja = new int[m_value.Length];
				for (int i = 0; i < ja.Length; i++)
					ja[i] = (int)coerceValAtIdxTo(i, NativeDefs.VT_I4);
				return ja;
			}
		}

		public sbyte getByte(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			// Going through byte then sbyte keeps the bit pattern, so 200 stored reads back as
			// -56.
			return (sbyte)(byte)(coerceValAtIdxTo(v_idx, NativeDefs.VT_UI1));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to byte.</returns>
		public sbyte getByte(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return (sbyte)(byte)(coerceValAtIdxTo(v_idx, NativeDefs.VT_UI1));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (byte)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getBytes(int sa_idx, int nelems, sbyte[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((sbyte)(byte)(coerceValAtIdxTo(i, NativeDefs.VT_UI1)));
		}

		public sbyte[] toByteArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			sbyte[] ja = new sbyte[m_value.Length];
			for (int i = 0; i < ja.Length; i++)
				ja[i] = ((sbyte)(byte)(coerceValAtIdxTo(i, NativeDefs.VT_UI1)));
			return ja;
		}

		public char getChar(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			// Characters pass through a signed short, so values above 32767 round-trip through
			// negative shorts.
			return (char)(short)(coerceValAtIdxTo(v_idx, NativeDefs.VT_I2));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to char.</returns>
		public char getChar(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return (char)(short)(coerceValAtIdxTo(v_idx, NativeDefs.VT_I2));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (char)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getChars(int sa_idx, int nelems, char[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((char)(short)(coerceValAtIdxTo(i, NativeDefs.VT_I2)));
		}

		public char[] toCharArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			char[] ja = new char[m_value.Length];
			for (int i = 0; i < ja.Length; i++)
				ja[i] = ((char)(short)(coerceValAtIdxTo(i, NativeDefs.VT_I2)));
			return ja;
		}

		public short getShort(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return (short)(coerceValAtIdxTo(v_idx, NativeDefs.VT_I2));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to short.</returns>
		public short getShort(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return (short)(coerceValAtIdxTo(v_idx, NativeDefs.VT_I2));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (short)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getShorts(int sa_idx, int nelems, short[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((short)(coerceValAtIdxTo(i, NativeDefs.VT_I2)));
		}

		public short[] toShortArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			// check if we can avoid the copying operation
			if (m_vartype == NativeDefs.VT_I2)
				return (short[])m_value.Clone();
			else
			{
				short[] ja = new short[m_value.Length];
				for (int i = 0; i < ja.Length; i++)
					ja[i] = ((short)(coerceValAtIdxTo(i, NativeDefs.VT_I2)));
				return ja;
			}
		}

		public float getFloat(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return ((float)coerceValAtIdxTo(v_idx, NativeDefs.VT_R4));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to float.</returns>
		public float getFloat(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return ((float)coerceValAtIdxTo(v_idx, NativeDefs.VT_R4));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (float)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getFloats(int sa_idx, int nelems, float[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((float)coerceValAtIdxTo(i, NativeDefs.VT_R4));
		}

		public float[] toFloatArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			// check if we can avoid the copying operation
			if (m_vartype == NativeDefs.VT_R4)
				return (float[])m_value.Clone();
			else
			{
				float[] ja = new float[m_value.Length];
				for (int i = 0; i < ja.Length; i++)
					ja[i] = ((float)coerceValAtIdxTo(i, NativeDefs.VT_R4));
				return ja;
			}
		}

		public double getDouble(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return ((double)coerceValAtIdxTo(v_idx, NativeDefs.VT_R8));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to double.</returns>
		public double getDouble(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return ((double)coerceValAtIdxTo(v_idx, NativeDefs.VT_R8));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (double)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getDoubles(int sa_idx, int nelems, double[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((double)coerceValAtIdxTo(i, NativeDefs.VT_R8));
		}

		public double[] toDoubleArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			// check if we can avoid the copying operation
			if (m_vartype == NativeDefs.VT_R8)
				return (double[])m_value.Clone();
			else
			{
				double[] ja = new double[m_value.Length];
				for (int i = 0; i < ja.Length; i++)
					ja[i] = ((double)coerceValAtIdxTo(i, NativeDefs.VT_R8));
				return ja;
			}
		}

		public bool getBoolean(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return ((bool)coerceValAtIdxTo(v_idx, NativeDefs.VT_BOOL));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to boolean.</returns>
		public bool getBoolean(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return ((bool)coerceValAtIdxTo(v_idx, NativeDefs.VT_BOOL));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (boolean)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getBooleans(int sa_idx, int nelems, bool[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((bool)coerceValAtIdxTo(i, NativeDefs.VT_BOOL));
		}

		public bool[] toBooleanArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			// check if we can avoid the copying operation
			if (m_vartype == NativeDefs.VT_BOOL)
				return (bool[])m_value.Clone();
			else
			{
				bool[] ja = new bool[m_value.Length];
				for (int i = 0; i < ja.Length; i++)
					ja[i] = ((bool)coerceValAtIdxTo(i, NativeDefs.VT_BOOL));
				return ja;
			}
		}

		public String getString(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return (au.genCastToString(coerceValAtIdxTo(v_idx, NativeDefs.VT_BSTR)));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to String.</returns>
		public String getString(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return (au.genCastToString(coerceValAtIdxTo(v_idx, NativeDefs.VT_BSTR)));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (String)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getStrings(int sa_idx, int nelems, String[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = (au.genCastToString(coerceValAtIdxTo(i, NativeDefs.VT_BSTR)));
		}

		public String[] toStringArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			String[] ja = new String[m_value.Length];
			for (int i = 0; i < ja.Length; i++)
				ja[i] = (au.genCastToString(coerceValAtIdxTo(i, NativeDefs.VT_BSTR)));
			return ja;
		}

		public Variant getVariant(int sa_idx)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx });
			return ((Variant)coerceValAtIdxTo(v_idx, NativeDefs.VT_VARIANT));
		}

		/// <param name="sa_idx1">the 1-st SafeArray index</param>
		/// <param name="sa_idx2">the 2-nd SafeArray index</param>
		/// <returns>the value at SA(sa_idx1, sa_idx2) coerced to Variant.</returns>
		public Variant getVariant(int sa_idx1, int sa_idx2)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { sa_idx1, sa_idx2 });
			return ((Variant)coerceValAtIdxTo(v_idx, NativeDefs.VT_VARIANT));
		}

		/// <summary>Copies SafeArray values to passed-in Java array (ja)
		/// at (ja_start..ja_start+nelems) from SafeArray starting at sa_idx.
		/// The element values are coerced to (Variant)
		/// </summary>
		/// <param name="sa_idx">starting SafeArray index</param>
		/// <param name="nelems">number of elements to copy</param>
		/// <param name="ja">target Java array</param>
		/// <param name="ja_start">index of first element in ja to be set</param>
		public void getVariants(int sa_idx, int nelems, Variant[] ja, int ja_start)
		{
			__checkOwnership();
			int v_start = checkvaluebounds(new int[] { sa_idx });
			int j = ja_start;
			int s_end = (ja_start + nelems);
			for (int i = v_start; j < s_end; j++, i++) ja[j] = ((Variant)coerceValAtIdxTo(i, NativeDefs.VT_VARIANT));
		}

		public Variant[] toVariantArray()
		{
			if (m_value == null || m_fOwnershipTransferred == true)
				return null;
			// Elements that are not Variants are wrapped using the array's element type; Variants
			// are returned as stored, not copied.
			Variant[] ja = new Variant[m_value.Length];
			for (int i = 0; i < ja.Length; i++)
			{
				Object tmp = m_value.GetValue(i);
				if (tmp is Variant)
					ja[i] = (Variant)tmp;
				else
					ja[i] = new Variant(tmp, m_vartype);
			}
			return ja;
		}

		public void setInt(int idx, int val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_I4);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setInt(int idx1, int idx2, int val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_I4);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to int prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_INT(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setInts(int sa_idx, int nelems, int[] ja, int ja_start)
		{
			__checkOwnership();
			// Bulk setters only work on one-dimensional arrays.
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			// Converts the absolute start index to a store offset; for example lbound 1 and sa_idx
			// 3 start at offset 2.
			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			// Array.Copy copies raw values with no type coercion, so the Java array's element type
			// must be storable in the backing array or the copy throws.
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromIntArray(int[] ja)
		{
			__checkOwnership();
			// An array created by the COM-to-Java marshaller without a store adopts the whole Java
			// array, taking its size and type. Otherwise only the overlapping prefix is converted
			// and set, and any excess on either side is left untouched.
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_I4);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (int)ja[i], NativeDefs.VT_I4);
			}
		}

		public void setByte(int idx, sbyte val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, (sbyte)(byte)val, NativeDefs.VT_UI1);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setByte(int idx1, int idx2, sbyte val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, (sbyte)(byte)val, NativeDefs.VT_UI1);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to byte prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_BYTE(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setBytes(int sa_idx, int nelems, sbyte[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromByteArray(sbyte[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_UI1);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (sbyte)ja[i], NativeDefs.VT_UI1);
			}
		}

		public void setChar(int idx, char val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, (short)val, NativeDefs.VT_I2);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setChar(int idx1, int idx2, char val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, (short)val, NativeDefs.VT_I2);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to char prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_CHAR(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setChars(int sa_idx, int nelems, char[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromCharArray(char[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
			{
			    // Characters are stored as signed shorts, so a char array is first widened into a
			    // new short array.
			    short[] sa = new short[ja.Length];
                for (int i=0; i < sa.Length; i++) sa[i] = (short)ja[i];
				__SafeArrayInit((Array)sa, NativeDefs.VT_I2);
			}
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (short)ja[i], NativeDefs.VT_I2);
			}
		}

		public void setShort(int idx, short val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_I2);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setShort(int idx1, int idx2, short val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_I2);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to short prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_SHORT(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setShorts(int sa_idx, int nelems, short[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromShortArray(short[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_I2);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (short)ja[i], NativeDefs.VT_I2);
			}
		}

		public void setFloat(int idx, float val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_R4);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setFloat(int idx1, int idx2, float val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_R4);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to float prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_FLOAT(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setFloats(int sa_idx, int nelems, float[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromFloatArray(float[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_R4);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (float)ja[i], NativeDefs.VT_R4);
			}
		}

		public void setDouble(int idx, double val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_R8);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setDouble(int idx1, int idx2, double val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_R8);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to double prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_DOUBLE(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setDoubles(int sa_idx, int nelems, double[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromDoubleArray(double[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_R8);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (double)ja[i], NativeDefs.VT_R8);
			}
		}

		public void setBoolean(int idx, bool val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_BOOL);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setBoolean(int idx1, int idx2, bool val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_BOOL);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to boolean prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_BOOLEAN(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setBooleans(int sa_idx, int nelems, bool[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			System.Array.Copy(ja, ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromBooleanArray(bool[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_BOOL);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (bool)ja[i], NativeDefs.VT_BOOL);
			}
		}

		public void setString(int idx, String val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_BSTR);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setString(int idx1, int idx2, String val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			coerceAndSetValAt(v_idx, val, NativeDefs.VT_BSTR);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to String prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_STRING(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setStrings(int sa_idx, int nelems, String[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			// Strings are copied into a new string array first; the Java array itself is not
			// passed to Array.Copy.
			System.Array.Copy(__toSystemStrArray(ja), ja_start, m_value, idx, nelems);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromStringArray(String[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_BSTR);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				for (int i = 0; i < limit; i++) coerceAndSetValAt(i, (String)ja[i], NativeDefs.VT_BSTR);
			}
		}

		static private string[] __toSystemStrArray(string[] ja)
		{
			if (ja == null)
				return null;
			string[] s = new string[ja.Length];
			for (int i=0;i<ja.Length;i++)
				s[i] = (string)ja[i];
			return s;
		}

		// This is a helper method to avoid code replication in setVariant and setVariants
		private void __setVariant(int offset, Variant val)
		{
			if (val != null)
			{
				// check for recursive access!
				if (m_vartype == NativeDefs.VT_VARIANT)
				{
					coerceAndSetValAt(offset, val.MemberwiseClone(), NativeDefs.VT_VARIANT);
					return;
				}
				coerceAndSetValAt(offset, val.getValue(), val.getvt());
			}
			else
				coerceAndSetValAt(offset, null, NativeDefs.VT_NULL);
		}

		public void setVariant(int idx, Variant val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx });
			__setVariant(v_idx, val);
		}

		/// <param name="idx1">the 1-st SafeArray index</param>
		/// <param name="idx2">the 2-nd SafeArray index</param>
		public void setVariant(int idx1, int idx2, Variant val)
		{
			__checkOwnership();
			int v_idx = checkvaluebounds(new int[] { idx1, idx2 });
			__setVariant(v_idx, val);
		}

		/// <summary> Copies passed-in Java array ((ja_start..ja_start+nelems)  values
		/// to SafeArray starting at  sa_idx in SA. The ja items
		/// are "cast" to Variant prior to the assignment: SA(sa_idx..sa_idx+nelems) = CAST_TO_VARIANT(ja[ja_start..ja_start+nelems]);
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		/// <param name="sa_idx">the SafeArray index to start copying at</param>
		/// <param name="nelems">number of items to copy</param>
		/// <param name="ja">the Java array to copy stuff FROM</param>
		/// <param name="ja_start"> the Java array index to start copying from</param>
		public void setVariants(int sa_idx, int nelems, Variant[] ja, int ja_start)
		{
			__checkOwnership();
			if (getNumDim() != 1)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10078));

			// Variant elements are written one by one from the offset of sa_idx; the slice
			// is checked for that range.
			int idx = sa_idx - getLBound();
			checkslicebounds(ja.Length, ja_start, m_value.Length, idx, nelems);
			for (int i = ja_start, j = idx; i < (ja_start + nelems); i++, j++) __setVariant(j, ja[i]);
		}

		/// <summary>Copies the contents of passed-in Java array to this safe array. Extra values
		/// in the Java array UNCHANGED.
		/// <p/>
		/// While doing this method call is more efficient, no checking
		/// is inforced on the SafeArray's element types.
		/// </summary>
		public void fromVariantArray(Variant[] ja)
		{
			__checkOwnership();
			if (m_createdByCOMToJavaMarshaller == true && m_value == null)
				__SafeArrayInit((Array)ja, NativeDefs.VT_VARIANT);
			else
			{
				int limit = java.lang.Math.min(ja.Length, m_value.Length);
				if ((m_vartype & 0xFFF) == NativeDefs.VT_VARIANT)
				{
					// Variant elements are stored as copies; a null entry in ja throws here.
					for (int i = 0; i < limit; i++) m_value.SetValue(ja[i].MemberwiseClone(), i);
				}
				else
                {
                    for (int i = 0; i < limit; i++) coerceAndSetValAt(i, ja[i].getValue(), ja[i].getvt());
				}
			}
		}

		/// <summary>
		/// Changes only the type tag; the existing store is kept, so its element type must still
		/// fit the new tag for later reads and writes.
		/// </summary>
		public void reinterpretType(int vt)
		{
			if ((vt & (NativeDefs.VT_ARRAY | NativeDefs.VT_BYREF)) != 0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10079));
			m_vartype = vt;
		}

		/// <summary>
		/// With no argument this array is emptied and retagged VT_I4; with an argument it is the
		/// other array that is emptied, and its tag is set back to itself.
		/// </summary>
		public void reinit(SafeArray sa)
		{
			if (sa == null)
			{
				__SafeArrayInit(0, new int[] { 0 }, new int[] { 0 });
				m_vartype = NativeDefs.VT_I4;
			}
			else
			{
				sa.__SafeArrayInit(0, new int[] { 0 }, new int[] { 0 });
				sa.m_vartype = sa.getvt();
			}
		}

		public override string ToString()
		{

			// Requires a store; on an empty or destroyed array m_value is null and this throws.
			return (new java.lang.StringBuffer()).append(VJSlibConsts.getString(1917)).append(ObjectImpl.hashCode(this)).append(VJSlibConsts.getString(1918)).append(m_value.GetLength(0)).append(VJSlibConsts.getString(1919)).append(m_value.ToString()).ToString();
		}

		/// <summary>
		/// Resets the array to a fresh zero-filled store of the given type and shape; the store is
		/// flat, sized as the product of celems (for example {3,4} gives 12). It also clears the
		/// ownership flag, so destroy and reinit make the object usable again.
		/// </summary>
		private void __SafeArrayInit(int vt, int[] celems, int[] lbounds)
		{
			m_vartype = vt;
			m_celems = celems;
			m_lbounds = lbounds;
			m_fOwnershipTransferred = false;
			int actualSize = 1;
			// A zero in any dimension makes the total size zero; negative counts are not checked
			// here and reach the array allocation.
			for (int i=0;i<celems.Length;i++) actualSize = actualSize * celems[i];
			// Only the low 12 bits select the element type, so flag bits such as VT_ARRAY or
			// VT_BYREF in vt do not change the backing array chosen.
			switch (m_vartype & 0xFFF)
			{
				// An empty or null type has no storage at all; bounds are cleared too, so later
				// calls that read m_celems fail rather than index a stale shape.
				case NativeDefs.VT_EMPTY:
				case NativeDefs.VT_NULL:
					m_value = null;
					m_celems = null;
					m_lbounds = null;
					break;
				case NativeDefs.VT_I2:
					m_value = new short[actualSize];
					break;
				// VT_ERROR shares the int store with VT_I4, and VT_DATE shares the double store
				// with VT_R8; the coercion switches below treat them the same way.
				case NativeDefs.VT_ERROR:
                case NativeDefs.VT_I4:
					m_value = new int[actualSize];
					break;
				case NativeDefs.VT_R4:
					m_value = new float[actualSize];
					break;
				case NativeDefs.VT_R8:
                case NativeDefs.VT_DATE:
					m_value = new double[actualSize];
					break;
				case NativeDefs.VT_CY:
					m_value = new decimal[actualSize];
					break;
				case NativeDefs.VT_BSTR:
					m_value = new String[actualSize];
					break;
				// Variant, dispatch and unknown elements are all kept as plain objects.
				case NativeDefs.VT_VARIANT:
                case NativeDefs.VT_DISPATCH:
                case NativeDefs.VT_UNKNOWN:
					m_value = new Object[actualSize];
					break;
				case NativeDefs.VT_BOOL:
					m_value = new bool[actualSize];
					break;
				// Unsigned bytes are held as sbyte so they line up with Java's signed byte arrays;
				// readers convert back through (byte).
				case NativeDefs.VT_UI1:
                    m_value = new sbyte[actualSize];
                    break;
			}
		}

		/// <summary>Copy constructing c'tor. </summary>
		/// <param name="sa">the original object to copy</param>
        [EditorBrowsable(EditorBrowsableState.Never)]
		internal void __SafeArrayInit(SafeArray sa)
		{
			m_value = (sa.m_value != null) ? (Array)sa.m_value.Clone() : null;
			m_vartype = sa.m_vartype;
			m_celems = (sa.m_celems != null) ? (int[])aq.Clone(sa.m_celems) : null;
			m_lbounds = (sa.m_lbounds != null) ? (int[])aq.Clone(sa.m_lbounds) : null;
		}

		internal void __SafeArrayInit(System.Array sysArray, int vtType)
        {
            __SafeArrayInit(sysArray, vtType, false);
        }

		/// <summary>
		/// Wraps an existing .NET array. Byte and DateTime element arrays are always converted into
		/// new sbyte or OLE-date double arrays; other arrays are shared only when readWrite is
		/// true, otherwise cloned, so later edits to the caller's array do not show through.
		/// </summary>
		internal void __SafeArrayInit(System.Array sysArray, int vtType, bool readWrite)
		{
			if (sysArray == null) { m_value = null; m_vartype = NativeDefs.VT_NULL; }
			else
			{
				m_value = sysArray;
				m_vartype = vtType;

				if (sysArray.GetType().GetElementType() == typeof(System.Byte))
				{
					int len = SafeArray.__getLength(sysArray);
					m_value = new sbyte[len];
					// The byte path flattens the source, so a multi-dimensional or jagged byte
					// array becomes one flat sbyte store in source order.
					SafeArray.__toArrayGeneric(m_value, sysArray, NativeDefs.VT_UI1, NativeDefs.VT_UI1);
				}
				else if (sysArray.GetType().GetElementType() == typeof(System.DateTime))
				{
					int len = SafeArray.__getLength(sysArray);
					double[] da = new double[len];
					m_value = da;
					// DateTime elements are read with a single index, so this path expects a
					// one-dimensional source.
					for (int i=0; i<len; i++) {
						System.DateTime dt = (System.DateTime)sysArray.GetValue(i);
						da[i] = dt.ToOADate();
					}
				}
				else if (vtType == NativeDefs.VT_CY)
				{
					int len = SafeArray.__getLength(sysArray);
					m_value = sysArray;
				}
				else if (readWrite)
					m_value = sysArray;
				else
					m_value = (System.Array)sysArray.Clone();
				
				// A one-rank source is treated as possibly jagged: nested arrays at element 0 are
				// walked to find the extra dimensions, so an array of arrays reports more than one
				// dimension.
				bool isJagged = sysArray.Rank == 1;
				m_celems = new int[SafeArray.__getRank(sysArray, isJagged)];
				m_lbounds = new int[m_celems.Length];
				// For jagged input, only the first element at each level sets the dimension sizes;
				// shorter or longer sibling rows are not detected.
				if (isJagged == true)
					SafeArray.__getSysArrayInfo(sysArray, m_celems, m_lbounds, 0);
				else
					for (int i = 0; i < m_celems.Length; i++) { m_celems[i] = sysArray.GetLength(i); m_lbounds[i] = sysArray.GetLowerBound(i); };
			}
		}

		/// <summary>
		/// Validates a copy of nelems elements between a Java array and the flat store. The end
		/// checks also reject sums that wrapped below zero, for example ja_start near int.MaxValue
		/// plus a positive count.
		/// </summary>
		private void checkslicebounds(int ja_length, int ja_start, int sa_length, int sa_start, int nelems)
		{
			if (ja_start < 0 || sa_start < 0)
				throw new java.lang.IndexOutOfBoundsException(VJSlibString.getString(10080));
			if (nelems < 0)
				throw new java.lang.IllegalArgumentException(VJSlibString.getString(10081));
			int t = ja_start + nelems;
			if (t<0 || t > ja_length)
				throw new java.lang.IndexOutOfBoundsException(VJSlibString.getString(10082));
			t = sa_start + nelems;
			if (t<0 || t > sa_length)
				throw new java.lang.IndexOutOfBoundsException(VJSlibString.getString(10084));
		}

		/// <summary>
		/// Maps a SafeArray index tuple to a flat offset in m_value, column-major: the first index
		/// varies fastest. Example: bounds (1..3, 0..1) with celems {3,2}, index (2,1) gives (2-1)
		/// + 3*(1-0) = 4. Only the dimensions actually passed are range-checked against their own
		/// bounds; each must satisfy lbound &lt;= idx &lt; lbound + celems.
		/// </summary>
		private int checkvaluebounds(int[] idx)
		{
			// do the diagnosing code first
			if (idx.Length > m_celems.Length)
				throw new java.lang.IndexOutOfBoundsException(VJSlibString.getString(10085));
			if (idx[0] < m_lbounds[0] || idx[0] >= (m_lbounds[0] + m_celems[0]))
				throw new java.lang.IndexOutOfBoundsException(VJSlibString.getString(10086));
			int res = idx[0] - m_lbounds[0];
			for (int i = 1, k = 1; i < idx.Length; i++)
			{
				if (idx[i] < m_lbounds[i] || idx[i] >= (m_lbounds[i] + m_celems[i]))
					throw new java.lang.IndexOutOfBoundsException(VJSlibString.getString(10087));
				// k is the stride of dimension i, the product of the element counts of all lower
				// dimensions; it must be updated before use so dimension 1 gets stride celems[0].
				k *= m_celems[i - 1];
				res += k * (idx[i] - m_lbounds[i]);
			}
			return res;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public System.Array __getSysArray()
        {
            return m_value;
        }

        /// <summary>
        /// Replaces the store with a .NET array supplied from outside. Byte and string element
        /// arrays are always copied into a new flat array; all others are cloned, so the caller's
        /// array is never shared. A null array leaves m_celems and m_lbounds as they were.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void __setSysArray(System.Array sysArray, int vtType)
        {
            if (sysArray == null) { m_value = null; m_vartype = NativeDefs.VT_NULL; return; }
			else if (sysArray.GetType().GetElementType() == typeof(System.Byte))
			{
				int len = SafeArray.__getLength(sysArray);
				sbyte[] sa = new sbyte[len];
				SafeArray.__toArrayGeneric(sa, sysArray, NativeDefs.VT_UI1, NativeDefs.VT_UI1);
				m_value = sa;
				m_vartype = vtType;
			}
			else if (sysArray.GetType().GetElementType() == typeof(System.String))
			{
				int len = SafeArray.__getLength(sysArray);
                string[] sa = new string[len];
				SafeArray.__toArrayGeneric(sa, sysArray, NativeDefs.VT_BSTR, NativeDefs.VT_BSTR);
				m_value = sa;
				m_vartype = vtType;
			}
			else
			{
				m_value = (System.Array)sysArray.Clone();
				m_vartype = vtType;		
			}
			bool isJagged = (sysArray.Rank == 1);
			m_celems = new int[SafeArray.__getRank(sysArray, isJagged)];
			m_lbounds = new int[m_celems.Length];
			if (isJagged == true)
				SafeArray.__getSysArrayInfo(sysArray, m_celems, m_lbounds, 0);
			else
				for (int i = 0; i < m_celems.Length; i++) { m_celems[i] = sysArray.GetLength(i); m_lbounds[i] = sysArray.GetLowerBound(i); };
        }
		
		/// <summary>
		/// Counts dimensions; for jagged arrays it adds one per nesting level found at element 0.
		/// Accessing element 0 of an empty array throws, and that case falls back to the array's
		/// own rank.
		/// </summary>
		static int __getRank(System.Array a, bool isJagged)
		{
			if (isJagged)
			{
				try
				{
					Object n = a.GetValue(0);
					if (n is System.Array)
						return 1 + __getRank((System.Array)n, isJagged);
					else
						return 1;
				}
				catch (System.Exception)
				{
					// only one dimension, use a normal path and GetRank()
					return a.Rank;
				}
			}
			else
				return a.Rank;
		}

		/// <summary>
		/// Total number of leaf elements, multiplying each level's length by the length of its
		/// first nested array, for example 3 rows of 4 gives 12. An empty one-rank array yields 0
		/// through the catch.
		/// </summary>
		static int __getLength(System.Array a)
		{
			Object n;
			int len;
			if (a.Rank == 1)
			{
				try
				{
					n = a.GetValue(0);
					if (n is Array)
						len = a.Length*__getLength((Array)n);
					else
						len = a.Length;
				}
				catch (Exception)
				{
					len = 0;
				}
            }
            else
                len = a.Length;
            
			return len;
		}


		/// <summary>
		/// Fills the size and lower bound for each nesting level, starting at dimToProcess. An
		/// empty level stops the walk and leaves the remaining entries at their default of zero.
		/// </summary>
		static void __getSysArrayInfo(System.Array a, int[] celems, int[] lbounds, int dimToProcess)
		{
			if (a.Length == 0)
				return; // don't mess with empty sys arrays
			celems[dimToProcess] = a.GetLength(0);
			lbounds[dimToProcess] = a.GetLowerBound(0);
			Object t = a.GetValue(0);
			if (t is System.Array)
				__getSysArrayInfo((System.Array)t, celems, lbounds, dimToProcess + 1);
		}

		/// <summary>
		/// Flattens a jagged or true multi-dimensional source into the one-dimensional target,
		/// converting each element. The returned count is not used.
		/// </summary>
		static void __toArrayGeneric(System.Array aTgt, System.Array aSrc, int vtSrc, int vtTgt)
		{
			bool isJagged = (aSrc.Rank == 1);
			int rank = __getRank(aSrc, isJagged);
			int t = 0;
			if (isJagged == true)
				t = cpArrayNDto1D_AA(aTgt, aSrc, rank - 1, 0, vtSrc, vtTgt);
			else
				t = cpArrayNDto1D_M(aTgt, 0, aSrc, new int[rank], 0, vtSrc, vtTgt); // we know it's O(n) n==num elements
		}

		/// <summary>
		/// Recursive copy for jagged arrays; dimToProcess counts down to 0 at the leaf level. It
		/// returns the next free target index so sibling subarrays are laid out one after another.
		/// </summary>
		static int cpArrayNDto1D_AA(System.Array aTgt, System.Array aSrc, int dimToProcess, int idxTgt, int vtSrc, int vtTgt)
		{
			int upper = aSrc.GetLength(0);
			if (dimToProcess == 0)
			{
				for (int i = 0; i < upper; i++)
					aTgt.SetValue(coerceToJavaType(aSrc.GetValue(i), vtSrc, vtTgt), idxTgt++);
			}
			else
			{
				for (int i = 0; i < upper; i++)
					idxTgt = cpArrayNDto1D_AA(aTgt, (System.Array)aSrc.GetValue(i), dimToProcess - 1, idxTgt, vtSrc, vtTgt);
			}
			return idxTgt;
		}

		/// <summary>
		/// Recursive copy for true multi-dimensional arrays. The last index varies fastest here,
		/// which is row-major order, unlike the column-major offsets computed in checkvaluebounds.
		/// </summary>
		static int cpArrayNDto1D_M(System.Array aTgt, int idxT, System.Array aSrc, int[] idxS, int dimToProcess, int vtSrc, int vtTgt)
		{
			// Loops from each dimension's own lower bound, so arrays with nonzero lower bounds are
			// copied fully.
			for (int i = aSrc.GetLowerBound(dimToProcess), j = aSrc.GetUpperBound(dimToProcess); i <= j; i++)
			{
				idxS[dimToProcess] = i;
				if (dimToProcess == idxS.Length - 1)
					aTgt.SetValue(coerceToJavaType(aSrc.GetValue(idxS), vtSrc, vtTgt), idxT++);
				else
					idxT = cpArrayNDto1D_M(aTgt, idxT, aSrc, idxS, dimToProcess + 1, vtSrc, vtTgt);
			}
			return idxT;
		}

		/// <summary>
		/// Coerces one .NET value to the Java-facing representation of vtTgt. When the coerced
		/// result is not the expected wrapper type, the original value is returned unchanged.
		/// </summary>
		static Object coerceToJavaType(Object sysVal, int vtSrc, int vtTgt)
		{
			Object u = Variant.coerce(vtSrc, vtTgt, sysVal);
			switch (vtTgt)
			{
				case NativeDefs.VT_UI1:
					if (u is java.lang.Number)
						return ((java.lang.Number)u).byteValue();
					else
						return sysVal;
				case NativeDefs.VT_I2:
					if (u is java.lang.Number)
						return ((java.lang.Number)u).shortValue();
					else
						return sysVal;
				case NativeDefs.VT_I4:
					if (u is java.lang.Number)
						return (int)((java.lang.Number)u).byteValue();
					else
						return sysVal;
				case NativeDefs.VT_R4:
					if (u is java.lang.Number)
						return ((java.lang.Number)u).floatValue();
					else
						return sysVal;
				case NativeDefs.VT_R8:
					if (u is java.lang.Number)
						return (double)((java.lang.Number)u).byteValue();
					else
						return sysVal;
				case NativeDefs.VT_BOOL:
					if (u is java.lang.Boolean)
						return ((java.lang.Boolean)u).booleanValue();
					else
						return sysVal;
				case NativeDefs.VT_BSTR:
					if (u is String)
						return u;
					else
						return sysVal;
			}
			return sysVal;
		}
		
		/// <summary>
		/// Reads one element and converts it to the target type. The fast path returns the stored
		/// object as is when the types match, except for unsigned bytes, which must still be turned
		/// back from sbyte into byte.
		/// </summary>
		private Object coerceValAtIdxTo(int idx, int vtTgt)
		{
			// Flag bits are masked off both types so that, for example, a VT_ARRAY-tagged type
			// still matches its plain element type.
			vtTgt &= 0xFFF;
			int vtSrc = 0xFFF & m_vartype;
			if ((vtSrc == vtTgt) && (NativeDefs.VT_UI1 != vtSrc))
				return m_value.GetValue(idx);
			else
			{
				Object r = Variant.coerce(vtSrc, vtTgt, m_value.GetValue(idx));
				switch (vtTgt)
				{
					case NativeDefs.VT_UI1:
						return (byte)((java.lang.Number)r).byteValue();
					case NativeDefs.VT_EMPTY:
					case NativeDefs.VT_NULL:
						return null;
					case NativeDefs.VT_I2:
						return ((java.lang.Number)r).shortValue();
                    case NativeDefs.VT_ERROR:
                    case NativeDefs.VT_I4:
						return ((java.lang.Number)r).intValue();
					case NativeDefs.VT_R4:
						return ((java.lang.Number)r).floatValue();
                    case NativeDefs.VT_R8:
                    case NativeDefs.VT_DATE:
						return ((java.lang.Number)r).doubleValue();
                    case NativeDefs.VT_CY:
						return ((java.lang.Number)r).longValue();
					case NativeDefs.VT_BOOL:
						return ((java.lang.Boolean)r).booleanValue();
					case NativeDefs.VT_VARIANT:
						return r;
					case NativeDefs.VT_BSTR:
						// A null from coercion stays null rather than becoming a string.
						if (r == null)
							return null;
						return (r.ToString());
                    // Dispatch and unknown targets fall through to returning the raw stored
                    // element.
                    case NativeDefs.VT_DISPATCH:
                    case NativeDefs.VT_UNKNOWN:
                        break;
				}
				return m_value.GetValue(idx);
			}
		}

		/// <summary>
		/// Stores one element, converting from vtSrc to the array's own type. The direct store
		/// compares the full type values, so any flag bits in m_vartype force the coercion path.
		/// </summary>
		private void coerceAndSetValAt(int idx, Object value, int vtSrc)
		{
			if (m_vartype == vtSrc)
				m_value.SetValue(value, idx);
			else
			{
				Object r = Variant.coerce(vtSrc & 0xFFF, m_vartype & 0xFFF, value);
				Object t = null;
				switch (m_vartype & 0xFFF)
				{
					case NativeDefs.VT_UI1:
						t = ((java.lang.Number)r).byteValue();
						break;
					case NativeDefs.VT_EMPTY:
					case NativeDefs.VT_NULL:
						t = null;
						break;
					case NativeDefs.VT_I2:
						t = ((java.lang.Number)r).shortValue();
						break;
                    case NativeDefs.VT_ERROR:
                    case NativeDefs.VT_I4:
						t = ((java.lang.Number)r).intValue();
						break;
					case NativeDefs.VT_R4:
						t = ((java.lang.Number)r).floatValue();
						break;
                    case NativeDefs.VT_R8:
                    case NativeDefs.VT_DATE:
						t = ((java.lang.Number)r).doubleValue();
						break;
					case NativeDefs.VT_CY:
						// Currency is built by parsing the coerced value's text, so its ToString
						// form must be parseable as a decimal in the current culture.
						t = Decimal.Parse(r.ToString());
						break;
					case NativeDefs.VT_BOOL:
						t = ((java.lang.Boolean)r).booleanValue();
						break;
					case NativeDefs.VT_VARIANT:
						t = r;
						break;
					case NativeDefs.VT_BSTR:
                    case NativeDefs.VT_DISPATCH:
                    case NativeDefs.VT_UNKNOWN:
					// String, dispatch and unknown stores keep the value passed in without
					// conversion.
					default:
						t = value;
						break;
                }
                m_value.SetValue(t, idx);
            }
        }

		/// <summary>
		/// Entry for the COM-to-Java marshaller: the array starts with no store, so the first
		/// fromXxxArray call supplies both data and shape.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
			static public SafeArray __getSafeArrayForCOMToJavaCalls(int vt) { return new SafeArray(vt, true); }

		/// <summary>
		/// Every element accessor calls this first; after ownership has passed to native code the
		/// managed copy must not be read or written, so all such calls throw.
		/// </summary>
		private void __checkOwnership()
		{
			if (m_fOwnershipTransferred == true)
			{
				throw new ComFailException(VJSlibString.getString(10601));
			}
		}

		/// <summary>
		/// Marks the array as handed over. By-reference arrays keep ownership, so they stay usable.
		/// Calling this twice throws on the second call.
		/// </summary>
		internal void __loseOwnership()
		{
			// Throws if ownership was already transferred, so a second handover is rejected the
			// same way.
			__checkOwnership();			// check to enforce repeated calls with the same result
       	    if ((m_vartype & NativeDefs.VT_BYREF) != NativeDefs.VT_BYREF)
				m_fOwnershipTransferred = true;
		}

        #region Instance variables
        
        int m_vartype;
        
        Array m_value;
        
        int[] m_celems;
        
        int[] m_lbounds;

        bool m_createdByCOMToJavaMarshaller;

		internal bool m_fOwnershipTransferred;

        #endregion Instance variables
	}
}
