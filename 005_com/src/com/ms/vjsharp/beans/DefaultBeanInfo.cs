/*
 * Answers BeanInfo queries for a class by first asking a supplied BeanInfo and otherwise working
 * from the class's methods. Each descriptor getter computes its array once and caches it in a
 * field. A supplied array is filtered to drop later entries whose key (name, or Method for method
 * descriptors) repeats an earlier one. The code uses its own fallback only when there is no
 * supplied BeanInfo or that BeanInfo returns null. Property introspection groups accessor methods
 * by derived name in PropertyInfo records, then turns each record into a PropertyDescriptor or
 * IndexedPropertyDescriptor with bound and constrained flags. The default-index getters call the
 * descriptor getters so they can range-check the supplied index.
 */
using System;
using java.lang.reflect;
using System.Collections;
using MethodInfo = java.lang.reflect.Method;
using java.lang;
using java.util;
using java.awt;
using java.beans;

namespace com.ms.vjsharp.beans
{
    [global::com.ms.vjsharp.cor.JavaFlags(4130)]
    [global::com.ms.vjsharp.cor.JavaInterfaces("1;java/beans/BeanInfo;")]
    internal partial class DefaultBeanInfo : BeanInfo
    {
        /// <summary>
        /// Passes through to the supplied BeanInfo; with none, the result is null rather than an
        /// empty array.
        /// </summary>
        public virtual BeanInfo[] getAdditionalBeanInfo()
        {
            if (this.bInfo != null)
                return this.bInfo.getAdditionalBeanInfo();
            return null;
        }

        /// <summary>
        /// The BeanInfo consulted before any fallback; may be null, in which case each getter uses
        /// its own default.
        /// </summary>
        private BeanInfo bInfo;

        /// <summary>
        /// The class being described; used for the fallback BeanDescriptor and, when no method
        /// array was given, as the source of methods.
        /// </summary>
        private Class bean;

#region field beanDescriptor
        /// <summary>
        /// Each of these caches is filled on the first call to its getter and returned unchanged
        /// afterwards; null means not yet computed.
        /// </summary>
        private BeanDescriptor beanDescriptor;
#endregion

#region field propertyDescriptors
        private PropertyDescriptor[] propertyDescriptors;
#endregion

#region field methodDescriptors
        private MethodDescriptor[] methodDescriptors;
#endregion

#region field eventSetDescriptors
        private EventSetDescriptor[] eventSetDescriptors;
#endregion
        
#region field methods
        /// <summary>
        /// Methods to introspect; when the constructor receives null, getMethods fills this from
        /// bean on first use and reuses it after that.
        /// </summary>
        private MethodInfo[] methods;
#endregion
        
        
        /// <summary>
        /// Both bInfo and methods may be null; the constructor only stores its arguments and leaves
        /// every computation to the getters.
        /// </summary>
        [global::com.ms.vjsharp.cor.JavaFlags(4098)]
        internal DefaultBeanInfo(Class bean, BeanInfo bInfo, MethodInfo[] methods)
        {
            this.bInfo = bInfo;
            this.bean = bean;
            this.methods = methods;
        }
        
        private MethodInfo[] getMethods()
        {
            if (methods == null)
                methods = bean.getMethods();
            return methods;
        }
        
        /// <summary>
        /// A null from the supplied BeanInfo is treated like having no BeanInfo: a plain
        /// BeanDescriptor for bean is built instead, and either result is cached.
        /// </summary>
        public virtual BeanDescriptor getBeanDescriptor()
        {
            if (beanDescriptor == null)
            {
                if (bInfo != null)
                    beanDescriptor = bInfo.getBeanDescriptor();
                if (beanDescriptor == null)
                    beanDescriptor = new BeanDescriptor(bean);
            }
            return beanDescriptor;
        }
        
        /// <summary>
        /// Keeps the supplied index only if it falls inside the event set array this object
        /// returns, so the call may trigger the full event-set computation; an index of 3 with two
        /// event sets yields -1, as does any negative index or a missing BeanInfo.
        /// </summary>
        public virtual int getDefaultEventIndex()
        {
            if (bInfo == null)
                return - 1;
            
            int index = bInfo.getDefaultEventIndex();
            if (index < 0 || index >= getEventSetDescriptors().Length)
                return - 1;
            return index;
        }
        
        /// <summary>
        /// Same range check against the property descriptor array: with five properties, a supplied
        /// index of 4 is kept and 5 becomes -1.
        /// </summary>
        public virtual int getDefaultPropertyIndex()
        {
            if (bInfo == null)
                return - 1;
            int index = bInfo.getDefaultPropertyIndex();
            if (index < 0 || index >= getPropertyDescriptors().Length)
                return - 1;
            return index;
        }
        
