// Stand-in for the Java-side IPersist and IPersistStream interfaces of the J# class library, which
// the com.ms.com.JCW helpers name in this namespace: the members that those helpers implement.
namespace com.ms.com.JCW
{
    public interface IPersist
    {
        _Guid GetClassID();
    }

    public interface IPersistStream
    {
        _Guid GetClassID();

        long GetSizeMax();

        bool IsDirty();

        void Load(IStream pstm);

        void Save(IStream pstm, bool fClearDirty);
    }
}
