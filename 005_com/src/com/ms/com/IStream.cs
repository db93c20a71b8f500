/*
 * Declares a stream with byte transfer, seeking, resizing, copying, commit and revert, region
 * locks, status and cloning. The flag values callers pass are kept as constants on the interface,
 * beside its identifier.
 */
using com.ms.vjsharp.cor;
namespace com.ms.com
{
	/**
	* The IStream interface supports streaming access to arbitrary objects.
	* This
	* interface eliminates object dependencies on a particular file system
	* implementation.
	*/
	[JavaComFlags(2)]
	[System.Runtime.InteropServices.ComVisible(false)]
	[JavaInterfaces("1;com/ms/com/ISequentialStream;")]
	[global::com.ms.vjsharp.cor.JavaComUnderlyingComInterface("com.ms.com.ILWrappers.IStream")]
	[JavaInterface()]
	public interface IStream : global::com.ms.com.ISequentialStream
	{
		/// <summary>
		/// Read and Write move up to len bytes starting at buf[off] and return the count
		/// transferred.
		/// </summary>
		int Read(sbyte[] buf, int off, int len);

		int Write(sbyte[] buf, int off, int len);
		/// <summary>
		/// dwOrigin takes one STREAM_SEEK_ value; the result is the new position.
		/// </summary>
		long Seek(long dlibMove, int dwOrigin);
		
		void SetSize(long libNewSize);
		void CopyTo(global::com.ms.com.IStream pstm, long cb, long[] pcbRead, long[] pcbWritten);
		void Commit(int grfCommitFlags);
		void Revert();
		void LockRegion(long libOffset, long cb, int dwLockType);
		void UnlockRegion(long libOffset, long cb, int dwLockType);
		void Stat(global::com.ms.com.STATSTG pstatstg, int grfStatFlag);
		global::com.ms.com.IStream Clone();
		public static readonly _Guid iid = _Guid.SlashUUIDSlash("0000000c-0000-0000-C000-000000000046");
		public const int LOCK_EXCLUSIVE = 2;
		public const int LOCK_ONLYONCE = 4;
		public const int LOCK_WRITE = 1;
		public const int STATFLAG_DEFAULT = 0;
		public const int STATFLAG_NONAME = 1;
		public const int STATFLAG_NOOPEN = 2;
		/// <summary>
		/// STGC_ values 1, 2 and 4 are separate bits that can be OR-ed for Commit, and 0 is the
		/// default.
		/// </summary>
		public const int STGC_DANGEROUSLYCOMMITMERELYTODISKCACHE = 4;
		public const int STGC_DEFAULT = 0;
		public const int STGC_ONLYIFCURRENT = 2;
		public const int STGC_OVERWRITE = 1;
		public const int STREAM_SEEK_CUR = 1;
		public const int STREAM_SEEK_END = 2;
		public const int STREAM_SEEK_SET = 0;
	}
}