        /// <summary>
        /// On first call, takes the supplied event sets and removes entries whose name was already
        /// seen, keeping first occurrences in their original order; only a null array or a missing
        /// BeanInfo leads to __introspectEventSets, so a non-null empty array is kept as is.
        /// </summary>
        public virtual EventSetDescriptor[] getEventSetDescriptors()
        {
            DefaultBeanInfo self = this;
            
            if (eventSetDescriptors == null)
            {
                if (bInfo != null)
                {
                    eventSetDescriptors = bInfo.getEventSetDescriptors();
                    if (eventSetDescriptors != null)
                    {
                        int dupllen = eventSetDescriptors.Length;
                        if (dupllen >= 0)
                        {}
                        else
                            throw new NegativeArraySizeException();
                        EventSetDescriptor[] duplicateFree = new EventSetDescriptor[dupllen];
                        int n = 0;
                        // Keyed by name; Hashtable.Add throws ArgumentException on a repeated key
                        // and ArgumentNullException, a subclass, on a null name, so either case
                        // drops that entry through the catch without advancing n.
                        System.Collections.Hashtable map = new System.Collections.Hashtable();
                        for (int i = 0; i < eventSetDescriptors.Length; i++)
                        {
                            try
                            {
                                System.String name = eventSetDescriptors[i].getName();
                                map.Add(name, eventSetDescriptors[i]);
                                duplicateFree[n] = eventSetDescriptors[i];
                                n++;
                            }
                            catch (System.ArgumentException)
                            {
                            }
                        	
                        }
                        // n equals map.Count here, since n advances only after a successful Add;
                        // for names a, b, a the map holds two keys, and the first two slots of
                        // duplicateFree, a and b, are copied.
                        dupllen = map.Count;
                        if (dupllen >= 0)
                        {}
                        else
                            throw new NegativeArraySizeException();
                        this.eventSetDescriptors = new EventSetDescriptor[dupllen];
						java.lang.System.arraycopy(duplicateFree, 0, eventSetDescriptors, 0, eventSetDescriptors.Length);
					}
                }
				
                if (eventSetDescriptors == null)
                    eventSetDescriptors = self.__introspectEventSets();
            }
            return eventSetDescriptors;
        }
        
        public virtual Image getIcon(int iconKind)
        {
            if (bInfo == null)
                return null;
            return bInfo.getIcon(iconKind);
        }
        
        /// <summary>
        /// Same filtering as getEventSetDescriptors, except that the Hashtable key is the
        /// descriptor's Method object rather than its name.
        /// </summary>
        public virtual MethodDescriptor[] getMethodDescriptors()
        {
            DefaultBeanInfo self = this;
            if (methodDescriptors == null)
            {
                if (bInfo != null)
                {
                    methodDescriptors = bInfo.getMethodDescriptors();
                    if (methodDescriptors != null)
                    {
                        int dupllen = methodDescriptors.Length;
                        if (dupllen >= 0)
                        {}
                        else
                            throw new NegativeArraySizeException();
                        MethodDescriptor[] duplicateFree = new MethodDescriptor[dupllen];
                        int n = 0;
                        System.Collections.Hashtable map = new System.Collections.Hashtable();
                        for (int i = 0; i < methodDescriptors.Length; i++)
                        {
                            try
                            {
                                map.Add(methodDescriptors[i].getMethod(), methodDescriptors[i]);
                                duplicateFree[n] = methodDescriptors[i];
                                n++;
                            }
                            catch (System.ArgumentException)
                            {
                            }
                        	
                        }
                        dupllen = map.Count;
                        if (dupllen >= 0)
                        {}
                        else
                            throw new NegativeArraySizeException();
                        this.methodDescriptors = new MethodDescriptor[dupllen];
						java.lang.System.arraycopy(duplicateFree, 0, methodDescriptors, 0, methodDescriptors.Length);
					}
                }
                if (methodDescriptors == null)
                    methodDescriptors = self.__introspectMethods();
            }
            
            return methodDescriptors;
        }
        
