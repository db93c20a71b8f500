/*
 * Holds two helpers for native statement access. JdbcOdbcInputStream serves one column of a
 * statement as a byte stream. It keeps a 4096-byte buffer whose live bytes run from __offset to
 * __bufEnd inclusive, hands them out through the read overloads, and calls readMore for more data.
 * closeStream clears the statement handle, and isClosed reports true once, in addition, every
 * buffered byte is used. JdbcOdbcParameterList keeps parallel per-parameter arrays of native
 * handles, types, buffer sizes and numeric details, fills them through setInfo and setNumericInfo,
 * and gives buffers back through initParam and releaseAll.
 */
using System;

namespace com.ms.jdbc.odbc
{
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	public partial class JdbcOdbcInputStream : java.io.InputStream
	{
		/// <summary>
		/// These are the values for the constructor's type argument.
		/// </summary>
		public const int ASCII_STREAM = 0;
		public const int UNICODE_STREAM = 1;
		public const int BINARY_STREAM = 2;
		public const int MAX_BUF_LENGTH = 4096;
		
		private int __type = -1;
		private int __hStmt = -1;
		private int __col = -1;
		private bool __cnvtToHex = false;
		private bool __readCompleted = false;
		private short __typeToRead = -2;
		/// <summary>
		/// Holds one chunk of column data. __offset is the next byte to hand out and __bufEnd is
		/// the last valid index.
		/// </summary>
		private sbyte[] __byteBuf = new sbyte[MAX_BUF_LENGTH];
		/// <summary>
		/// The start values -1 and -2 make __offset greater than __bufEnd, so the buffer counts as
		/// empty until readMore fills it.
		/// </summary>
		private int __offset = - 1;
		private int __bufEnd = - 2;
		
		public JdbcOdbcInputStream(int hStmt, int type, int col, int odbcType)
		{
			__type = type;
			__hStmt = hStmt;
			__col = col;
			// Type codes that __isNonChar accepts set hex conversion and read type -2, then return
			// early. Any other type falls through to read type 1.
			if (__isNonChar(odbcType))
			{
				__cnvtToHex = true;
				__typeToRead = - 2;
				return ;
			}
			__cnvtToHex = __isNonChar(odbcType);
			__typeToRead = 1;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			if (isClosed())
				return -1;
			// An empty buffer triggers a refill. The second check covers readMore reporting
			// success while leaving no bytes.
			if (__offset > __bufEnd && !readMore())
				return -1;
			if (__offset > __bufEnd)
				return -1;
			// Masking with 0xff turns the signed byte into 0..255, so a byte of -1 returns 255 and
			// is never confused with end of stream.
			int iReturn = 0xff & (int) (System.SByte) __byteBuf[__offset];
			__offset++;
			return iReturn;
		}
		
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] buffer)
		{
			return read(buffer, 0, buffer.Length);
		}
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] buffer, int tgtOff, int length)
		{
			// Returns -1, before copying anything, when the stream is closed or readMore reports
			// no data.
			if (isClosed() || !readMore())
			{
				return - 1;
			}
			int cnt = length;
			// Each pass copies the smaller of the buffered count (__bufEnd - __offset + 1) and
			// what is still wanted. For example, with 10 requested and 6 buffered, it copies 6,
			// refills, then copies up to 4.
			for (int i = __bufEnd - __offset + 1; cnt > 0; i = __bufEnd - __offset + 1)
			{
				i = i > cnt?cnt:i;
				java.lang.System.arraycopy(__byteBuf, __offset, buffer, tgtOff, i);
				tgtOff += i;
				cnt -= i;
				__offset += i;
				// Stops once the request is met, the handle was cleared, or no more data comes.
				// The return value is the number of bytes copied, which can be fewer than
				// requested.
				if (cnt == 0 || __hStmt == - 1 || !readMore())
				{
					break;
				}
			}
			return length - cnt;
		}
		
		public virtual void closeStream()
		{
			// Only the handle is cleared; bytes already buffered can still be read through read().
			__hStmt = - 1;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(18)]
		private bool isClosed()
		{
			int i;
			// Closed means there is no statement handle and also no unread buffered byte.
			if (__hStmt != - 1 || __offset <= __bufEnd)
				i = 0;
			else
				i = 1;
			return i != 0;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(18)]
		private bool __isNonChar(int odbcType)
		{
			// Returns true for the listed type codes, which the constructor treats as
			// non-character data; every other code returns false.
			switch (odbcType)
			{
				case 2: 
				case 3: 
				case 4: 
				case 5: 
				case 6: 
				case 7: 
				case 8: 
				case -5: 
				case -6: 
				case -7: 
				case 91: 
				case 92: 
				case 93: 
				case 9: 
				case 10: 
				case 11: 
				case -11: 
				case -2: 
				case -3: 
				case -4: 
					return true;
			}
			return false;
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(26)]
		private static void __changeEndian(sbyte[] bytes, int start, int length)
		{
			// Swaps each adjacent byte pair starting at start, so {1,2,3,4} from index 0 becomes
			// {2,1,4,3}. An odd length is rejected because it cannot split into pairs.
			if (length % 2 != 0)
				throw new java.lang.IllegalArgumentException(global::com.ms.vjsharp.VJSlibString.getString(10384));
			sbyte tmpC = 0;
			for (int i = start, j = start + 1; j < length; j += 2)
			{
				tmpC = bytes[i];
				bytes[i] = (sbyte) bytes[j];
				bytes[j] = (sbyte) tmpC;
				i += 2;
			}
		}
	}
	
	[global::com.ms.vjsharp.cor.JavaFlags(4130)]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name="FullTrust")]
	[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name="FullTrust")]
	internal class JdbcOdbcParameterList
	{
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int __numParams = 0;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __hParams = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __hLenInd = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __sqlType = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __ioType = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __cbBuf = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __scale = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __precision = null;
		[global::com.ms.vjsharp.cor.JavaFlags(4098)]
		internal int[] __numDataBytes = null;
		
		/// <summary>
		/// Allocates size + 1 slots per array, so indices up to size are valid. A size of 3 gives
		/// arrays of length 4, while __numParams and getSize report 3.
		/// </summary>
		public JdbcOdbcParameterList(int size)
		{
			__numParams = size;
			size++;
			__hParams = new int[size];
			__hLenInd = new int[size];
			__sqlType = new int[size];
			__ioType = new int[size];
			__cbBuf = new int[size];
			__scale = new int[size];
			__precision = new int[size];
			__numDataBytes = new int[size];
		}
		
		[global::com.ms.vjsharp.cor.JavaFlags(17)]
		public int getSize()
		{
			return __numParams;
		}

        /// <summary>
        /// Stores one parameter's binding details; numeric details go through setNumericInfo. An
        /// index past size throws from the array access.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public void setInfo(int idxParam, int hParam, int sqlType, int ioType, int cbBuf, int hLenInd)
        {
            __hParams[idxParam] = hParam;
            __hLenInd[idxParam] = hLenInd;
            __sqlType[idxParam] = sqlType;
            __ioType[idxParam] = ioType;
            __cbBuf[idxParam] = cbBuf;
        }

        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public void setNumericInfo(int idxParam, int scale, int precision, int numDataBytes)
        {
            __scale[idxParam] = scale;
            __precision[idxParam] = precision;
            __numDataBytes[idxParam] = numDataBytes;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public bool initParam(int idxParam, bool releaseBuf)
        {
            // An index past the arrays returns false instead of throwing.
            if (idxParam >= __hParams.Length)
                return false;            
            
            // && binds before ||, so the buffer is released when the handle is nonzero and
            // releaseBuf is true. It is also released whenever the io type is 1, whatever the
            // handle. The slot is zeroed afterwards.
            if (this.__hParams[idxParam] != 0 && releaseBuf != false || this.__ioType[idxParam] == 1 )
            {
                JdbcOdbc.ReleaseParamBuf(__hParams[idxParam]);
                __hParams[idxParam] = 0;
            }
            return true;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getNumDataBytes(int idxParam)
        {
            return __numDataBytes[idxParam];
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getPrecision(int idxParam)
        {
            return __precision[idxParam];
        }

        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getScale(int idxParam)
        {
            return __scale[idxParam];
        }

        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getBufSize(int idxParam)
        {
            return __cbBuf[idxParam];
        }

        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getIoType(int idxParam)
        {
            return __ioType[idxParam];
        }

        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getSqlType(int idxParam)
        {
            return __sqlType[idxParam];
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getHParam(int idxParam)
        {
            return __hParams[idxParam];
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public int getPStrLenInd(int idxParam)
        {
            return __hLenInd[idxParam];
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public void releaseAll(int hStmt)
        {
            // A length of 1 means the list was built for zero parameters, so there is nothing to
            // unbind. After the native call the handle array is set to null, so later calls return
            // early.
            if (__hParams == null || __hParams.Length == 1)
                return ;
            
            JdbcOdbc.UnBindAndFreeParams(hStmt, __hParams, __hLenInd, __hParams.Length);
            __hParams = null;
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(17)]
        public bool isOutput(int idxParam)
        {
            // Io types of 1 or lower count as input only; larger values count as output.
            if (__ioType[idxParam] <= 1)
                return false;
            return true;
        }
        
        [global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [global::com.ms.vjsharp.cor.JavaFlags(4227077)]
        public virtual System.Object MemberwiseClone()
        {
            // Calls ObjectImpl.clone on this before returning the runtime's shallow copy, which
            // copies the array references rather than the arrays.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [global::com.ms.vjsharp.cor.JavaFlags(4227073)]
        public override System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
    }
}
