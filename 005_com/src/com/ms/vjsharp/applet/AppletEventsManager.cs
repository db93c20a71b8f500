using System;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Text;
using System.Threading;
using com.ms.vjsharp;
using com.ms.vjsharp.bytecode;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.util.zip;
using com.ms.vjsharp.www;
using java.applet;
using java.awt;
using java.awt.@event;
using com.ms.vjsharp.lang.reflect;

namespace com.ms.vjsharp.applet
{

    /// <summary>
    /// EventSinkData : A helper class encapsulating user sink disp object and our
    /// event manager
    /// </summary>
    [JavaFlags(0x1022)]
    internal class EventSinkData
	{
		[JavaFlags(0x1002)]
		internal object sinkDispatch;

		[JavaFlags(0x1002)]
		internal AppletEventsManager eventMgr;

		[JavaFlags(0x1002)]
		internal EventSinkData(
			object _disp,
			AppletEventsManager _eventMgr)
		{
			this.sinkDispatch = _disp;
			this.eventMgr = _eventMgr;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}

    /// <summary>
    /// This is the envent type data class container containg info about an
    /// applet event and its listener
    /// </summary>
    [JavaFlags(0x1022)]
    internal class EventTypeData
	{
		[JavaFlags(0x1002)]
		internal Type eventInterfaceType;

		[JavaFlags(0x1002)]
		internal string addListenerMethodName;

		[JavaFlags(0x1002)]
		internal string removeListenerMethodName;

		[JavaFlags(0x1002)]
		internal object listenerObject;

		[JavaFlags(0x1002)]
		internal EventTypeData(Type t, string al, string rl)
		{
			this.eventInterfaceType = t;
			this.addListenerMethodName = al;
			this.removeListenerMethodName = rl;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}

	/// <summary>
	/// Applet event sink helper.  This class will be derived by all the 
	/// dynamically emitted classes. These derived classes implement events
	/// from each of the applet event source interfaces(listeners)
	/// </summary>
	public abstract class AppletEventSinkHelper
	{
		private EventSinkData __disp;

		[JavaFlags(0x0004)]
		public AppletEventSinkHelper(object disp)
		{
            // The argument is ignored; the sink data must be supplied through setEventSinkData
            // before any event is raised.
            this.__disp = null;
		}

		[JavaFlags(0x1002)]
		internal virtual void setEventSinkData(EventSinkData disp) => this.__disp = disp;
		[JavaFlags(0x0004)]
		public virtual void __invokeMethodInt(string name, object[] parameters)
		{
			Type objType = null;
			// Parameters are checked before being forwarded to the script sink, and the call is
			// refused on any unsupported type.
			if (AppletScriptParamValidator.validateParameterTypes(parameters, ref objType) == false)
				throw new ArgumentException(VJSlibString.getString(10619, objType.ToString()));
			// Asserts unmanaged code permission because the sink is a COM dispatch object.
			PermissionObjects.UnmanagedCode.Assert();

            BindingFlags bindingFlags =(BindingFlags.Public | BindingFlags.Instance | BindingFlags.InvokeMethod);

			// invoke member on dispinterface object
            EventSinkData sinkData = this.__disp;
            if (sinkData == null)
                return;
            sinkData.sinkDispatch.GetType().InvokeMember(name, bindingFlags, null, sinkData.sinkDispatch, parameters);
		}

		/// <summary>
		/// After this, events raised on the sink are dropped, since __disp is null.
		/// </summary>
		[JavaFlags(0x1012)]
		internal void unregisterSinkDispatch() => this.__disp = null;
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}

	/// <summary>
	/// AppletEventsManager
	/// </summary>
	[JavaFlags(0x1022)]
	internal partial class AppletEventsManager
	{
		private static readonly Type m_eventListenerType;

		private bool m_bListenersAdded;

		private Hashtable m_eventMethodsTable;

		private Queue m_eventMethodList;

		private java.util.Vector m_eventTypeList;

		private bool m_eventsLoaded;

		private java.applet.Applet target;

		public AppletEventsManager(java.applet.Applet app)
		{
			this.m_bListenersAdded = false;
			this.m_eventMethodsTable = new Hashtable();
			this.m_eventMethodList = new Queue();
			this.m_eventTypeList = new java.util.Vector();
			this.m_eventsLoaded = false;
			this.target = null;
			this.target = app;
		}

		public virtual string[] getAllAppletEvents()
		{
			if (this.m_eventsLoaded == false)
				this.loadAllAppletEvents();

			int size = this.m_eventMethodsTable.Count;
			string[] members = new string[size];
			// The array is sized from the table but filled from the list, so both must hold the
			// same number of names.
			this.m_eventMethodList.CopyTo(members, 0);
			return members;
		}

