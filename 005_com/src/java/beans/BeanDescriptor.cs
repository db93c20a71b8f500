/*
 * Records a bean class and an optional customizer class, and names the descriptor after the bean
 * class. beanClass must be non-null because its name is read at once.
 */
namespace java.beans
{
	#region Imports
	
	using System;
	using Class = java.lang.Class;
	
	#endregion

	public class BeanDescriptor : FeatureDescriptor
	{
		private  Class beanClass;
		private  Class customizerClass;
		
		public BeanDescriptor(Class beanClass) : this(beanClass, null)
		{
		}
		
		
		public BeanDescriptor(Class beanClass, Class customizerClass)
		{
			this.beanClass = beanClass;
			this.customizerClass = customizerClass;
			
			System.String name = beanClass.getName();
			
			// The name keeps only the text after the last occurrence of the VJSlibConsts
			// separator; without that separator the full class name stays.
			int fullName = com.ms.vjsharp.lang.StringImpl.lastIndexOf(name, com.ms.vjsharp.VJSlibConsts.getString(1528));
			if (fullName != - 1)
				name = com.ms.vjsharp.lang.StringImpl.substring(name, fullName + 1);
			
			setName(name);
		}
		
		public virtual Class getBeanClass()
		{
			return beanClass;
		}

		public virtual Class getCustomizerClass()
		{
			return customizerClass;
		}
	}
}