        /// <summary>
        /// Same filtering keyed by property name; a null from the supplied BeanInfo, or no BeanInfo
        /// at all, leads to __introspectProperties.
        /// </summary>
        public virtual PropertyDescriptor[] getPropertyDescriptors()
        {
            DefaultBeanInfo self = this;
            if (propertyDescriptors == null)
            {
                if (bInfo != null)
                {
                    propertyDescriptors = bInfo.getPropertyDescriptors();
                    if (propertyDescriptors != null)
                    {
                        int dupllen = propertyDescriptors.Length;
                        if (dupllen >= 0)
                        {}
                        else
                            throw new NegativeArraySizeException();
                        PropertyDescriptor[] duplicateFree = new PropertyDescriptor[dupllen];
                        int n = 0;
                        System.Collections.Hashtable map = new System.Collections.Hashtable();
                        for (int i = 0; i < propertyDescriptors.Length; i++)
                        {
                            try
                            {
                                System.String name = propertyDescriptors[i].getName();
                                map.Add(name, propertyDescriptors[i]);
                                duplicateFree[n] = propertyDescriptors[i];
                                n++;
                            }
                            catch (System.ArgumentException)
                            {
                            }
                        	
                        }
                        dupllen = map.Count;
                        if (dupllen >= 0)
                        {}
                        else
                            throw new NegativeArraySizeException();
                        this.propertyDescriptors = new PropertyDescriptor[dupllen];
						java.lang.System.arraycopy(duplicateFree, 0, propertyDescriptors, 0, propertyDescriptors.Length);
					}
                }
                if (propertyDescriptors == null)
                    propertyDescriptors = self.__introspectProperties();
            }
            
            return propertyDescriptors;
        }
        
        /// <summary>
        /// Wraps every method from getMethods in a MethodDescriptor, in array order and without
        /// filtering.
        /// </summary>
        private MethodDescriptor[] __introspectMethods()
        {
            DefaultBeanInfo self = this;
            MethodInfo[] thearray = self.getMethods();
            int dupllen = thearray.Length;
            if (dupllen >= 0)
            {}
            else
                throw new NegativeArraySizeException();
            MethodDescriptor[] ret = new MethodDescriptor[dupllen];
            for (int j = 0; j < thearray.Length; j++)
                ret[j] = new MethodDescriptor(thearray[j]);
            return ret;
        }
        
