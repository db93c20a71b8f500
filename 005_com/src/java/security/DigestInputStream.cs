/*
 * Wraps an input stream so bytes read through it are also fed to a MessageDigest while the switch
 * set by on is true. Bytes read while the switch is off pass through undigested.
 */
using System;
using System.IO;
using System.Security.Permissions;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;

namespace java.security
{
	public class DigestInputStream : FilterInputStream
	{
		[JavaFlags(4)]
		public MessageDigest digest;
		private bool Switch;

		public DigestInputStream(InputStream stream, MessageDigest digest) : base(stream)
		{
			this.digest = null;
			this.Switch = true;
			this.digest = digest;
		}

		public virtual MessageDigest getMessageDigest()
		{
			return this.digest;
		}

		public virtual void on(bool on)
		{
			this.Switch = on;
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read()
		{
			int num = base.read();
			// -1 marks end of stream and is not digested; any other value contributes its low
			// byte.
			if (this.Switch && (num != -1))
			{
				this.digest.update((sbyte) num);
			}
			return num;
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override int read(sbyte[] b, int off, int len)
		{
			int n = base.read(b, off, len);
			if (this.Switch && (n != -1))
			{
				// Only bytes actually read are digested. With len 10 and 4 bytes returned, b[off]
				// through b[off+3] go to the digest.
				this.digest.update(b, off, java.lang.Math.min(len, n));
			}
			return n;
		}

		public virtual void setMessageDigest(MessageDigest digest)
		{
			this.digest = digest;
		}

		public override string ToString()
		{
			return (VJSlibConsts.getString(2525) + this.digest.ToString());
		}
	}
}
