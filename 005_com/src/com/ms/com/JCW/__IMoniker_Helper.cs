/*
 * Adapts a system-side moniker interface (ILWrappers.IMoniker) to the Java-facing
 * com.ms.com.IMoniker interface by holding the system object and forwarding every call to it. Each
 * instance method converts its Java arguments into system types, using getCOMInterface or the
 * helpers of related interfaces, then calls the wrapped object and converts the result back
 * through getJavaCOMInterfaceWrapper or COMMarshaller. Any exception thrown along the way is
 * caught and replaced by whatever COMMarshaller.getJavaException returns. Static AttemptQI and
 * IsInstanceOf first resolve a class wrapper, and AttemptQI caches one helper per class wrapper.
 * Parameters that are out or ref on the system side are passed as arrays whose element 0 carries
 * the value.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.com;
using com.ms.win32;
using com.ms.com;
using System.Runtime.InteropServices;
using com.ms.com.ILWrappers;
namespace com.ms.com.JCW {
/// <summary>
/// JCOM generated class used to access COM objects written in
/// other languges besides VJ#.  This class correctly exposes the COM class's
/// methods and properties to IntelliSense.
///
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
[System.Runtime.InteropServices.ComVisible(false)]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
[JavaInterfaces("2;com/ms/com/IMoniker;com/ms/vjsharp/com/IJavaCOMInterfaceWrapper;")]

public class __IMoniker_Helper : global::com.ms.com.IMoniker, global::com.ms.vjsharp.com.IJavaCOMInterfaceWrapper
{
    /// <summary>
    /// The system object that every instance method forwards to; it is set only by the constructors
    /// and is never reassigned.
    /// </summary>
    private ILWrappers.IMoniker __obj = null;
    /// <summary>
    /// The class wrapper this helper belongs to; it stays null for helpers made by the one-argument
    /// constructor until getJCCW creates one.
    /// </summary>
    private IJavaCOMClassWrapper __jccw_obj = null;
    
    /// <summary>
    /// Used by AttemptQI, which already holds the class wrapper, so a later getJCCW returns that
    /// same wrapper instead of creating a new one.
    /// </summary>
    [JavaFlags(0x8002)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    private __IMoniker_Helper(ILWrappers.IMoniker obj, IJavaCOMClassWrapper jccw)
    {
        this.__obj = obj;
        this.__jccw_obj = jccw;
    }
    
    /// <summary>
    /// Used by getJavaCOMInterfaceWrapper for system objects that have no class wrapper yet;
    /// getJCCW creates one when it is first asked.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8002)]
    private __IMoniker_Helper(ILWrappers.IMoniker obj)
    {
        this.__obj = obj;
        this.__jccw_obj = null;
    }
    
    /// <summary>
    /// Returns obj viewed as a Java IMoniker. An object that is neither kind of wrapper is simply
    /// cast, so null comes back as null and a non-moniker throws InvalidCastException; this method
    /// has no try block to convert that exception.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static global::com.ms.com.IMoniker AttemptQI(Object obj)
    {
        IJavaCOMClassWrapper jccw;
        if (obj is IJavaCOMInterfaceWrapper)
        {
            jccw = ((IJavaCOMInterfaceWrapper) obj).getJCCW();
        }
        else if (obj is IJavaCOMClassWrapper)
        {
            jccw = (IJavaCOMClassWrapper) obj;
        }
        else
        {
            // Vanilla Java object
            return (global::com.ms.com.IMoniker) obj;
        }
        // The class wrapper's COM object must implement the system moniker interface, otherwise
        // the cast below throws InvalidCastException.
        Object werFactoryObj = jccw.getCOMObject();

        ILWrappers.IMoniker sysObj = (ILWrappers.IMoniker) werFactoryObj;
        // The cache key is this class's full name, so repeated queries on one class wrapper return
        // the same helper instance; the cast assumes that whatever is stored under this key is of
        // this type.
        __IMoniker_Helper jcomObj = (__IMoniker_Helper)jccw.getInterfaceWrapper("com.ms.com.JCW.__IMoniker_Helper");
        if (jcomObj == null)
        {
            jcomObj = new __IMoniker_Helper(sysObj, jccw);

            // Stored so that later AttemptQI calls on the same class wrapper reuse this helper
            // rather than building another one.
            jccw.setInterfaceWrapper("com.ms.com.JCW.__IMoniker_Helper", jcomObj);
        }
        return jcomObj;
    }
    
    /// <summary>
    /// Converts the bind context through the IBindCtx helper and the left moniker through
    /// getCOMInterface, so a null moniker is passed on as null. The result is wrapped by
    /// toJavaIUnknown.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IUnknown BindToObject(global::com.ms.com.IBindCtx pbc, global::com.ms.com.IMoniker pmkToLeft, _Guid riidResult)
    {
        try
        {
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            ILWrappers.IMoniker sysarg_pmkToLeft = getCOMInterface(pmkToLeft);

            System.Guid sysarg_riidResult = COMMarshaller.toSystemGUID(riidResult);

            // The GUID is passed by ref to a local copy, so nothing the callee writes to it ever
            // reaches riidResult.
            Object SysRetObj = __obj.BindToObject(sysarg_pbc, sysarg_pmkToLeft, ref (sysarg_riidResult));
            
            global::com.ms.com.IUnknown JavaRetObj = (global::com.ms.com.IUnknown) COMMarshaller.toJavaIUnknown(SysRetObj);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            // Every failure, including a failed argument conversion, ends here and is rethrown in
            // the form built by getJavaException; every instance method below handles its failures
            // the same way.
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    /// <summary>
    /// Follows the same conversions as BindToObject but forwards to BindToStorage; the riid copy is
    /// likewise not written back.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IUnknown BindToStorage(global::com.ms.com.IBindCtx pbc, global::com.ms.com.IMoniker pmkToLeft, _Guid riid)
    {
        try
        {
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            ILWrappers.IMoniker sysarg_pmkToLeft = getCOMInterface(pmkToLeft);

            System.Guid sysarg_riid = COMMarshaller.toSystemGUID(riid);

            Object SysRetObj = __obj.BindToStorage(sysarg_pbc, sysarg_pmkToLeft, ref (sysarg_riid));
            
            global::com.ms.com.IUnknown JavaRetObj = (global::com.ms.com.IUnknown) COMMarshaller.toJavaIUnknown(SysRetObj);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual void CommonPrefixWith(global::com.ms.com.IMoniker pmkOther, global::com.ms.com.IMoniker[] ppmkPrefix)
    {
        // The out result is returned to the caller in element 0 of ppmkPrefix.
        try
        {
            ILWrappers.IMoniker sysarg_pmkOther = getCOMInterface(pmkOther);

            ILWrappers.IMoniker sysarg_ppmkPrefix = null;
            
            __obj.CommonPrefixWith(sysarg_pmkOther, out (sysarg_ppmkPrefix));
            
            // With a null array the call is still made and its result is dropped; an empty array
            // throws IndexOutOfRangeException inside the try, which the catch converts.
            if ((ppmkPrefix != null))
                ppmkPrefix[0] = getJavaCOMInterfaceWrapper(sysarg_ppmkPrefix);
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IMoniker ComposeWith(global::com.ms.com.IMoniker pmkRight, bool fOnlyIfNotGeneric)
    {
        try
        {
            // A non-null pmkRight that is not a recognised wrapper makes getCOMInterface throw
            // ComError, which is converted below.
            ILWrappers.IMoniker sysarg_pmkRight = getCOMInterface(pmkRight);
            
            ILWrappers.IMoniker SysRetObj = __obj.ComposeWith(sysarg_pmkRight, fOnlyIfNotGeneric);
            
            // A null system result maps to null; otherwise the object is unwrapped or newly
            // wrapped as getJavaCOMInterfaceWrapper describes.
            global::com.ms.com.IMoniker JavaRetObj = (global::com.ms.com.IMoniker) getJavaCOMInterfaceWrapper(SysRetObj);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IEnumMoniker Enum(bool fForward)
    {
        try
        {
            ILWrappers.IEnumMoniker SysRetObj = __obj.Enum(fForward);
            
            // The enumerator is wrapped by the IEnumMoniker helper's own factory, not by this
            // class.
            global::com.ms.com.IEnumMoniker JavaRetObj = (global::com.ms.com.IEnumMoniker) JCW.__IEnumMoniker_Helper.getJavaCOMInterfaceWrapper(SysRetObj);

            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual _Guid GetClassID()
    {
        try
        {
            System.Guid SysRetObj = __obj.GetClassID();
            
            // The system Guid is turned into the Java GUID type before it is returned.
            _Guid JavaRetObj = COMMarshaller.toJavaGUID(SysRetObj);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual string GetDisplayName(global::com.ms.com.IBindCtx pbc, global::com.ms.com.IMoniker pmkToLeft)
    {
        try
        {
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            ILWrappers.IMoniker sysarg_pmkToLeft = getCOMInterface(pmkToLeft);
            
            string SysRetObj = __obj.GetDisplayName(sysarg_pbc, sysarg_pmkToLeft);

            // The returned string goes through toJavaString before it reaches the caller.
            string JavaRetObj = (string) COMMarshaller.toJavaString(SysRetObj);

            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual long GetSizeMax()
    {
        try
        {
            // Whatever numeric type the system call returns is cast to long before it is returned.
            long JavaRetObj = (long) __obj.GetSizeMax();
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual long GetTimeOfLastChange(global::com.ms.com.IBindCtx pbc, global::com.ms.com.IMoniker pmkToLeft)
    {
        try
        {
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            ILWrappers.IMoniker sysarg_pmkToLeft = getCOMInterface(pmkToLeft);
            
            // The system result is already a long and is returned without conversion.
            long JavaRetObj = __obj.GetTimeOfLastChange(sysarg_pbc, sysarg_pmkToLeft);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual int Hash()
    {
        try
        {
            // The hash value is forwarded as it is, with no conversion.
            int JavaRetObj = __obj.Hash();
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IMoniker Inverse()
    {
        try
        {
            ILWrappers.IMoniker SysRetObj = __obj.Inverse();
            
            // Wrapping follows the same rules as in ComposeWith, so a null inverse comes back as
            // null.
            global::com.ms.com.IMoniker JavaRetObj = (global::com.ms.com.IMoniker) getJavaCOMInterfaceWrapper(SysRetObj);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual bool IsDirty()
    {
        try
        {
            // The dirty flag is forwarded as it is, with no conversion.
            bool JavaRetObj = __obj.IsDirty();
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual bool IsEqual(global::com.ms.com.IMoniker pmkOtherMoniker)
    {
        try
        {
            ILWrappers.IMoniker sysarg_pmkOtherMoniker = getCOMInterface(pmkOtherMoniker);
            
            // Equality is decided entirely by the wrapped system object, after the other moniker
            // has been unwrapped to its system form.
            bool JavaRetObj = __obj.IsEqual(sysarg_pmkOtherMoniker);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    /// <summary>
    /// Resolves the class wrapper the same way AttemptQI does, but tests the type instead of
    /// casting. For wrappers it tests the underlying COM object, not the wrapper, and null yields
    /// false.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static bool IsInstanceOf(Object obj)
    {
        IJavaCOMClassWrapper jccw;
        if (obj is IJavaCOMInterfaceWrapper)
        {
            jccw = ((IJavaCOMInterfaceWrapper) obj).getJCCW();
        }
        else if (obj is IJavaCOMClassWrapper)
        {
            jccw = (IJavaCOMClassWrapper) obj;
        }
        else
        {
            // Vanilla Java Object class
            return obj is global::com.ms.com.IMoniker;
        }
        Object werFactoryObj = jccw.getCOMObject();

        return werFactoryObj is ILWrappers.IMoniker;
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual bool IsRunning(global::com.ms.com.IBindCtx pbc, global::com.ms.com.IMoniker pmkToLeft, global::com.ms.com.IMoniker pmkNewlyRunning)
    {
        try
        {
            // All three arguments are converted before the call, so a bad pmkNewlyRunning fails
            // before the system method runs.
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            ILWrappers.IMoniker sysarg_pmkToLeft = getCOMInterface(pmkToLeft);

            ILWrappers.IMoniker sysarg_pmkNewlyRunning = getCOMInterface(pmkNewlyRunning);
            
            bool JavaRetObj = __obj.IsRunning(sysarg_pbc, sysarg_pmkToLeft, sysarg_pmkNewlyRunning);
            
            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual bool IsSystemMoniker(int[] pdwMksys)
    {
        try
        {
            // Element 0 is read only to seed the local, and the out call overwrites it. The result
            // is written back as an int, so in an unchecked context a value such as 0x80000000
            // becomes -2147483648.
            uint sysarg_pdwMksys = (uint)((pdwMksys != null) ? pdwMksys[0] : 0);
            bool JavaRetObj = __obj.IsSystemMoniker(out (sysarg_pdwMksys));
            
            // With a null array the flag is still returned but the system-moniker kind is
            // discarded.
            if ((pdwMksys != null))
                pdwMksys[0] = (Int32) sysarg_pdwMksys;

            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual void Load(global::com.ms.com.IStream pstm)
    {
        try
        {
            // The stream is unwrapped through the IStream helper before the wrapped moniker loads
            // from it.
            ILWrappers.IStream sysarg_pstm = JCW.__IStream_Helper.getCOMInterface(pstm);

            __obj.Load(sysarg_pstm);
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IMoniker ParseDisplayName(global::com.ms.com.IBindCtx pbc, global::com.ms.com.IMoniker pmkToLeft, string pszDisplayName, int[] pchEaten)
    {
        try
        {
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            ILWrappers.IMoniker sysarg_pmkToLeft = getCOMInterface(pmkToLeft);

            // The display name goes through toSystemString before the call.
            string sysarg_pszDisplayName = COMMarshaller.toSystemString(pszDisplayName);

            // Follows the same array pattern as IsSystemMoniker, so the count that comes back is
            // written to element 0 of pchEaten.
            uint sysarg_pchEaten = (uint)((pchEaten != null) ? pchEaten[0] : 0);
            
            ILWrappers.IMoniker SysRetObj = __obj.ParseDisplayName(sysarg_pbc, sysarg_pmkToLeft, sysarg_pszDisplayName, out (sysarg_pchEaten));

            // The count is written back before the returned moniker is wrapped.
            if ((pchEaten != null))
                pchEaten[0] = (Int32) sysarg_pchEaten;
            
            global::com.ms.com.IMoniker JavaRetObj = (global::com.ms.com.IMoniker) getJavaCOMInterfaceWrapper(SysRetObj);

            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual global::com.ms.com.IMoniker Reduce(global::com.ms.com.IBindCtx pbc, int dwReduceHowFar, global::com.ms.com.IMoniker[] ppmkToLeft)
    {
        try
        {
            ILWrappers.IBindCtx sysarg_pbc = JCW.__IBindCtx_Helper.getCOMInterface(pbc);

            // The int is reinterpreted as unsigned, so -1 arrives as 4294967295.
            uint sysarg_dwReduceHowFar = (uint) dwReduceHowFar;

            // Element 0 is an in/out value: it is unwrapped here and passed by ref, and afterwards
            // it is replaced by the wrapper of whatever the callee leaves there, which may be
            // null.
            ILWrappers.IMoniker sysarg_ppmkToLeft = getCOMInterface(((ppmkToLeft != null) ? ppmkToLeft[0] : null));
            
            ILWrappers.IMoniker SysRetObj = __obj.Reduce(sysarg_pbc, sysarg_dwReduceHowFar, ref (sysarg_ppmkToLeft));

            if ((ppmkToLeft != null))
                ppmkToLeft[0] = getJavaCOMInterfaceWrapper(sysarg_ppmkToLeft);
            
            global::com.ms.com.IMoniker JavaRetObj = (global::com.ms.com.IMoniker) getJavaCOMInterfaceWrapper(SysRetObj);

            return JavaRetObj;
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual void RelativePathTo(global::com.ms.com.IMoniker pmkOther, global::com.ms.com.IMoniker[] ppmkRelPath)
    {
        try
        {
            ILWrappers.IMoniker sysarg_pmkOther = getCOMInterface(pmkOther);

            ILWrappers.IMoniker sysarg_ppmkRelPath = null;
            
            // The relative path is an out value and comes back to the caller in element 0 of
            // ppmkRelPath.
            __obj.RelativePathTo(sysarg_pmkOther, out (sysarg_ppmkRelPath));
            
            // With a null array the call is still made and its result is dropped, as in
            // CommonPrefixWith.
            if ((ppmkRelPath != null))
                ppmkRelPath[0] = getJavaCOMInterfaceWrapper(sysarg_ppmkRelPath);
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual void Save(global::com.ms.com.IStream pstm, bool fClearDirty)
    {
        try
        {
            ILWrappers.IStream sysarg_pstm = JCW.__IStream_Helper.getCOMInterface(pstm);

            // fClearDirty is forwarded unchanged, so its effect on IsDirty depends entirely on the
            // wrapped object.
            __obj.Save(sysarg_pstm, fClearDirty);
        }
        catch (Exception e)
        {
            Exception x;
            x = e;
            throw COMMarshaller.getJavaException(x);
        }
    }
    
    /// <summary>
    /// Unwraps any supported Java-side object into the system moniker. Null gives null, an
    /// interface wrapper goes through its class wrapper's COM object, a class wrapper gives its COM
    /// object, and an ICOMAccessable gives its NET callable wrapper. Anything else throws ComError,
    /// and the final cast throws InvalidCastException if the object is not a system moniker.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static ILWrappers.IMoniker getCOMInterface(Object obj)
    {
        if (obj == null)
            return null;

        Object jobj = null;
        if (obj is IJavaCOMInterfaceWrapper)
            jobj = ((IJavaCOMInterfaceWrapper) obj).getJCCW().getCOMObject();
        else if (obj is IJavaCOMClassWrapper)
            jobj = ((IJavaCOMClassWrapper) obj).getCOMObject();
        else if (obj is ICOMAccessable)
            jobj = ((ICOMAccessable) obj).getNETCallableWrapper();
        else
            throw new ComError("Invalid COM Object");

        return (ILWrappers.IMoniker) jobj;
    }
    
    /// <summary>
    /// Builds an array of the same length by unwrapping each element in turn. Null elements stay
    /// null, and the first invalid element throws and abandons the whole array.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static ILWrappers.IMoniker[] getCOMInterfaceArray(Object[] objArray)
    {
        if (objArray == null)
            return null;

        ILWrappers.IMoniker[] sysObjArray = new ILWrappers.IMoniker[objArray.Length];
        for (int index = 0; index < sysObjArray.Length; index++)
            sysObjArray[index] = getCOMInterface(objArray[index]);
        return sysObjArray;
    }
    
    /// <summary>
    /// Creates a CUnknown around the wrapped object on first use and caches it, so later calls
    /// return the same class wrapper.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8001)]
    public virtual IJavaCOMClassWrapper getJCCW()
    {
        if (__jccw_obj == null)
            __jccw_obj = new CUnknown(__obj);
        
        return __jccw_obj;
    }
    
    /// <summary>
    /// Returns a Java moniker for a system moniker. If it is a .NET callable wrapper around an
    /// object that already implements the Java interface, that object is returned so it is not
    /// wrapped twice. Otherwise a new helper is built on every call, because there is no cache
    /// here, unlike in AttemptQI.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static global::com.ms.com.IMoniker getJavaCOMInterfaceWrapper(ILWrappers.IMoniker obj)
    {
        if (obj == null)
            return null;
        else if (obj is INETCallableWrapper)
        {
            Object wrappedObj = ((INETCallableWrapper)obj).getWrappedObject();
            if (wrappedObj is global::com.ms.com.IMoniker)
            {
                return (global::com.ms.com.IMoniker) wrappedObj;
            }
            else
            {
                return new __IMoniker_Helper(obj);
            }
        }
        else
            return new __IMoniker_Helper(obj);
    }
    
    /// <summary>
    /// The cast lets null through, which then maps to null; a non-moniker object throws
    /// InvalidCastException.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static global::com.ms.com.IMoniker getJavaCOMInterfaceWrapper(Object obj)
    {
        return getJavaCOMInterfaceWrapper((ILWrappers.IMoniker)obj);
    }
    
    /// <summary>
    /// Fills javaArray in place and silently does nothing if either array is null.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [JavaFlags(0x8009)]
    public static void getJavaCOMInterfaceWrapperArray(ILWrappers.IMoniker[] sysObjArray, global::com.ms.com.IMoniker[] javaArray)
    {
        if (sysObjArray == null || javaArray == null)
            return ;
        // Copies only as many items as the shorter array holds: a system array of 5 and a Java
        // array of 3 fill 3 slots, and any extra Java slots keep their old values.
        int itemCount = (javaArray.Length >= sysObjArray.Length) ? sysObjArray.Length : javaArray.Length;
        for (int index = 0; index < itemCount; index++)
            javaArray[index] = getJavaCOMInterfaceWrapper(sysObjArray[index]);
    }
}
}
