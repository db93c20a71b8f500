using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using com.ms.vjsharp.cor;
using com.ms.com.ILWrappers;
using com.ms.com.JCW;
namespace com.ms.com
{
    using global::com.ms.vjsharp;
    using global::com.ms.vjsharp.@struct;
    
    /// <summary>
    ///  Definition of ConnectionPointCookie.
    /// </summary>
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name= "FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name= "FullTrust")]
    public class ConnectionPointCookie
    {
	    /// <summary>
	    ///  Connect a sink to a connection point.
	    /// The connection point is obtained from the connection point container,
	    /// which is obtained from the 'source'.
	    /// Used to receive events from the server.
	    /// </summary>
	    public ConnectionPointCookie(object source, object sink,  java.lang.Class connectionInterface)
	    {
		    // Advising happens before the fields are assigned, so if connect0 throws, no cookie or
		    // source is stored.
		    this.cookie = connect0(source, sink, connectionInterface);
		    this.source = source;
		    this.connectionInterface = connectionInterface;
	    }

	    /// <summary>
	    ///  Connect a sink to a connection point.
	    /// Used to receive events.
	    /// </summary>
	    [JavaFlags(0x1A)]
	    private static int connect0(object source, object sink, java.lang.Class connectionInterface)
        {
            // The source has to expose IConnectionPointContainer; the GUID of connectionInterface
            // selects which of its connection points receives the sink.
            IConnectionPointContainer cpContainer = __IConnectionPointContainer_Helper.AttemptQI(source);
            IConnectionPoint cp = null;
            _Guid guid = ComLib.getGuidOf(connectionInterface);
            // An interface class with no GUID cannot be looked up, so this is reported as a COM
            // failure instead of passing null on.
            if (guid == null) {
                throw new ComFailException(VJSlibString.getString(10563, (object) connectionInterface));
            }
            cp = cpContainer.FindConnectionPoint(guid);
            if (cp == null) {
                throw new ComFailException(VJSlibString.getString(10564, (object) guid));
            }
            // The sink is passed as IUnknown, and the returned cookie is the only handle that
            // disconnect can later pass to Unadvise.
            return cp.Advise(__IUnknown_Helper.AttemptQI(sink));
        }
        
	    /// <summary>
	    ///  Disconnect the COM event sink
	    /// and release the connection point.
	    /// </summary>
	    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	    public virtual void  disconnect()
        {
            // The connection point is looked up again from the stored source instead of being kept
            // from connect time, so the source and interface have to stay set until now.
            IConnectionPointContainer cpContainer = __IConnectionPointContainer_Helper.AttemptQI(source);
            IConnectionPoint cp = null;
            _Guid guid = ComLib.getGuidOf(connectionInterface);
            if (guid == null) {
                throw new ComFailException(VJSlibString.getString(10565, (object) connectionInterface));
            }
            cp = cpContainer.FindConnectionPoint(guid);
            if (cp == null) {
                throw new ComFailException(VJSlibString.getString(10566, (object) guid));
            }
            // The fields are cleared only after Unadvise succeeds. A second call finds source null
            // and fails in the QI helper, and it never unadvises twice.
            cp.Unadvise(cookie);
            source = null;
			cookie = 0;
			connectionInterface = null;
		}

        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual  Object MemberwiseClone()
        {
            // The runtime clone helper runs first so that the Java clone rules, including
            // CloneNotSupportedException, apply before the shallow copy is made.
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override  System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
		

        private object source;
        private java.lang.Class connectionInterface;
        private int cookie;
    }


    [JavaStructAttribute("com.ms.com.ILWrappers.COSERVERINFO")]
    [JavaInterfacesAttribute("1;com/ms/vjsharp/struct/IJavaStruct;")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name = "FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name = "FullTrust")]
    public class COSERVERINFO : IJavaStruct
    {
        public System.Int32 dwReserved1;
        public System.String pwszName;
        public COAUTHINFO pAuthInfo;
        public System.Int32 dwReserved2;
        
        // IJavaStruct implementation
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)]
        [NonSerialized]
        private ILWrappers.COSERVERINFO _helper_struct;
        