        /// <summary>
        /// Works in two passes. The loop collects accessors into PropertyInfo records keyed by
        /// derived property name and checks for a pair of listener registration methods. The second
        /// pass turns each record into a descriptor and sets its bound and constrained flags.
        /// </summary>
        private PropertyDescriptor[] __introspectProperties()
        {
            DefaultBeanInfo self = this;
            // Property name to PropertyInfo; a later accessor whose type conflicts with a record
            // replaces that record through put.
            java.util.Hashtable props = new java.util.Hashtable();
            // Set once methods named by constants 1601 and 1603 are found taking the same
            // EventListener type; it then makes every writable property bound.
            bool incOldPropListeners = false;
            System.Type voidType = typeof(void);
            MethodInfo[] methods = self.getMethods();
            
            // Walks the methods from last to first, so when plain accessors disagree on type, the
            // one nearer the front of the array is processed later and replaces the earlier
            // record.
            for (int i = methods.Length - 1; i >= 0; i--)
            {
                System.String methodName = methods[i].getName();
                Class type = methods[i].getReturnType();
                Class[] parameters = methods[i].getParameterTypes();
                
                // A reader candidate has a name starting with constant 1597, or starting with
                // constant 1598 and returning boolean; it must take no parameters (plain reader)
                // or a single int (indexed reader).
                if (methodName.StartsWith(VJSlibConsts.getString(1597)) || (methodName.StartsWith(VJSlibConsts.getString(1598)) && global::com.ms.vjsharp.lang.ObjectImpl.equals(type, java.lang.Boolean.TYPE)))
                {
                    if (parameters.Length == 0 || (parameters.Length == 1 && global::com.ms.vjsharp.lang.ObjectImpl.equals(parameters[0], Integer.TYPE)))
                    {
                        // A void return disqualifies a reader; continue also skips the writer and
                        // listener checks below for this method.
                        if (type.ToType().Equals(voidType))
                              continue;
                        System.String name = null;
                        // Names starting with constant 1599 lose three characters and all others
                        // lose two before Introspector.decapitalize.
                        if (methodName.StartsWith(VJSlibConsts.getString(1599)))
                            name = Introspector.decapitalize(methodName.Substring(3));
                        else
                            name = Introspector.decapitalize(methodName.Substring(2));
                        
                        DefaultBeanInfo.PropertyInfo pd = (DefaultBeanInfo.PropertyInfo) props.get(name);
                        if (parameters.Length == 0)
                        {
                            // A plain reader joins an existing record only when that record has no
                            // type yet or the same type, filling in the type if it was missing;
                            // otherwise a fresh record holding just this reader replaces it.
                            if (pd != null && (pd.propertyType == null || global::com.ms.vjsharp.lang.ObjectImpl.equals(type, pd.propertyType)))
                            {
                                pd.readMethod = methods[i];
                                if (pd.propertyType == null)
                                    pd.propertyType = type;
                            }
                            else
                            {
                                pd = new DefaultBeanInfo.PropertyInfo(this, methods[i], null, type, null, null, null);
                                props.put(name, pd);
                            }
                        }
                        else if (pd != null)
                        {
                            // An indexed reader always joins an existing record; if it changes the
                            // recorded element type, the indexed writer found earlier is dropped
                            // because it no longer matches.
                            pd.readIndexedMethod = methods[i];
                            if (pd.indexedPropertyType != null && !global::com.ms.vjsharp.lang.ObjectImpl.equals(type, pd.indexedPropertyType))
                                pd.writeIndexedMethod = null;
                            pd.indexedPropertyType = type;
                        }
                        else
                        {
                            pd = new DefaultBeanInfo.PropertyInfo(this, null, null, null, methods[i], null, type);
                            props.put(name, pd);
                        }
                    }
                }
                // A writer candidate has a name starting with constant 1600, takes one parameter
                // (plain) or an int index plus a value (indexed), and returns void; its name
                // always loses three characters.
                if (methodName.StartsWith(VJSlibConsts.getString(1600)))
                {
                    if (parameters.Length == 1 || (parameters.Length == 2 && global::com.ms.vjsharp.lang.ObjectImpl.equals(parameters[0], Integer.TYPE)))
                    {
                        // A non-void writer is rejected, and continue also skips the listener
                        // check for this method.
                        if (! type.ToType().Equals(voidType))
                            continue;
                        System.String name = Introspector.decapitalize(methodName.Substring(3));
                        DefaultBeanInfo.PropertyInfo pd = (DefaultBeanInfo.PropertyInfo) props.get(name);
                        if (parameters.Length == 1)
                        {
                            // Joins the record when its type is unset or equals the parameter
                            // type, setting the type from the parameter if it was unset; a
                            // conflicting writer replaces the record.
                            if (pd != null && (pd.propertyType == null || global::com.ms.vjsharp.lang.ObjectImpl.equals(parameters[0], pd.propertyType)))
                            {
                                pd.writeMethod = methods[i];
                                if (pd.propertyType == null)
                                    pd.propertyType = parameters[0];
                            }
                            else
                            {
                                pd = new DefaultBeanInfo.PropertyInfo(this, null, methods[i], parameters[0], null, null, null);
                                props.put(name, pd);
                            }
                        }
                        else if (pd != null)
                        {
                            // An indexed writer is attached only if there is no indexed reader yet
                            // or its value parameter matches the reader's element type; otherwise
                            // it is ignored and the record stays as it is.
                            if (pd.readIndexedMethod == null || global::com.ms.vjsharp.lang.ObjectImpl.equals(parameters[1], pd.indexedPropertyType))
                            {
                                pd.writeIndexedMethod = methods[i];
                                pd.indexedPropertyType = parameters[1];
                            }
                        }
                        else
                        {
                            pd = new DefaultBeanInfo.PropertyInfo(this, null, null, null, null, methods[i], parameters[1]);
                            props.put(name, pd);
                        }
                    }
                }
                // Checked only until found: a one-parameter method named by constant 1601 whose
                // parameter type is an EventListener, matched by any method named by constant 1603
                // taking exactly the same parameter type.
                if (incOldPropListeners == false && methodName.Equals(VJSlibConsts.getString(1601)) && parameters.Length == 1 && Class.FromType(typeof(java.util.EventListener)).isAssignableFrom(parameters[0]))
                {
                    for (int j = 0; j < methods.Length; j++)
                    {
                        System.String mName = methods[j].getName();
                        if (mName.Equals(VJSlibConsts.getString(1603)))
                        {
                            Class[] mParams = methods[j].getParameterTypes();
                            if (mParams.Length == 1 && global::com.ms.vjsharp.lang.ObjectImpl.equals(mParams[0], parameters[0]))
                            {
                                incOldPropListeners = true;
                                break;
                            }
                        }
                    }
                }
            }
            bool sawPropVetoEx = false;
            int dupllen = props.size();
            if (dupllen >= 0)
            {}
            else
                throw new NegativeArraySizeException();
            // Sized to the number of names; trimmed afterwards if a descriptor constructor throws
            // IntrospectionException.
            PropertyDescriptor[] result = new PropertyDescriptor[dupllen];
            // Descriptors come out in the Hashtable's key enumeration order, which need not follow
            // the method array order.
            java.util.Enumeration en = props.keys();
            int k = 0;
            while (en.hasMoreElements())
            {
                System.String name = (System.String) en.nextElement();
                DefaultBeanInfo.PropertyInfo pd = (DefaultBeanInfo.PropertyInfo) props.get(name);
                try
                {
                    // Any indexed accessor makes this an IndexedPropertyDescriptor, which also
                    // receives the plain accessors, either of which may be null.
                    if (pd.readIndexedMethod != null || pd.writeIndexedMethod != null)
                        result[k] = new IndexedPropertyDescriptor(name, pd.readMethod, pd.writeMethod, pd.readIndexedMethod, pd.writeIndexedMethod, false);
                    else
                        result[k] = new PropertyDescriptor(name, pd.readMethod, pd.writeMethod);
                    // Bound only when the class has the listener pair and the property has a plain
                    // or indexed writer; read-only properties are never marked bound.
                    if (incOldPropListeners)
                        if (pd.writeMethod != null || pd.writeIndexedMethod != null)
                            result[k].setBound(true);
                    // Reset for each property so one constrained property does not mark the next.
                    sawPropVetoEx = false;
                    Class[] exceptions = null;
                    // Constrained when a writer declares PropertyVetoException itself, compared
                    // with equals, so a subclass in the throws list does not count; the indexed
                    // writer is scanned only if the plain one did not match.
                    if (pd.writeMethod != null)
                    {
                        exceptions = pd.writeMethod.getExceptionTypes();
                        if (exceptions != null)
                        {
                            for (int j = 0; j < exceptions.Length; j++)
                            {
                                if (global::com.ms.vjsharp.lang.ObjectImpl.equals(exceptions[j], Class.FromType(typeof(java.beans.PropertyVetoException))))
                                {
                                    sawPropVetoEx = true;
                                    break;
                                }
                            }
                        }
                    }
                    if (sawPropVetoEx == false && pd.writeIndexedMethod != null)
                    {
                        exceptions = pd.writeIndexedMethod.getExceptionTypes();
                        if (exceptions != null)
                        {
                            for (int j = 0; j < exceptions.Length; j++)
                            {
                                if (global::com.ms.vjsharp.lang.ObjectImpl.equals(exceptions[j], Class.FromType(typeof(java.beans.PropertyVetoException))))
                                {
                                    sawPropVetoEx = true;
                                    break;
                                }
                            }
                        }
                    }
                    result[k].setConstrained(sawPropVetoEx);
                }
                catch (java.beans.IntrospectionException)
                {
                    // An IntrospectionException from a descriptor constructor or setter skips k++,
                    // so the next property overwrites slot k and this property is left out.
                    continue;
                }
            	
                k++;
            }
            // With three names and one failure, k ends at 2 and the first two slots are copied
            // into a two-element array; with no failures the full array is returned.
            if (k < result.Length)
            {
                PropertyDescriptor[] trimmed = new PropertyDescriptor[k];
                java.lang.System.arraycopy(result, 0, trimmed, 0, k);
                result = trimmed;
            }
            return result;
        }
        
