// Stand-in for the .NET-side COM interface views and structs of com.ms.com.ILWrappers in the J#
// class library that the given files use but do not hold (streams, storages, STATSTG, MULTI_QI).
using System;

namespace com.ms.com.ILWrappers
{
    public interface ISequentialStream
    {
        void Read(byte[] pv, uint cb, out uint pcbRead);

        void Write(byte[] pv, uint cb, out uint pcbWritten);
    }

    public interface IStream
    {
        void Read(byte[] pv, uint cb, out uint pcbRead);

        void Write(byte[] pv, uint cb, out uint pcbWritten);

        long Seek(ulong dlibMove, uint dwOrigin);

        void SetSize(ulong libNewSize);

        void CopyTo(IStream pstm, ulong cb, out ulong pcbRead, out ulong pcbWritten);

        void Commit(uint grfCommitFlags);

        void Revert();

        void LockRegion(ulong libOffset, ulong cb, uint dwLockType);

        void UnlockRegion(ulong libOffset, ulong cb, uint dwLockType);

        void Stat(out STATSTG pstatstg, uint grfStatFlag);

        IStream Clone();
    }

    /// <summary>
    /// Only CopyTo and Stat are declared here, while the library's IStorage carries the full set of
    /// COM storage members.
    /// </summary>
    public interface IStorage
    {
        void CopyTo(uint ciidExclude, System.Guid[] rgiidExclude, IntPtr snbExclude, IStorage pstgDest);

        void Stat(out STATSTG pstatstg, uint grfStatFlag);
    }

    public struct STATSTG
    {
        public string pwcsName;
        public uint type;
        public ulong cbSize;
        public long mtime;
        public long ctime;
        public long atime;
        public uint grfMode;
        public uint grfLocksSupported;
        public uint clsid_data1;
        public uint clsid_data2;
        public uint clsid_data3;
        public byte clsid_b0;
        public byte clsid_b1;
        public byte clsid_b2;
        public byte clsid_b3;
        public byte clsid_b4;
        public byte clsid_b5;
        public byte clsid_b6;
        public byte clsid_b7;
        public byte clsid_b8;
        public byte clsid_b9;
        public byte clsid_b10;
        public byte clsid_b11;
        public byte clsid_b12;
        public byte clsid_b13;
        public byte clsid_b14;
        public byte clsid_b15;
        public uint grfStateBits;
        public uint reserved;
    }

    public struct MULTI_QI
    {
        public IntPtr pIID;
        public object pItf;
        public int hr;
    }
}
