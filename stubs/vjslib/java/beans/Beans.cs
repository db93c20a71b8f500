// Stand-in for the JavaBeans types of java.beans in the J# class library (BeanInfo, Introspector,
// the descriptors, property editors, change events and listeners); members return defaults.
using System;

namespace java.beans
{
    public interface BeanInfo
    {
        BeanInfo[] getAdditionalBeanInfo();

        BeanDescriptor getBeanDescriptor();

        int getDefaultEventIndex();

        int getDefaultPropertyIndex();

        EventSetDescriptor[] getEventSetDescriptors();

        java.awt.Image getIcon(int iconKind);

        MethodDescriptor[] getMethodDescriptors();

        PropertyDescriptor[] getPropertyDescriptors();
    }

    public class Introspector
    {
        /// <summary>
        /// Gives null here; the library lower-cases the first letter unless the first two are
        /// capitals, so FooBah gives fooBah and URL stays URL.
        /// </summary>
        public static string decapitalize(string name)
        {
            return null;
        }
    }

    public class PropertyDescriptor : FeatureDescriptor
    {
        /// <summary>
        /// The name and methods are dropped, so getReadMethod and getWriteMethod give null rather
        /// than the getter and setter passed in.
        /// </summary>
        public PropertyDescriptor(string propertyName, java.lang.reflect.Method getter, java.lang.reflect.Method setter)
        {
        }

        public virtual java.lang.reflect.Method getReadMethod()
        {
            return null;
        }

        public virtual java.lang.reflect.Method getWriteMethod()
        {
            return null;
        }

        public virtual void setBound(bool bound)
        {
        }

        public virtual void setConstrained(bool constrained)
        {
        }
    }

    public class IndexedPropertyDescriptor : PropertyDescriptor
    {
        public IndexedPropertyDescriptor(string propertyName, java.lang.reflect.Method getter, java.lang.reflect.Method setter, java.lang.reflect.Method indexedGetter, java.lang.reflect.Method indexedSetter, bool check)
            : base(propertyName, getter, setter)
        {
        }
    }

    public class MethodDescriptor : FeatureDescriptor
    {
        public MethodDescriptor(java.lang.reflect.Method method)
        {
        }

        public virtual java.lang.reflect.Method getMethod()
        {
            return null;
        }
    }

    public interface PropertyEditor
    {
    }

    public class PropertyEditorSupport
    {
        public virtual void firePropertyChange()
        {
        }

        public virtual string getAsText()
        {
            return null;
        }

        public virtual string getJavaInitializationString()
        {
            return null;
        }

        public virtual object getValue()
        {
            return null;
        }

        public virtual void setAsText(string text)
        {
        }

        public virtual void setValue(object value)
        {
        }
    }

    public class PropertyChangeEvent
    {
        public PropertyChangeEvent(object source, string propertyName, object oldValue, object newValue)
        {
        }
    }

    public interface PropertyChangeListener
    {
        void propertyChange(PropertyChangeEvent evt);
    }

    public interface VetoableChangeListener
    {
        void vetoableChange(PropertyChangeEvent evt);
    }

    [Serializable]
    public class IntrospectionException : java.lang.Exception
    {
    }

    [Serializable]
    public class PropertyVetoException : java.lang.Exception
    {
    }
}
