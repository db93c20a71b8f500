/*
 * Describes one event set as a FeatureDescriptor: the listener type, its listener methods, the add
 * and remove registration methods, and two flags. Both constructors store these as given, mark the
 * new set as in the default event set and not unicast, and call setName last. They differ only in
 * whether listener methods arrive as Method objects or as MethodDescriptors to unwrap.
 */
using System;
using java.lang.reflect;

namespace java.beans
{
	public class EventSetDescriptor : FeatureDescriptor
	{
		private java.lang.Class listenerType;
		private java.lang.reflect.Method[] listenerMethods;
		private java.lang.reflect.Method addListenerMethod;
		private java.lang.reflect.Method removeListenerMethod;
		/// <summary>
		/// Each constructor sets these two flags to true and false, and only their setters change
		/// them afterwards.
		/// </summary>
		private bool inDefaultEventSet;
		private bool unicast;

		/// <exception cref="java.beans.IntrospectionException">Throws <c>java.beans.IntrospectionException</c> if an exception occurs during&#xA;                       introspection.</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/beans/IntrospectionException;")]
		public EventSetDescriptor(System.String eventSetName, java.lang.Class listenerType, java.lang.reflect.Method[] listenerMethods, java.lang.reflect.Method addListenerMethod, java.lang.reflect.Method removeListenerMethod)
		{
			this.listenerType = listenerType;
			this.listenerMethods = listenerMethods;
			this.addListenerMethod = addListenerMethod;
			this.removeListenerMethod = removeListenerMethod;
			inDefaultEventSet = true;
			unicast = false;
			setName(eventSetName);
		}

		/// <exception cref="java.beans.IntrospectionException">Throws <c>java.beans.IntrospectionException</c> if an exception occurs during&#xA;                       introspection.</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/beans/IntrospectionException;")]
		public EventSetDescriptor(System.String eventSetName, java.lang.Class listenerType, MethodDescriptor[] listenerMethodDescriptors, java.lang.reflect.Method addListenerMethod, java.lang.reflect.Method removeListenerMethod)
		{
			this.listenerType = listenerType;
			// A null descriptor array leaves listenerMethods null; otherwise each descriptor is
			// unwrapped with getMethod, keeping the order.
			if (listenerMethodDescriptors == null)
				listenerMethods = null;
			else
			{
				int dupllen = listenerMethodDescriptors.Length;
				if (dupllen >= 0)
				{}
				else
					throw new java.lang.NegativeArraySizeException();
				this.listenerMethods = new java.lang.reflect.Method[dupllen];

				for (int i = 0; i < listenerMethodDescriptors.Length; i++)
					listenerMethods[i] = listenerMethodDescriptors[i].getMethod();
			}
			this.addListenerMethod = addListenerMethod;
			this.removeListenerMethod = removeListenerMethod;
			inDefaultEventSet = true;
			unicast = false;
			setName(eventSetName);
		}

		public virtual java.lang.reflect.Method getAddListenerMethod()
		{
			return addListenerMethod;
		}

		/// <summary>
		/// Builds new MethodDescriptor wrappers on every call, so each caller gets a fresh array; a
		/// null listenerMethods stays null.
		/// </summary>
		public virtual MethodDescriptor[] getListenerMethodDescriptors()
		{
			if (listenerMethods == null)
				return null;
			else
			{
				int dupllen = listenerMethods.Length;
				if (dupllen >= 0)
				{}
				else
					throw new java.lang.NegativeArraySizeException();

				MethodDescriptor[] result = new MethodDescriptor[dupllen];

				for (int i = 0; i < listenerMethods.Length; i++)
					result[i] = new MethodDescriptor(listenerMethods[i]);
				return result;
			}
		}

		/// <summary>
		/// Returns the stored array itself, not a copy, so changes a caller makes to its elements
		/// show up in this descriptor.
		/// </summary>
		public virtual java.lang.reflect.Method[] getListenerMethods()
		{
			return listenerMethods;
		}

		public virtual java.lang.Class getListenerType()
		{
			return listenerType;
		}

		public virtual java.lang.reflect.Method getRemoveListenerMethod()
		{
			return removeListenerMethod;
		}

		public virtual bool isInDefaultEventSet()
		{
			return inDefaultEventSet;
		}

		public virtual void  setInDefaultEventSet(bool inDefaultEventSet)
		{
			this.inDefaultEventSet = inDefaultEventSet;
		}

		public virtual bool isUnicast()
		{
			return unicast;
		}

		public virtual void  setUnicast(bool unicast)
		{
			this.unicast = unicast;
		}
	}
}
