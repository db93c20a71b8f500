/*
 * Wraps an output stream so each byte written is also fed to a MessageDigest while the switch set
 * by on is true. Writing always happens, whatever the switch.
 */
using System.IO;
using System.Security.Permissions;
using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.io;

namespace java.security
{
	public class DigestOutputStream : FilterOutputStream
	{
		[JavaFlags(4)]
		public MessageDigest digest;
		private bool Switch;

		public DigestOutputStream(OutputStream stream, MessageDigest digest) : base(stream)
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

		public virtual void setMessageDigest(MessageDigest digest)
		{
			this.digest = digest;
		}

		public override string ToString()
		{
			return (VJSlibConsts.getString(2526) + this.digest.ToString());
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(int b)
		{
			if (this.Switch)
			{
				// Only the low 8 bits are digested and written: b = 0x141 gives 0x41.
				this.digest.update((sbyte) b);
			}
			base.write((sbyte) b);
		}

		[JavaThrownExceptions("1;java/io/IOException;")]
		public override void write(sbyte[] b, int off, int len)
		{
			if (this.Switch)
			{
				// The digest is updated before the bytes are written, so a failed write still
				// leaves them in the digest.
				this.digest.update(b, off, len);
			}
			base.write(b, off, len);
		}
	}
}
