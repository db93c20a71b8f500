/*
 * Creates beans and holds two process-wide flags, design time and GUI availability, whose setters
 * demand unrestricted environment permission. instantiate first looks for a serialized resource
 * named after the bean and deserializes it. When no resource is found or reading fails, it loads
 * the class and calls its default constructor. Applet results then get a stub, and only
 * constructed ones get init.
 */
namespace java.beans
{
	#region Imports
	
	using System;
	using URL = java.net.URL;
	using Applet = java.applet.Applet;
	using Class = java.lang.Class;
	using ClassLoader = java.lang.ClassLoader;
	using com.ms.vjsharp;
	using PermissionObjects = com.ms.vjsharp.util.PermissionObjects;
	
	#endregion

	public class Beans
	{
		private static bool designTime;
		private static bool guiAvailable;

		#region VJ++ EXTENSIONS
		/// <summary>
		/// Returns the bean unchanged; targetType plays no part.
		/// </summary>
		public static System.Object getInstanceOf(System.Object bean, Class targetType)
		{
			return(bean);
		}
		#endregion // VJ++ EXTENSIONS

		/// <param name="bean">Object to be examined
		/// </param>
		/// <param name="targetType">class to be tested against
		/// </param>
		public static bool isInstanceOf(System.Object bean, Class targetType)
		{
			// A null bean throws, while a null targetType just returns false.
			if (bean == null)
				throw new java.lang.NullPointerException(com.ms.vjsharp.VJSlibString.getString(10425));

			if (targetType == null)
				return false;
			return(targetType.isInstance(bean));
		}
		
		
		/// <throws>  java.io.IOException
		/// </throws>
		/// <throws>  java.lang.ClassNotFoundException
		/// </throws>
		[com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("2;java/io/IOException;java/lang/ClassNotFoundException;")]
		public static System.Object instantiate(ClassLoader cloader, System.String beanName)
		{
			System.Object result = null;
			bool serialized = true;
			// With a '/' separator, for example, a.b.C becomes a/b/C before the suffix from
			// VJSlibConsts is appended.
			System.String resourceName = com.ms.vjsharp.lang.StringImpl.replace(beanName, '.', java.io.File.separatorChar);
			resourceName = com.ms.vjsharp.lang.StringImpl.concat(resourceName, VJSlibConsts.getString(1529));

			// GetCallingAssembly gives the assembly of the code that called instantiate, and the
			// lookups below search that assembly.
			System.Reflection.Assembly loadAssem = System.Reflection.Assembly.GetCallingAssembly();

			URL url;
			// Without a loader the system lookup is used, a VJSClassLoader gets its assembly-aware
			// lookup, and any other loader uses getResource.
			if (cloader == null)
				url = ClassLoader.__getSystemResource(loadAssem, resourceName);
			else if ((System.Object) cloader is com.ms.vjsharp.lang.VJSClassLoader)
				url = ((com.ms.vjsharp.lang.VJSClassLoader) (System.Object) cloader).__getResourcefromAssembly(loadAssem, resourceName);
			else
				url = cloader.getResource(resourceName);

			try
			{
				if (url != null)
				{
					// we found a serialized version
					java.io.ObjectInputStream ois = new java.io.ObjectInputStream(url.openStream());
					result = ois.readObject();
					// serialized false marks the result as deserialized, which skips init further
					// down.
					serialized = false;
				}
			}
			catch (java.io.IOException ex)
			{
				// An IOException while reading clears url so the class path below runs instead;
				// other exceptions propagate.
				url = null;
			}
			
			if (url == null)
			{
				// we didn't find a resource - try to instantiate the class
				Class cl;
				// Class.forName is used when no loader is given; otherwise the given loader loads
				// the class.
				if (cloader == null)
					cl = Class.forName(beanName);
				else
					cl = cloader.loadClass(beanName);
				if (cl != null)
				{
					try
					{
						result = cl.newInstance();
					}
					catch (java.lang.InstantiationException ex)
					{
						// Instantiation and access failures are both reported as
						// ClassNotFoundException carrying the bean name.
						throw new java.lang.ClassNotFoundException(beanName);
					}
					catch (java.lang.IllegalAccessException ex)
					{
						throw new java.lang.ClassNotFoundException(beanName);
					}
				}
				else
					throw new java.lang.ClassNotFoundException(beanName);
			}
			
			// Every Applet result gets a stub built from the bean name; init runs only when
			// newInstance created the object.
			if (result is java.applet.Applet)
			{
				((Applet) result).setStub(new com.ms.vjsharp.beans.AppletStubForBean(beanName, (Applet) result));
				if (serialized) 
					((Applet) result).init();
			}
			
			return result;
		}
		
		public static bool isDesignTime()
		{
			return designTime;
		}
		
		[com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/SecurityException;")]
		public static void  setDesignTime(bool isDesignTime)
		{
			// The demand runs before the write, so a caller lacking the permission leaves the flag
			// unchanged.
			PermissionObjects.UnrestrictedEnvironmentPermission.Demand();
			designTime = isDesignTime;
		}
		
		public static bool isGuiAvailable()
		{
			return guiAvailable;
		}

		[com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/SecurityException;")]
		public static void setGuiAvailable(bool isGuiAvailable)
		{
			PermissionObjects.UnrestrictedEnvironmentPermission.Demand();
			guiAvailable = isGuiAvailable;
		}
		
		public Beans()
		{
		}
		
		[
		com.ms.vjsharp.cor.JavaFlags(4227077), 
		com.ms.vjsharp.cor.JavaThrownExceptionsAttribute("1;java/lang/CloneNotSupportedException;")]
		public virtual System.Object MemberwiseClone()
		{
			com.ms.vjsharp.lang.ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}
		
		[com.ms.vjsharp.cor.JavaFlags(4227073)]
		public override System.String ToString()
		{
			return com.ms.vjsharp.lang.ObjectImpl.jloToString(this);
		}
	}
}