		public virtual long getAppletEventID(string eventName)
		{
			if (this.m_eventsLoaded == false)
				this.loadAllAppletEvents();

			java.lang.Integer iObj = (java.lang.Integer)this.m_eventMethodsTable[eventName];
			if (iObj == null)
			{
				// Returns -1 for a name that is not an applet event.
				return -1L;
			}
			return iObj.intValue();
		}

        [MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void registerEventSink(object disp)
		{
			AppletEventsManager manager = this;
			// Listeners are attached only once per manager; later calls do nothing.
			if (this.m_bListenersAdded == true)
				return;

			// load all applet events 
			if (this.m_eventsLoaded == false)
				this.loadAllAppletEvents();

			// get the current running appDomain
			AppDomain appDomain = Thread.GetDomain();

			// Create an assembly name
			AssemblyName appletAssemblyName = new AssemblyName();
			// A fresh GUID gives each emitted assembly a unique name.
			appletAssemblyName.Name = System.Guid.NewGuid().ToString();

			// Create a new assemly with current app domain
            Evidence evidence = new Evidence();
            // The emitted listener types run under Internet zone evidence.
            evidence.AddHost(new Zone(SecurityZone.Internet));
            AssemblyBuilder appletAssembly = appDomain.DefineDynamicAssembly(appletAssemblyName, AssemblyBuilderAccess.Run, evidence);

			// Define the module that contains the code
			String appletModuleName = "MyModule.dll";
			ModuleBuilder appletModule = appletAssembly.DefineDynamicModule(appletModuleName);

			// we build a class from the applet lib class 
			Type extendedType = typeof(AppletEventSinkHelper);

			// Make sure we have the unrestricted set assert
            PermissionObjects.UnrestrictedSet.Assert();
			
			for (int index = 0; index < this.m_eventTypeList.size(); index++)
			{
				EventTypeData eventData = (EventTypeData)this.m_eventTypeList.elementAt(index);

			    //create derived event type
                Type derivedEventListenerType = manager.EmitEventListenerType(appletModule, extendedType, eventData.eventInterfaceType);
			
			    //instantiate a private sink sink object of derived type and initialize it with sink dispatch object
			    EventSinkData eventSinkData = new EventSinkData(disp, this);
			    // The constructor argument is passed as null; the sink data is set on the next
			    // line.
			    AppletEventSinkHelper sinkObject = (AppletEventSinkHelper)Activator.CreateInstance(derivedEventListenerType, new object[] { null });
			    sinkObject.setEventSinkData(eventSinkData);

			    // add listener object to target object
			    Type t = this.target.GetType();
			    t.InvokeMember(eventData.addListenerMethodName, 
				    BindingFlags.InvokeMethod,
				    null, 
				    this.target, 
				    new object[] { sinkObject });

			    // cache listener object for later removal
			    eventData.listenerObject = sinkObject;
			}
			this.m_bListenersAdded = true;
		}

		public virtual void unregisterEventSinkDispatch()
		{
			for (int index = 0; index < this.m_eventTypeList.size(); index++)
			{
				EventTypeData eventData = (EventTypeData)this.m_eventTypeList.elementAt(index);
				AppletEventSinkHelper sinkObject = (AppletEventSinkHelper)eventData.listenerObject;
				// Throws if listeners were never registered, since listenerObject would be null.
				sinkObject.unregisterSinkDispatch();
			}
		}

        [MethodImpl(MethodImplOptions.Synchronized)]
		public virtual void unregisterEventSink()
		{
			if (this.target == null)
				return;
            
			for (int index = 0; index < this.m_eventTypeList.size(); index++)
			{
				EventTypeData eventData = (EventTypeData)this.m_eventTypeList.elementAt(index);
			
				// remove listener object from target object
			    Type t = this.target.GetType();
				try
				{
					t.InvokeMember(eventData.removeListenerMethodName, 
						           BindingFlags.InvokeMethod, 
						           null, 
						           this.target, 
						           new object[] { eventData.listenerObject });
				}
                catch (ThreadAbortException)
				{
					// Reset the thread abort since this exception
					// is coming from the reflection runtime.
					new SecurityPermission(SecurityPermissionFlag.ControlThread).Assert();
					// Cancels the abort so the loop can go on removing the remaining listeners.
					Thread.ResetAbort();
					CodeAccessPermission.RevertAssert();
				}
				catch (System.Exception)
				{
					// Ignore the exception since it's coming from the sink disp client.
				}
			}
        }

		public virtual long getAppletEventCount()
		{
			if (this.m_eventsLoaded == false)
				this.loadAllAppletEvents();

			return (long)(this.m_eventMethodsTable.Count);
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	} // class AppletEventsManager


	/// <summary>
	/// AppletMemberInfo
	/// </summary>
	[JavaFlags(0x1022)]
	internal class AppletMemberInfo
	{
		public const int MEMBER_METHOD = 1;

		public const int MEMBER_PROPERTY = 2;

		public const int MEMBER_FIELD = 4;
		public java.lang.Integer id;
		public java.lang.reflect.Method method;

		public java.lang.reflect.Field field;

		public int memType;

		public java.lang.reflect.Method readMethod;

		public java.lang.reflect.Method writeMethod;
		public bool overloaded;

		public AppletMemberInfo(
			int _id,
			java.lang.reflect.Method _method,
			java.lang.reflect.Field _field,
			int _memType,
			java.lang.reflect.Method _readMethod,
			java.lang.reflect.Method _writeMethod)
		{
			this.overloaded = false;
			this.id = new java.lang.Integer(_id);
			this.method = _method;
			this.field = _field;
			this.memType = _memType;
			this.readMethod = _readMethod;
			this.writeMethod = _writeMethod;
		}

		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		[JavaFlags(0x408005)]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	}

	/// <summary>
	/// AppletDispatchImpl
	/// </summary>
	[JavaFlags(0x1022)]
	internal partial class AppletDispatchImpl
	{
		private const int DISPATCH_METHOD = 1;

		private const int DISPATCH_PROPERTYGET = 2;

		private const int DISPATCH_PROPERTYPUT = 4;

		private const int DISPATCH_PROPERTYPUTREF = 8;

		/// <summary>
		/// The standard COM unknown name error code.
		/// </summary>
		private const int DISP_E_UNKNOWNNAME = -2147352570;
		[JavaFlags(0x1002)]
		internal System.Collections.CaseInsensitiveComparer comparer;
		[JavaFlags(0x1002)]
		internal System.Collections.CaseInsensitiveHashCodeProvider provider;

		private static System.Type sm_colorType;

		private static System.Type sm_fontType;

		private static System.Type sm_stringType;

		private System.Collections.Hashtable m_membersNameTable;

		private System.Collections.Hashtable m_membersIDTable;

		private java.applet.Applet m_target;

		private IScriptHost m_scriptHost;

		public AppletDispatchImpl(java.applet.Applet app, IScriptHost scriptHost)
		{
			// Member names are matched without regard to case, using the invariant culture.
			this.comparer = new System.Collections.CaseInsensitiveComparer(System.Globalization.CultureInfo.InvariantCulture);
            this.provider = new System.Collections.CaseInsensitiveHashCodeProvider(System.Globalization.CultureInfo.InvariantCulture);
			this.m_membersIDTable = new System.Collections.Hashtable();
			this.m_target = app;
			this.m_scriptHost = scriptHost;
		}

		public virtual int getMemberDispID(string memberName)
		{
			bool overloadedMemberFlag = true;
			AppletDispatchImpl dispatch = this;
			try 
			{
				// Double-checked lock, so the member table is built once even under concurrent
				// lookups.
				if (this.m_membersNameTable == null)
				{
					object lockRef = this;
					aq.Enter(lockRef);
					try
					{
						if (this.m_membersNameTable == null)
						{
							this.m_membersNameTable = new Hashtable(provider, comparer);
							dispatch.initMembersTable();
						}
					}
					finally
					{
						Monitor.Exit(lockRef);
					}
				}
			} 
			catch (java.beans.IntrospectionException err) 
			{
				throw new System.Runtime.InteropServices.COMException(err.getMessage());
			}
			object memberObj = this.m_membersNameTable[memberName];
			if (memberObj == null)
				return -1;

			AppletMemberInfo info = (AppletMemberInfo)memberObj;
			// A name shared by members that could not be combined is reported as unknown rather
			// than picking one.
			if (info.overloaded == overloadedMemberFlag)
				throw new System.Runtime.InteropServices.COMException("", DISP_E_UNKNOWNNAME);
			else 
				return ((AppletMemberInfo)memberObj).id.intValue();
		}

		public virtual object invokeMember(int dispid, int flags, ref System.Runtime.InteropServices.ComTypes.DISPPARAMS dispParams)
		{
			AppletDispatchImpl dispatch = this;
			System.Object ret = null;
			try 
			{
                // With no arguments an empty array is passed to getters and methods.
                System.Object[] args = new System.Object[0];
				bool convert = false;
				if(dispParams.cArgs > 0)
				{
					args = System.Runtime.InteropServices.Marshal.GetObjectsForNativeVariants(dispParams.rgvarg, dispParams.cArgs);

					// Reverse the order of the parameters, since they are read
					// off the stack in reverse order.
					for (int i = 0; i < (dispParams.cArgs / 2); i++) 
					{
						Object arg = args[i];
						args[i] = args[dispParams.cArgs - i - 1];
						args[(dispParams.cArgs - i - 1)] = arg;
					}
					convert = true;
				}
				java.lang.Integer DispIDObj = new java.lang.Integer(dispid);
				// An unknown dispid gives a null entry, which throws below and is reported as a
				// COM error.
				AppletMemberInfo memberInfo = (AppletMemberInfo)this.m_membersIDTable[DispIDObj];

                // invoking method
                if ((flags & DISPATCH_METHOD) != 0 && memberInfo.method != null)
                {
                    MethodInfo mi = memberInfo.method.__getCorMethod();

                    // converting parameters to expected target type
                    if (convert)
                        dispatch.ConvertParametersToTargetType(mi, args);

                    // invoke public method
                    ret = mi.Invoke(this.m_target, args);

                } // getting property
                else if ((flags & DISPATCH_PROPERTYGET) != 0)
                {
                    // check whether it is property or field
                    if ((memberInfo.memType & AppletMemberInfo.MEMBER_PROPERTY) != 0)
                    {
                        if (memberInfo.readMethod == null)
                            throw new System.Runtime.InteropServices.COMException();

                        MethodInfo mi = memberInfo.readMethod.__getCorMethod();

                        // call public get method for the property
                        ret = mi.Invoke(this.m_target, args);

                    } // it is pubic field
                    else
                    {
                        if (memberInfo.field == null)
                            throw new System.Runtime.InteropServices.COMException();
                        // retrieving field value
                        System.Reflection.FieldInfo fi = memberInfo.field.__getCorField();
                        ret = fi.GetValue(m_target);
                    }

                } // putting property
                else if ((flags & DISPATCH_PROPERTYPUT) != 0 ||
                    (flags & DISPATCH_PROPERTYPUTREF) != 0)
                {
                    // check whether it is property or field
                    if ((memberInfo.memType & AppletMemberInfo.MEMBER_PROPERTY) != 0)
                    {
                        if (memberInfo.writeMethod == null)
                            throw new System.Runtime.InteropServices.COMException();

                        MethodInfo mi = memberInfo.writeMethod.__getCorMethod();

                        // converting parameters to expected target type
                        if (convert)
                            dispatch.ConvertParametersToTargetType(mi, args);

                        // put value
                        mi.Invoke(this.m_target, args);

                    } // it is pubic field
                    else
                    {
                        if (memberInfo.field == null)
                            throw new System.Runtime.InteropServices.COMException();

                        System.Reflection.FieldInfo fi = memberInfo.field.__getCorField();

                        // setting field value
                        args[0] = dispatch.changeAndValidateType(args[0], fi.FieldType);

                        // assign value
                        fi.SetValue(this.m_target, args[0]);
                    }
                }
            }
            catch (System.Exception err) 
			{
				// Every failure reaches the caller as a COM exception carrying only the message.
				throw new System.Runtime.InteropServices.COMException(err.Message);
			}
			return dispatch.validateAndMarshalReturnValue(ret);
		}

        [JavaFlags(0x0012)]
		private void ConvertParametersToTargetType(System.Reflection.MethodInfo methodInfo, object[] args)
		{
			AppletDispatchImpl dispatch = this;

			// retrieving parameter info 
			ParameterInfo[] pi = methodInfo.GetParameters();
			// Argument count must match the parameter count exactly; overloads are not resolved.
			if (pi.Length != args.Length)
				throw new System.Runtime.InteropServices.COMException();

			// iteration of the passed in parameters
			for (int i = 0; i < pi.Length; i++) 
			{
				// converting
				Type paramType = pi[i].ParameterType;
				args[i] = dispatch.changeAndValidateType(args[i] , paramType);
			}
		}

		[JavaThrownExceptions("1;java/beans/IntrospectionException;")]
		private void initMembersTable()
		{
			AppletDispatchImpl dispatch = this;

			// create a member information bag
			java.lang.Class appletClass = ObjectImpl.getClass((object)this.m_target);

			//
			// create beaninfo
			//
			// use beaninfo class name e.g. java.beans.Accessible -> java.beans.AccessibleBeanInfo
			System.Text.StringBuilder sb = new System.Text.StringBuilder(appletClass.getName());
			// A companion bean info class is looked up as the applet class name plus BeanInfo in
			// the same assembly.
			sb.Append("BeanInfo"); // build beanInfo bag class name
			string beanInfoClassName = sb.ToString();
			
			// get the assembly for the applet class                  
			System.Reflection.Assembly ass = appletClass.ToType().Assembly;
			// get type of beanifo class
			System.Type beanInfoClass = ass.GetType(beanInfoClassName, false, false);
			java.beans.BeanInfo beanInfo = null;

			if (beanInfoClass != null) 
			{
				try
				{
					// if there is baninfo class for the applet class try to instantiate it
					beanInfo = (java.beans.BeanInfo)System.Activator.CreateInstance(beanInfoClass);
				} 
				catch (System.Exception) {}
			}

			// create the default beaninfo
			beanInfo = new global::com.ms.vjsharp.beans.DefaultBeanInfo(appletClass, beanInfo, null);

			// generate dispIDs 
			int index = 0;

			// create member entries based on the method descriptors from bean info
			java.beans.MethodDescriptor[] methodDescs = beanInfo.getMethodDescriptors();
			for (int i = 0; i < methodDescs.Length; i++) 
			{
				// add method entry
				int memberId;
				index = (memberId = index) + 1;
				AppletMemberInfo memberInfo = new AppletMemberInfo(memberId, methodDescs[i].getMethod(),
					                                              null, AppletMemberInfo.MEMBER_METHOD, null, null);
				dispatch.addMemberEntry(methodDescs[i].getName(), memberInfo);
			}

			// create member entries based on the property descriptors from bean info
			java.beans.PropertyDescriptor[] propertyDescs = beanInfo.getPropertyDescriptors();
			for (int i = 0; i < propertyDescs.Length; i++) 
			{
				// add property entry
				int memberId;
				index = (memberId = index) + 1;
				AppletMemberInfo memberInfo = new AppletMemberInfo(memberId, null, null,
					AppletMemberInfo.MEMBER_PROPERTY, propertyDescs[i].getReadMethod(),
					propertyDescs[i].getWriteMethod());
				dispatch.addMemberEntry(propertyDescs[i].getName(), memberInfo);
			}

			// create member entries based on the property descriptors from reflection
			java.lang.reflect.Field[] fields = appletClass.getFields();
			for (int i = 0; i < fields.Length; i++) 
			{
				// add property entry
				int memberId;
				index = (memberId = index) + 1;
				AppletMemberInfo memberInfo = new AppletMemberInfo(memberId, null, fields[i],
					AppletMemberInfo.MEMBER_FIELD, null, null); 
				dispatch.addMemberEntry(fields[i].getName(), memberInfo); 
			}

		} // initMembersTable()

		[JavaFlags(0x0012)]
		private void addMemberEntry(string name, AppletMemberInfo info)
		{
			AppletMemberInfo memberInfo = (AppletMemberInfo)this.m_membersNameTable[name];

			// if there was no such member info in hash, add new entry
			if (memberInfo == null) 
			{
				// Each new name is entered by name and by dispid; merged members keep the first
				// entry's id.
				this.m_membersNameTable.Add(name, info);
				this.m_membersIDTable.Add(info.id, info);
				return;
			}

			// dont overwrite fields with properties 
			// only C# property attribute can mask out a field
			if ((memberInfo.memType & AppletMemberInfo.MEMBER_PROPERTY) != 0 && 
				info.memType == AppletMemberInfo.MEMBER_FIELD) return;

			
			// combine property with the method
			if ((memberInfo.memType & AppletMemberInfo.MEMBER_METHOD) != 0 
				&& info.memType == AppletMemberInfo.MEMBER_PROPERTY) 
			{
				// combine property with method
				memberInfo.readMethod = info.readMethod;
				memberInfo.writeMethod = info.writeMethod;
				memberInfo.memType |= AppletMemberInfo.MEMBER_PROPERTY;
				return;
			}

			// combine field with method (get_Property becomes field and method with the same name)
			if ((memberInfo.memType & AppletMemberInfo.MEMBER_METHOD) != 0 
				&& info.memType == AppletMemberInfo.MEMBER_FIELD) 
			{
				// combine field with method
				memberInfo.field = info.field;
				memberInfo.memType |= AppletMemberInfo.MEMBER_FIELD;
				return;
			}

			// set the overload member flag
			memberInfo.overloaded = true;
		}

		[JavaFlags(0x408005)]
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
		public virtual object MemberwiseClone()
		{
			ObjectImpl.clone((object)this);
			return base.MemberwiseClone();
		}

		[JavaFlags(0x408001)]
		public override string ToString() => ObjectImpl.jloToString((object)this);
	} // class AppletDispatchImpl
}
