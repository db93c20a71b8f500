// Stand-in for the Java-side COM interfaces of com.ms.com in the J# class library: the members
// that the given JCW helpers implement and that callers call. No COM logic.
using System;

namespace com.ms.com
{
    public interface IUnknown
    {
    }

    public interface ISequentialStream
    {
        int Read(sbyte[] buf, int off, int len);

        int Write(sbyte[] buf, int off, int len);
    }

    public interface IAccessible
    {
        void accDoDefaultAction(Variant varChild);

        Variant accHitTest(int xLeft, int yTop);

        void accLocation(int[] pxLeft, int[] pyTop, int[] pcxWidth, int[] pcyHeight, Variant varChild);

        Variant accNavigate(int navDir, Variant varStart);

        void accSelect(int flagsSelect, Variant varChild);

        object getAccChild(Variant varChild);

        int getAccChildCount();

        string getAccDefaultAction(Variant varChild);

        string getAccDescription(Variant varChild);

        Variant getAccFocus();

        string getAccHelp(Variant varChild);

        int getAccHelpTopic(string[] pszHelpFile, Variant varChild);

        string getAccKeyboardShortcut(Variant varChild);

        string getAccName(Variant varChild);

        object getAccParent();

        Variant getAccRole(Variant varChild);

        Variant getAccSelection();

        Variant getAccState(Variant varChild);

        string getAccValue(Variant varChild);

        void setAccName(Variant varChild, string pszName);

        void setAccValue(Variant varChild, string pszValue);
    }

    public interface IBindCtx
    {
        IEnumString EnumObjectParam();

        void GetBindOptions(BIND_OPTS pbindopts);

        IUnknown GetObjectParam(string pszKey);

        IRunningObjectTable GetRunningObjectTable();

        void RegisterObjectBound(IUnknown punk);

        void RegisterObjectParam(string pszKey, IUnknown punk);

        void ReleaseBoundObjects();

        void RevokeObjectBound(IUnknown punk);

        bool RevokeObjectParam(string pszKey);

        void SetBindOptions(BIND_OPTS pbindopts);
    }

    public interface IClassFactory
    {
        IUnknown CreateInstance(IUnknown pIID, _Guid riid);

        void LockServer(bool fLock);
    }

    public interface IConnectionPoint
    {
        int Advise(IUnknown pUnkSink);

        IEnumConnections EnumConnections();

        _Guid GetConnectionInterface();

        IConnectionPointContainer GetConnectionPointContainer();

        void Unadvise(int dwCookie);
    }

    public interface IConnectionPointContainer
    {
        IEnumConnectionPoints EnumConnectionPoints();

        IConnectionPoint FindConnectionPoint(_Guid riid);
    }

    public interface ICreateErrorInfo
    {
        void SetDescription(string szDescription);

        void SetGUID(_Guid rguid);

        void SetHelpContext(int dwHelpContext);

        void SetHelpFile(string szHelpFile);

        void SetSource(string szSource);
    }

    public interface IEnumConnectionPoints
    {
        IEnumConnectionPoints Clone();

        void Next(int cConnections, IConnectionPoint[] ppCP, int[] pcFetched);

        void Reset();

        void Skip(int cConnections);
    }

    public interface IEnumConnections
    {
        IEnumConnections Clone();

        void Next(int cConnections, CONNECTDATA[] rgcd, int[] pcFetched);

        void Reset();

        void Skip(int cConnections);
    }

    public interface IEnumMoniker
    {
        IEnumMoniker Clone();

        void Next(int celt, IMoniker[] rgelt, int[] pceltFetched);

        void Reset();

        void Skip(int celt);
    }

    public interface IEnumSTATSTG
    {
        IEnumSTATSTG Clone();

        void Next(int celt, STATSTG[] rgelt, int[] pceltFetched);

        void Reset();

        void Skip(int celt);
    }

    public interface IEnumString
    {
        IEnumString Clone();

        void Next(int celt, string[] rgelt, int[] pceltFetched);

        void Reset();

        void Skip(int celt);
    }

    public interface IEnumUnknown
    {
        IEnumUnknown Clone();

        void Next(int celt, IUnknown[] rgelt, int[] pceltFetched);

        void Reset();

        void Skip(int celt);
    }

    public interface IEnumVariant : IUnknown
    {
        IEnumVariant Clone();

        void Next(int celt, Variant[] rgvar, int[] pceltFetched);

        void Reset();

        void Skip(int celt);
    }

    public interface IErrorInfo
    {
        void GetDescription(string[] pBstrDescription);

        void GetGUID(_Guid pGUID);

        void GetHelpContext(int[] pdwHelpContext);

        void GetHelpFile(string[] pBstrHelpFile);

        void GetSource(string[] pBstrSource);
    }

    public interface ILockBytes
    {
        void Flush();

        void LockRegion(long libOffset, long cb, int dwLockType);

        int ReadAt(long ulOffset, sbyte[] buf, int off, int len);

        void SetSize(long cb);

        void Stat(STATSTG pstatstg, int grfStatFlag);