        /// <summary>
        /// Mutable record of the accessors gathered for one property name. propertyType belongs to
        /// the plain reader and writer, and indexedPropertyType to the indexed pair. Either type
        /// may stay null until a matching accessor is seen.
        /// </summary>
        [global::com.ms.vjsharp.cor.Inner]
        [global::com.ms.vjsharp.cor.JavaFlags(4130)]
        internal class PropertyInfo
        {
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public MethodInfo readMethod;
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public MethodInfo writeMethod;
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public MethodInfo readIndexedMethod;
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public MethodInfo writeIndexedMethod;
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public Class propertyType;
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public Class indexedPropertyType;

            [global::com.ms.vjsharp.cor.JavaFlags(32770)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            private DefaultBeanInfo outer;
            
            
            [global::com.ms.vjsharp.cor.JavaFlags(2)]
            public PropertyInfo(DefaultBeanInfo owner, MethodInfo readMethod, MethodInfo writeMethod, Class propertyType, MethodInfo readIndexedMethod, MethodInfo writeIndexedMethod, Class indexedPropertyType)
            {
                outer = owner;
                if (owner == null)
                    global::com.ms.vjsharp.lang.ObjectImpl.getClass(owner);
                this.readMethod = readMethod;
                this.writeMethod = writeMethod;
                this.propertyType = propertyType;
                this.readIndexedMethod = readIndexedMethod;
                this.writeIndexedMethod = writeIndexedMethod;
                this.indexedPropertyType = indexedPropertyType;
            }
        }
    }
}
