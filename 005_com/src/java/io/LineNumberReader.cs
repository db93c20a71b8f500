using System;
using com.ms.vjsharp.lang;
namespace java.io
{
	/// <summary>
	/// A buffered character-input stream that keeps track of line
	/// numbers.  This class defines methods setLineNumber(int) and
	/// getLineNumber() for setting and getting the current line
	/// number respectively.<p>
	/// By convention, a line is considered to be terminated by any one
	/// of a line feed ('\n'), a carriage return ('\r'), or a carriage
	/// return followed immediately by a linefeed.  <p>
	/// </summary>
	/// <seealso cref="">java.io.Reader
	/// </seealso>
	/// <since>      JDK1.1
	/// </since>
	public class LineNumberReader : BufferedReader
	{

		/// <summary>
		/// Count of line breaks seen so far; a "\r\n" pair adds one, not two.
		/// </summary>
		private int __lineCount;

		/// <summary>
		/// Line count saved by mark() so reset() can restore it together with the buffer position.
		/// </summary>
		private int __rememberCount;

		/// <summary>
		/// Set after a '\r' so that an immediately following '\n' is treated as part of the same
		/// break.
		/// </summary>
		private bool __bIgnoreNewLine;

		/// <summary>
		/// Create a buffering character-input stream that uses a default-sized
		/// input buffer.
		/// </summary>
		/// <param name="in">
		/// A Reader object to provide the underlying stream.
		/// </param>
		/// <since>    JDK1.1
		/// </since>
		public LineNumberReader(Reader @in) : base(@in)
		{
			__lineCount = 0;
			__rememberCount = 0;
		}

		/// <summary>
		/// Create a buffering character-input stream that uses an input
		/// buffer of the specified size.
		/// </summary>
		/// <param name="in">
		/// A Reader object to provide the underlying stream.
		/// </param>
		/// <param name="size">
		/// Input-buffer size
		/// </param>
		/// <exception cref="IllegalArgumentException">
		/// If sz is <= 0
		/// </exception>
		/// <since>    JDK1.1
		/// </since>
		public LineNumberReader(Reader @in, int size) : base(@in, size)
		{
			__lineCount = 0;
			__rememberCount = 0;
		}

		/// <returns>     The current line number</returns>
		/// <since>    JDK1.1
		/// </since>
		public virtual int getLineNumber()
		{
			return __lineCount;
		}

		/// <exception cref="IOException">
		/// If an I/O error occurs
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void  mark(int readlimit)
		{
			lock (@lock)
			{
				base.mark(readlimit);
				__rememberCount = __lineCount;
			}
		}

		/// <exception cref="IOException">
		/// If an I/O error occurs
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			lock (@lock)
			{
				int c = base.read();

				// A '\n' right after a '\r' is swallowed here, so "\r\n" yields one '\n' and one
				// count.
				if (__bIgnoreNewLine)
				{
					if (c == '\n')
						c = base.read();
					__bIgnoreNewLine = false;
				}

				if (c == '\n')
				{ // '\n'
					__lineCount++;
				}
				else if (c == '\r')
				{ // '\r'
					__lineCount++;
					__bIgnoreNewLine = true;
					return '\n';
				}
				return c;
			}
		}

		/// <exception cref="IOException">
		/// If an I/O error occurs
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(char[] b, int off, int len)
		{
			lock (@lock)
			{
				int n = base.read(b, off, len);
				// Index one past the last char filled; when n is -1 the loop below is skipped.
				int numchars = off + n;

				if (n >= 0)
				{
					for (int i = off; i < numchars; i++)
					{
						if (b[i] == '\r')
						{
							__lineCount++;
							__bIgnoreNewLine = true;
						}
						else
						{
							// A '\n' that follows '\r' was already counted, including across two
							// calls to this method.
							if (b[i] == '\n' && !__bIgnoreNewLine)
								__lineCount++;
							__bIgnoreNewLine = false;
						}
					}
				}
				return n;
			}
		}

		/// <exception cref="IOException">
		/// If an I/O error occurs
		/// </exception>
		/// <since>    JDK1.2
		/// </since>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override System.String readLine()
		{
			java.lang.StringBuffer sb = new java.lang.StringBuffer();
			int c = 0;

			lock (@lock)
			{
				// Goes through read() so that '\r' and "\r\n" both end the line and are counted
				// there.
				while ((c = read()) != -1 && c != '\n')
				{
					sb.append((char) c);
				}

				// A final line without a terminator still counts, so "a\nb" ends with a count of
				// 2.
				if (c == -1 && sb.length() != 0)
					__lineCount++;
			}
			// Null only at end of stream with nothing read; an empty line still returns an empty
			// string.
			return (c == -1 && sb.length() == 0) ? null : sb.ToString();
		}

		/// <exception cref="IOException">
		/// If an I/O error occurs
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override void  reset()
		{
			lock (@lock)
			{
				base.reset();
				__lineCount = __rememberCount;
			}
		}

		/// <param name="lineNumber">The new line number
		/// </param>
		/// <since>    JDK1.1
		/// </since>
		public virtual void  setLineNumber(int lineNumber)
		{
			lock (@lock)
			{
				__lineCount = lineNumber;
			}
		}

		/// <exception cref="IOException">
		/// If an I/O error occurs
		/// </exception>
		[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/io/IOException;")]
		public override long skip(long n)
		{
			if (n <= 0)
				return 0;

			long r = 0;
			lock (@lock)
			{
				// Skips one char at a time through read() so skipped line breaks are still
				// counted.
				while (n-- > 0 && read() != -1)
					r++;
			}
			return r;
		}
	}
}