        void UnlockRegion(long libOffset, long cb, int dwLockType);

        int WriteAt(long ulOffset, sbyte[] buf, int off, int len);
    }

    public interface IMarshal
    {
        void DisconnectObject(int dwReserved);

        int GetMarshalSizeMax(_Guid riid, IUnknown pv, int dwDestContext, int pvDestContext, int mshlflags);

        _Guid GetUnmarshalClass(_Guid riid, IUnknown pv, int dwDestContext, int pvDestContext, int mshlflags);

        void MarshalInterface(IStream pstm, _Guid riid, IUnknown pv, int dwDestContext, int pvDestContext, int mshlflags);

        void ReleaseMarshalData(IStream pstm);

        IUnknown UnmarshalInterface(IStream pstm, _Guid riid);
    }

    public interface IMoniker
    {
        IUnknown BindToObject(IBindCtx pbc, IMoniker pmkToLeft, _Guid riidResult);

        IUnknown BindToStorage(IBindCtx pbc, IMoniker pmkToLeft, _Guid riid);

        void CommonPrefixWith(IMoniker pmkOther, IMoniker[] ppmkPrefix);

        IMoniker ComposeWith(IMoniker pmkRight, bool fOnlyIfNotGeneric);

        IEnumMoniker Enum(bool fForward);

        _Guid GetClassID();

        string GetDisplayName(IBindCtx pbc, IMoniker pmkToLeft);

        long GetSizeMax();

        long GetTimeOfLastChange(IBindCtx pbc, IMoniker pmkToLeft);

        int Hash();

        IMoniker Inverse();

        bool IsDirty();

        bool IsEqual(IMoniker pmkOtherMoniker);

        bool IsRunning(IBindCtx pbc, IMoniker pmkToLeft, IMoniker pmkNewlyRunning);

        bool IsSystemMoniker(int[] pdwMksys);

        void Load(IStream pstm);

        IMoniker ParseDisplayName(IBindCtx pbc, IMoniker pmkToLeft, string pszDisplayName, int[] pchEaten);

        IMoniker Reduce(IBindCtx pbc, int dwReduceHowFar, IMoniker[] ppmkToLeft);

        void RelativePathTo(IMoniker pmkOther, IMoniker[] ppmkRelPath);

        void Save(IStream pstm, bool fClearDirty);
    }

    public interface IParseDisplayName
    {
        IMoniker ParseDisplayName(IBindCtx pbc, string pszDisplayName, int[] pchEaten);
    }

    public interface IPersistFile
    {
        _Guid GetClassID();

        void GetCurFile(string[] ppszFileName);

        bool IsDirty();

        void Load(string pszFileName, int dwMode);

        void Save(string pszFileName, int fRemember);

        void SaveCompleted(string pszFileName);
    }

    public interface IPersistStorage
    {
        _Guid GetClassID();

        void HandsOffStorage();

        void InitNew(IStorage pStg);

        bool IsDirty();

        void Load(IStorage pStg);

        void Save(IStorage pStgSave, bool fSameAsLoad);

        void SaveCompleted(IStorage pStgNew);
    }

    public interface IPersistStreamInit
    {
        _Guid GetClassID();

        long GetSizeMax();

        void InitNew();

        bool IsDirty();

        void Load(IStream pstm);

        void Save(IStream pstm, bool fClearDirty);
    }

    public interface IPropertyNotifySink
    {
        void OnChanged(int dispID);

        void OnRequestEdit(int dispID);
    }

    public interface IROTData
    {
        int GetComparisonData(sbyte[] pbData, int cbMax);
    }

    public interface IRunningObjectTable
    {
        IEnumMoniker EnumRunning();

        IUnknown GetObject(IMoniker pmkObjectName);

        long GetTimeOfLastChange(IMoniker pmkObjectName);

        bool IsRunning(IMoniker pmkObjectName);

        void NoteChangeTime(int dwRegister, long fileTime);

        void Register(int grfFlags, IUnknown punkObject, IMoniker pmkObjectName, int[] pdwRegister);

        void Revoke(int dwRegister);
    }

    public interface IStorage
    {
        void Commit(int grfCommitFlags);

        void CopyTo(_Guid[] rgiidExclude, string[] snbExclude, IStorage pstgDest);

        IStorage CreateStorage(string pwcsName, int grfMode, int reserved1, int reserved2);

        IStream CreateStream(string pwcsName, int grfMode, int reserved1, int reserved2);

        void DestroyElement(string pwcsName);

        IEnumSTATSTG EnumElements(int reserved1, int reserved2, int reserved3);

        void MoveElementTo(string pwcsName, IStorage pstgDest, string pwcsNewName, int grfFlags);

        IStream OpenStream(string pwcsName, int reserved1, int grfMode, int reserved2);

        void RenameElement(string pwcsOldName, string pwcsNewName);

        void Revert();

        void SetClass(_Guid clsid);

        void SetElementTimes(string pwcsName, long[] pctime, long[] patime, long[] pmtime);

        void SetStateBits(int grfStateBits, int grfMask);

        STATSTG Stat(int grfStatFlag);
    }
}