        [JavaFlags(0x8082)]
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _status_field;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)]
        [NonSerialized]
        private IntPtr _addr_of_struct_fld;
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8082)]
        [NonSerialized]
        private GCHandle _gc_handle_fld;
        
        public COSERVERINFO()
        {
        	_helper_struct = new ILWrappers.COSERVERINFO();
        	_status_field = 0;
        	initStructHelper(_helper_struct);
        }
        
        /// <exclude/> 
        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public COSERVERINFO(ILWrappers.COSERVERINFO _obj) {_helper_struct = _obj;}

        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual  Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        [JavaFlags(0x408001)]
        public override  System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        
        /// <summary> 
        /// Copy architecture dependent Lib structure to Urt struct.
        /// <param name="_new_data">an architecture dependent structure.
        /// </param> 
        /// </summary> 
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual  void  copyToJavaStruct(Object _new_data)
        {
            if (_new_data is ILWrappers.COSERVERINFO)
            {
                // A nonzero status means a conversion of this instance is already in progress, for
                // example through a cycle of nested structures, so this call returns without
                // copying to avoid unbounded recursion.
                if (_status_field != 0) {
                    return;
                }
                // Marks the conversion as in progress; it is reset to zero only on normal
                // completion, so an exception thrown below leaves later calls returning early.
                _status_field = 1;
                ILWrappers.COSERVERINFO _t = (ILWrappers.COSERVERINFO) _new_data;
                _helper_struct.dwReserved1 = _t.dwReserved1;
                _helper_struct.dwReserved2 = _t.dwReserved2;
                _helper_struct.pAuthInfo = _t.pAuthInfo;
                // Converts the native name pointer to a managed string; this runs after the nested
                // auth info has been copied.
                _helper_struct.pwszName = _t.pwszName;
                dwReserved1 = (System.Int32) _helper_struct.dwReserved1;
                dwReserved2 = (System.Int32) _helper_struct.dwReserved2;

                {
                    // The nested auth info is refreshed only when a managed COAUTHINFO object
                    // already exists; a non-null native pointer is not turned into a new object
                    // here.
                    COAUTHINFO _jV = pAuthInfo;
                    if (_jV != null)
                    {
                        IntPtr pv = _helper_struct.pAuthInfo;
                        if (pv != IntPtr.Zero)
                            _jV.copyToJavaStruct(JavaStructMarshalHelper.ptrToStruct(global::com.ms.vjsharp.lang.ObjectImpl.getClass(_jV), pv));
                    }
                }
                pwszName = JavaStructMarshalHelper.marshalIntPtrToString(_helper_struct.pwszName);
                _status_field = 0;
                return;
            }
            throw new java.lang.IllegalArgumentException("_new_data doesn't match with com.ms.com.ILWrappers.COSERVERINFO");
        }
        
        
        /// <summary>
        /// Get the address of the structure.
        /// <returns>An address of the structure.
        ///</returns></summary>
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual System.IntPtr getAddr()
        {
            // The handle is pinned once and reused, so the address handed out stays stable across
            // calls for as long as the handle is held.
            if (_addr_of_struct_fld.Equals(IntPtr.Zero))
            {
                _gc_handle_fld = GCHandle.Alloc(_helper_struct, GCHandleType.Pinned);
                _addr_of_struct_fld = _gc_handle_fld.AddrOfPinnedObject();
            }
            
            // Copies the current helper contents into the pinned block on every call, so callers
            // should run getUrtStruct first for the address to reflect the managed fields.
            Marshal.StructureToPtr(_helper_struct, _addr_of_struct_fld, false);
            return _addr_of_struct_fld;
        }
        
        
        /// <summary> Copy Urt struct to architecture dependent Lib structure
        /// </summary>
        [JavaFlags(0x8001)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual  Object getUrtStruct()
        {
            // The same reentrancy guard as copyToJavaStruct: a nested call returns the helper
            // struct as it stands, partly filled, instead of recursing.
            if (_status_field != 0)
            {
                return _helper_struct;
            }
            _status_field = 1;
            // The signed managed fields are cast to the helper's unsigned fields, so a negative
            // value keeps its bit pattern.
            _helper_struct.dwReserved1 = (System.UInt32) dwReserved1;
            _helper_struct.dwReserved2 = (System.UInt32) dwReserved2;
            // The nested struct must fill its own helper before its address is taken, because
            // getAddr copies the helper into pinned memory.
            if (pAuthInfo != null) pAuthInfo.getUrtStruct();
            _helper_struct.pAuthInfo = pAuthInfo == null?IntPtr.Zero:pAuthInfo.getAddr();
            // Each call marshals the name into fresh native memory and overwrites the previous
            // pointer in the helper; nothing here frees the earlier one.
            _helper_struct.pwszName = JavaStructMarshalHelper.marshalStringToIntPtr(pwszName);
            _status_field = 0;
            return _helper_struct;
        }
        
        
        /// <summary> Set up architecture dependent lib strcture by _struct_helper</summary>
        [JavaFlags(0x8004)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void  initStructHelper(Object _struct_helper)
        {
            _helper_struct =  (ILWrappers.COSERVERINFO) _struct_helper;
        }
        
        
        /// <exclude/>
        /// <summary> The static method used to cast the Lib structure type to urt
        ///  type.  It will be invoked in generated code when there is a 
        /// necessity to cast from Lib  structure type to Urt type.  The _obj could
        /// be  the object of Lib Struct type or an IntPtr points to the memory
        /// holding the Lib struct object.
        /// 
        /// <param name="_obj"> The Lib structure object or an IntPtr that points to
        /// the memory holding the Lib structure object.  null for Java types 
        /// that map to primitive types.
        /// </param>
        /// 
        /// <returns> The object of Urt type that is cast from the _obj. Null for 
        /// Java types that map to primitive types.
        /// </returns>
        /// </summary> 
        [JavaFlags(0x8009)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static object toJavaStruct(object _obj)
        {
            if (_obj == null) return null;
            // Accepts either the helper struct itself or an IntPtr to native memory holding one; a
            // value of any other type makes the cast throw.
            COSERVERINFO _result = new COSERVERINFO((ILWrappers.COSERVERINFO) (_obj is IntPtr?JavaStructMarshalHelper.ptrToStruct(java.lang.Class.FromType(typeof(COSERVERINFO)), (System.IntPtr) _obj):_obj));
            // Passing the result's own helper as the source fills the managed fields from the data
            // just read.
            _result.copyToJavaStruct(_result._helper_struct);
            return _result;
        }
        
    }
    
    
    /// <summary>
    /// This is the class that VJ++ generated for IUnknown interface.
    /// </summary>
    [JavaInterfaces("3;com/ms/vjsharp/com/IJavaCOMClassWrapper;com/ms/com/IUnknown;com/ms/vjsharp/com/ICOMAccessable;")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name= "FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name= "FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name= "FullTrust")]
    public class CUnknown : global::com.ms.vjsharp.com.IJavaCOMClassWrapper, IUnknown, global::com.ms.vjsharp.com.ICOMAccessable
    {
	    /// <summary>
	    /// 
	    /// Get the COM object that this class encapsulate.
	    /// 
	    /// </summary>
	    public virtual  Object getCOMObject()
	    {
		    return __sysCOMObject;
	    }
	    
	    
	    /// <summary>
	    /// 
	    /// Get the strongly typed interface wrapper from the interface wrapper
	    /// cache.  This method is useful in an event handling situation since
	    /// both query interface on 'this' and get the interface wrapper can only
	    /// be made by 'external view points'.
	    /// 
	    /// Principal, this method should be used by any implementation that needs
	    /// to get a strongly typed interface wrapper from the cache by the iface
	    /// wrapper name.  However, due to the bug of the incorrect 'this' pointer
	    /// hash, for IUnknown derived interfaces, this method could be used ONLY
	    /// in event handling situation. 
	    /// 
	    /// </summary>
	    /// <deprecated> Internal Use Only 
	    /// </deprecated>
	    public virtual  Object getInterfaceWrapper(String iface_w_name)
	    {
		    if (_iface_helper_map != null)
		    {
			    // Returns null both when the cache was never created and when no wrapper is stored
			    // under this name.
			    return _iface_helper_map[iface_w_name];
		    }
		    return null;
	    }
	    
	    /// <summary>
	    /// 
	    /// Set the strongly typed interface wrapper into the interface wrapper
	    /// cache.  This method is useful in an event handling situation since 
	    /// both query interface on 'this' and set the interface wrapper can only 
	    /// be made by 'external view points'.
	    /// 
	    /// This method should be used by any implementation that needs
	    /// to add a strongly typed interface wrapper from the cache by the iface
	    /// wrapper name. 
	    /// 
	    /// </summary>
	    /// <deprecated> Internal Use Only 
	    /// </deprecated>
	    public virtual  void  setInterfaceWrapper(String iface_w_name, Object iface_w)
	    {
		    // The cache is created lazily on the first store, so objects that never cache a
		    // wrapper do not allocate it.
		    if (_iface_helper_map == null)
			    _iface_helper_map = new System.Collections.Hashtable();
		
		    // Storing under an existing name replaces the earlier wrapper; this Hashtable is not
		    // synchronized.
		    _iface_helper_map[iface_w_name] = iface_w;
	    }

	    /// @exclude 
        [JavaFlags(0x408005)]
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public virtual  Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }

        /// <summary>
        /// Returns the string representation of objects that are extended from CUnknown.
        /// </summary>
        [JavaFlags(0x408001)]
        public override  System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }


		[EditorBrowsable(EditorBrowsableState.Never)]
        [JavaFlags(0x8001)]
        public virtual Object getNETCallableWrapper()
        {
            // Created once on first request and then reused, so every caller sees the same wrapper
            // for this object.
            if (_ncw_obj == null)
            {
                _ncw_obj = new CUnknown_NCW(this);
            }
            return _ncw_obj; 
        }
            
        /// <exclude/>
        public CUnknown(Object sysCOMObject)
        {
            // Stored as given, with no null check; getCOMObject returns this same reference.
            this.__sysCOMObject = sysCOMObject;    // It could be either a system COM object or an IUnknown CCW.
        }
        
	    /// 
	    /// Underlying wrapped object of whatever it is known in the underlying system... i.e.,
	    /// it could be a ComObject or whatever the underlying Urt thinks is fit...
	    /// 
	    /// @exclude 

	    private Object __sysCOMObject   = null;
	    

        /// @exclude 
        private System.Collections.Hashtable _iface_helper_map = null;

		/// @exclude  
		[EditorBrowsable(EditorBrowsableState.Never)]
        [NonSerialized]
        [JavaFlags(0x8082)]
        private object _ncw_obj = null; 
    }

    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.InheritanceDemand, Name= "FullTrust")]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Name= "FullTrust")]
    public class CustomLib
    {
        public CustomLib()
        {
        }
        
        [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        [JavaFlags(0x408005)]
        public virtual  System.Object MemberwiseClone()
        {
            global::com.ms.vjsharp.lang.ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
        
        [JavaFlags(0x408001)]
        public override  System.String ToString()
        {
            return global::com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
        }
        
        [JavaFlags(0x109)]
        public static int getExtPtr(int ppetype)
        {
            // This body only runs when the method has not been bound to a native implementation,
            // so calling it unbound always throws.
            throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
        }
        
        [JavaFlags(0x109)]
        public static void  setExtPtr(int ppetype, int newpetype)
        {
            throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
        }
        
        [JavaFlags(0x109)]
        public static System.Object mhGetInstance(int pC2JMethodHookInfo)
        {
            throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
        }
        
        [JavaFlags(0x109)]
        public static void  mhSetHResult(int pC2JMethodHookInfo, int hr)
        {
            throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
        }
        
        [JavaFlags(0x109)]
        public static void  EnumNextJ2C(int pj2chookinfo)
        {
            throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
        }
        
        [JavaFlags(0x109)]
        public static void  EnumNextC2J(int pc2jhookinfo)
        {
            throw new java.lang.UnsatisfiedLinkError(" @dll.import required for native method");
        }
        /// <summary>
        /// User1 and User2 are distinct single bits, 128 and 64, and UserMask is their union: 128 |
        /// 64 = 192.
        /// </summary>
        public const int User1 = 128;
        public const int User2 = 64;
        public const int UserMask = 192;
    }
}
