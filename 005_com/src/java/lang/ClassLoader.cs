/*
 * Keeps a per-loader cache of Class objects and links each loader to an assembly. A loader that is
 * not a VJSClassLoader checks permissions in its constructor, builds its own dynamic assembly and
 * module under a counter-numbered name, and registers that assembly in a static table.
 * __getClassLoader reads that table and falls back to __defaultClassLoader on a miss.
 * __vjsLoadClass fills the cache: it turns '+' into '$' in inner-class names, may swap between
 * paired type names from two assemblies, and creates one Class per name under a lock on the cache.
 * findLoadedClass only reads the cache, and the defineClass and resolveClass overloads always
 * throw.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Reflection;
using System.Reflection.Emit;
using System.IO;
using System.Security.Policy;
using System.Security.Permissions;

using com.ms.vjsharp;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace java.lang
{
	/// <summary>
	/// The abstract class ClassLoader keeps a cache of the Class objects it has
	/// loaded and, for loaders other than the runtime's own, defines a dynamic
	/// assembly and module of its own.
	/// </summary>
	/// <seealso cref="java.lang.Class">
	/// </seealso>
	/// <seealso cref="java.lang.SecurityManager#checkCreateClassLoader">
	/// </seealso>
	[CompatError(CompatErrorType.CannotExtend)]
	abstract public class ClassLoader
	{
		/// <summary>
		/// Keyed by class name with '$' for inner classes. __vjsLoadClass may store one Class under
		/// two keys: the normalized name and the name it had before remapping. Writes take a lock
		/// on this table, but reads in findLoadedClass do not.
		/// </summary>
		[JavaFlags(4114)]
		internal readonly global::System.Collections.Hashtable __cache;
		private const int BINDINGFLAGS_Declared = 2;
		/// <summary>
		/// The constructor sets this only for loaders that are not VJSClassLoader.
		/// </summary>
		[JavaFlags(4098)]
		internal AssemblyBuilder __aBuilder;
		/// <summary>
		/// Created in the same step as __aBuilder, inside that assembly, and likewise left unset by
		/// the constructor for VJSClassLoader.
		/// </summary>
		[JavaFlags(4098)]
		internal ModuleBuilder __mBuilder;
		// table to hold mapping between Assembly and ClassLoaders. Needed to support
		// loading resources from jar files as it needs the right class loader.
		[JavaFlags(4122)]
		internal static readonly com.ms.vjsharp.WeakHashtable __assemblyToClassLoaderMapping = new com.ms.vjsharp.WeakHashtable();
		/// <summary>
		/// Separator used in runtime nested type names. Lookups replace it with '$', so Outer+Inner
		/// is cached as Outer$Inner.
		/// </summary>
		[JavaFlags(4122), EditorBrowsable(EditorBrowsableState.Never)]
		internal const char INNER_CLASS_DELIMETER = '+';


		/// <summary>
		/// Subclasses supply the lookup itself; loadClass(name) forwards here with resolve set to
		/// true.
		/// </summary>
		[JavaThrownExceptions("1;java/lang/ClassNotFoundException;"), JavaFlags(1028)]
		abstract public Class loadClass(global::System.String name, bool resolve);

		/// <summary> Creates a <code>ClassLoader</code>
		/// </summary>
		[JavaFlags(4)]
		public ClassLoader():this(null)
		{
		}

		/// <summary>
		/// The public constructor passes null evidence, so its dynamic assembly is defined without
		/// evidence.
		/// </summary>
		[JavaFlags(4098), EditorBrowsable(EditorBrowsableState.Never)]
		internal ClassLoader(Evidence ev):base()
		{
			// The cache is created before the VJSClassLoader check, so every loader has one even
			// when no assembly is built.
			this.__cache = new global::System.Collections.Hashtable();
			// VJSClassLoader instances skip both the security checks and the dynamic assembly.
			if (!(this is VJSClassLoader))
			{
				// The security manager check runs first and can throw before any assembly is
				// created.
				SecurityManager security = System.getSecurityManager();
				if (security != null)
				{
					security.checkCreateClassLoader();
				}
				// If this demand fails, it throws before any builder exists.
				com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Demand();
				// __aBuilder must exist before the next line registers it.
				__defineAssemblyBuilderAndModuleBuilder(ev);
				// Registering the new assembly lets __getClassLoader map types from it back to
				// this loader.
				__setClassLoader(__aBuilder, this);
			}
		}

		// hold assembly count to generate a different assembly name for every classloader
		private static int __assemblyCount = 0;

		/// <summary>
		/// Prefix for generated assembly names. The same string object is also the lock that guards
		/// __assemblyCount.
		/// </summary>
		private static readonly global::System.String ASSEMBLY_NAME = "[$class_loader$]";
		private static readonly global::System.String MODULE_NAME = "[$class_loader_module$]";

		/// <summary>
		/// Reserves a unique number, then asserts full permissions while it builds a RunAndSave
		/// dynamic assembly and one module in the current AppDomain.
		/// </summary>
		[JavaFlags(4114), EditorBrowsable(EditorBrowsableState.Never)]
		internal void  __defineAssemblyBuilderAndModuleBuilder(Evidence ev)
		{
			// Locking on the static name string serializes the counter across all loaders, so
			// concurrent constructors each get a distinct number.
			object syncRoot = ASSEMBLY_NAME;
			global::System.Threading.Monitor.Enter(syncRoot);
			int x;
			try
			{
				// Post-increment means the first loader gets 0 and names its assembly
				// "[$class_loader$]0", the next gets 1, and so on.
				x = ClassLoader.__assemblyCount++;
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
			// assert unrestricted permissions
			com.ms.vjsharp.util.PermissionObjects.UnrestrictedSet.Assert();

			global::System.String serialString = new StringBuffer().append(ASSEMBLY_NAME).append(x).ToString();
			global::System.AppDomain ad = global::System.Threading.Thread.GetDomain();
			global::System.Reflection.AssemblyName an = new global::System.Reflection.AssemblyName();
			an.Name = serialString;
			// With no evidence, the three permission sets are passed as null; otherwise the
			// Evidence overload is used instead.
			if (ev == null)
				__aBuilder = ad.DefineDynamicAssembly(an, AssemblyBuilderAccess.RunAndSave, (global::System.Security.PermissionSet) null, (global::System.Security.PermissionSet) null, (global::System.Security.PermissionSet) null);
			else
				__aBuilder = ad.DefineDynamicAssembly(an, AssemblyBuilderAccess.RunAndSave, ev, null, null, null);
			// The module name and its file name are the same string, built from the module prefix
			// and a string-table entry.
			global::System.String str = new StringBuffer().append(MODULE_NAME).append(VJSlibConsts.getString(780)).ToString();
			__mBuilder = __aBuilder.DefineDynamicModule(str, str);

			// revert the unrestricted permissions that we asserted earlier
			global::System.Security.CodeAccessPermission.RevertAssert();
		}

		/// <summary>
		/// Both defineClass overloads and resolveClass throw unconditionally; the cache is filled
		/// by __vjsLoadClass instead.
		/// </summary>
		[JavaFlags(20), CompatError(CompatErrorType.CannotUse)]
		public Class defineClass(global::System.String name, sbyte[] data, int offset, int length)
		{
			throw new MethodNotSupportedException(VJSlibString.getString(10533));
		}

		[JavaFlags(20), CompatError(CompatErrorType.CannotUse)]
		public Class defineClass(sbyte[] data, int offset, int length)
		{
			throw new MethodNotSupportedException(VJSlibString.getString(10533));
		}

		/// <summary>
		/// Reads the cache without locking and returns null on a miss. A name ending in a suffix
		/// from the string table has its last six characters cut before lookup. A null name throws
		/// on EndsWith.
		/// </summary>
		[JavaFlags(20)]
		public Class findLoadedClass(global::System.String name)
		{
			global::System.String className = name;
			if (className.EndsWith(VJSlibConsts.getString(781), StringComparison.Ordinal))
				className = className.Substring(0, (className.Length) - (6));
			Class c = (Class) (__cache[className]);
			return c;
		}

		/// <summary>
		/// Delegates to the default loader regardless of this instance, with resolve set to true.
		/// </summary>
		[JavaFlags(20), JavaThrownExceptions("1;java/lang/ClassNotFoundException;")]
		public Class findSystemClass(global::System.String name)
		{
			Class c = __defaultClassLoader.loadClass(name, true);
			return c;
		}

		[JavaThrownExceptions("1;java/lang/ClassNotFoundException;")]
		public virtual Class loadClass(global::System.String name)
		{
			return loadClass(name, true);
		}

		[JavaFlags(20), CompatError(CompatErrorType.CannotUse)]
		public void resolveClass(Class c)
		{
			throw new MethodNotSupportedException(VJSlibString.getString(10533));
		}

		/// <summary>
		/// A null class raises NullPointerException; otherwise the given array is stored on the
		/// Class, replacing any earlier signers.
		/// </summary>
		[JavaFlags(20)]
		public void setSigners(Class c, global::System.Object[] signers)
		{
			if (c == null)
				throw new NullPointerException();
			c.__signers = signers;
		}

		/// <summary>
		/// Returns null for every name; resource lookups here go through the static system methods,
		/// which search an assembly.
		/// </summary>
		[CompatError(CompatErrorType.CannotUse)]
		public virtual java.net.URL getResource(global::System.String resName)
		{
			return null;
		}

		[CompatError(CompatErrorType.CannotUse)]
		public virtual java.io.InputStream getResourceAsStream(global::System.String resName)
		{
			return null;
		}

		/// <summary>
		/// Searches the assembly that called this method, found with GetCallingAssembly, through
		/// the default loader. That loader is cast to VJSClassLoader, so it must be one.
		/// </summary>
		[JavaFlags(25)]
		public static java.net.URL getSystemResource(global::System.String resName)
		{
			global::System.Reflection.Assembly assem = global::System.Reflection.Assembly.GetCallingAssembly();
			java.net.URL url = ((VJSClassLoader) (object) __defaultClassLoader).__getResourcefromAssembly(assem, resName);
			return url;
		}

		/// <summary>
		/// Same lookup as getSystemResource, but the caller supplies the assembly instead of it
		/// being taken from the call stack.
		/// </summary>
		[JavaFlags(4122)]
		internal static java.net.URL __getSystemResource(global::System.Reflection.Assembly assem, global::System.String resName)
		{
			java.net.URL url = ((VJSClassLoader) (object) __defaultClassLoader).__getResourcefromAssembly(assem, resName);
			return url;
		}
		
		/// <summary>
		/// Returns null both when the resource is not found and when opening the stream throws
		/// IOException.
		/// </summary>
		[JavaFlags(4106)]
		internal static java.io.InputStream __getSystemResourceAsStream(Assembly assem, global::System.String resName)
		{
			java.io.InputStream returnValue = null;
			try
			{
				java.net.URL url = ((VJSClassLoader) (object) __defaultClassLoader).__getResourcefromAssembly(assem, resName);
				if (url != null)
					returnValue = url.openStream();
			}
			catch (java.io.IOException ioe)
			{
			}
			return returnValue;
		}

		/// <summary>
		/// Public counterpart of __getSystemResourceAsStream that uses the calling assembly; null
		/// means the resource is missing or could not be opened.
		/// </summary>
		[JavaFlags(25)]
		public static java.io.InputStream getSystemResourceAsStream(global::System.String resName)
		{
			java.io.InputStream returnValue = null;
			Assembly assem = Assembly.GetCallingAssembly();
			try 
			{
				java.net.URL url = ((VJSClassLoader) (object) __defaultClassLoader).__getResourcefromAssembly(assem, resName);
				if (url != null)
					returnValue = url.openStream();
			}
			catch(java.io.IOException ioe)
			{
			}
			return returnValue;
		}

		/// <summary>
		/// Accepts a runtime type name: Outer+Inner becomes Outer$Inner before the cache lookup.
		/// </summary>
		[JavaFlags(4114)]
		internal Class __findLoadedClass(global::System.String className)
		{
			// convert '+'s to '$'s in inner class names
			className = StringImpl.replace(className, ClassLoader.INNER_CLASS_DELIMETER, '$');
			java.lang.Class returnClass = findLoadedClass(className);
			return returnClass;
		}

		/// <summary>
		/// Returns the cached Class for a name or creates one for corType. When className is null,
		/// it is derived from corType.FullName. For types whose full name starts with either of two
		/// string-table prefixes, remapping between the Java object type's assembly and the runtime
		/// object type's assembly may replace corType or className.
		/// </summary>
		[JavaFlags(4114)]
		internal Class __vjsLoadClass(global::System.String className, global::System.Type corType)
		{
			global::System.String fullname = corType.FullName;
			if (className == null)
			{
				// construct the className to be Java Compatible
				className = Class.__mapToJavaTypeToken(fullname);
			}
			// convert '+'s to '$'s in inner class names
			className = className.Replace(ClassLoader.INNER_CLASS_DELIMETER, '$');
			// first look up the cache and see if a class object already exists for this className
			java.lang.Class returnClass = findLoadedClass(className);
			// Only a cache miss takes this path; a hit returns at once.
			if (returnClass == null)
			{
				// Kept so the Class can also be cached under the name the caller used if remapping
				// changes className.
				global::System.String originalClassName = className;
				if (fullname.StartsWith(VJSlibConsts.getString(2430)) || fullname.StartsWith(VJSlibConsts.getString(2431)))
				{
					// For a type in the Java object assembly, corType is replaced by the paired
					// type looked up in the runtime object assembly, while className is left as it
					// is.
					if (corType.Assembly.Equals(Class.getJavaObjectType().Assembly))
					{
						// try to get the matching managed value type
						if (className.Equals(VJSlibConsts.getString(2432)) || StringImpl.endsWith(className, VJSlibConsts.getString(2433)))
						{
							corType = Class.__corObjectType.Assembly.GetType(fullname.Replace(VJSlibConsts.getString(2432), VJSlibConsts.getString(2438)));
						}
						else if (className.Equals(VJSlibConsts.getString(2434)) || StringImpl.endsWith(className, VJSlibConsts.getString(2435)))
						{
							corType = Class.__corObjectType.Assembly.GetType(fullname.Replace(VJSlibConsts.getString(2434), VJSlibConsts.getString(2440)));
						}
						else if (className.Equals(VJSlibConsts.getString(2436)) || StringImpl.endsWith(className, VJSlibConsts.getString(2437)))
						{
							corType = Class.__corObjectType.Assembly.GetType(fullname.Replace(VJSlibConsts.getString(2436), VJSlibConsts.getString(2442)));
						}
					}
					else if (corType.Assembly.Equals(Class.__corObjectType.Assembly))
					{
						// try to get the matching Java type name
						bool typeMatch = true;
						// For a type in the runtime object assembly, className is rewritten to its
						// paired name and the cache is checked again under it; corType is kept.
						if (className.Equals(VJSlibConsts.getString(2438)))
						{
							className = VJSlibConsts.getString(2432);
						}
						else if (StringImpl.endsWith(className, VJSlibConsts.getString(2439)))
						{
							// Drops a 15-character suffix and appends the paired one; for a name
							// of length 40, the first 25 characters are kept.
							className = new StringBuffer().append(StringImpl.substring(className, 0, StringImpl.length(className) - 15)).append(VJSlibConsts.getString(2433)).ToString();
						}
						else if (className.Equals(VJSlibConsts.getString(2440)))
						{
							className = VJSlibConsts.getString(2434);
						}
						else if (StringImpl.endsWith(className, VJSlibConsts.getString(2441)))
						{
							className = new StringBuffer().append(StringImpl.substring(className, 0, StringImpl.length(className) - 15)).append(VJSlibConsts.getString(2435)).ToString();
						}
						else if (className.Equals(VJSlibConsts.getString(2442)))
						{
							className = VJSlibConsts.getString(2436);
						}
						else if (StringImpl.endsWith(className, VJSlibConsts.getString(2443)))
						{
							// Same rewrite, but it drops 19 characters.
							className = new StringBuffer().append(StringImpl.substring(className, 0, StringImpl.length(className) - 19)).append(VJSlibConsts.getString(2437)).ToString();
						}
						else
						{
							// No pairing matched, so className stays unchanged and no second
							// lookup is made.
							typeMatch = false;
						}
						if (typeMatch)
						{
							returnClass = findLoadedClass(className);
						}
					}
				}
				// the cache is queried again here in case className got modified above
				if (returnClass == null)
				{
					// lookup the cache to make sure another thread is not loading the same class while this thread goes
					// ahead and tries to do the same
					if (!__cache.Contains(className))
					{
						// The outer Contains skips the lock on the common path. The re-check under
						// the lock makes two threads racing on one name share a single Class.
						global::System.Object syncRoot;
						syncRoot = __cache;
						global::System.Threading.Monitor.Enter(syncRoot);
						try
						{
							// Create a new Class Object for the JavaType and store it in the Hashtable for future use
							if (!__cache.Contains(className))
							{
								// The default loader is recorded as null on the Class; any other
								// loader records itself.
								returnClass = new Class(className, corType, this == __defaultClassLoader?null:this);
								__cache[className] = returnClass;
							}
							else
							{
								returnClass = (Class) (__cache[className]);
							}
						}
						finally
						{
							global::System.Threading.Monitor.Exit(syncRoot);
						}
					}
					else
					{
						// Another thread created the entry between the earlier lookups and this
						// check.
						returnClass = (Class) (__cache[className]);
					}
				}
				// store it in the cache with the original name as well in case the name has been changed above
				if ((global::System.Object) originalClassName != (global::System.Object) className && !__cache.Contains(originalClassName))
				{
					// The alias uses the same lock and re-check as creation and never replaces an
					// existing key, so both names map to one Class.
					global::System.Object syncRoot;
					syncRoot = __cache;
					global::System.Threading.Monitor.Enter(syncRoot);
					try
					{
						if (!__cache.Contains(originalClassName))
						{
							__cache[originalClassName] = returnClass;
						}
					}
					finally
					{
						global::System.Threading.Monitor.Exit(syncRoot);
					}
				}
			}
			// May be a Class found under the remapped name, a newly created one, or one another
			// thread created.
			return returnClass;
		}

		/// <summary>
		/// Derives the name from corType.FullName.
		/// </summary>
		[JavaFlags(4114)]
		internal Class __vjsLoadClass(global::System.Type corType)
		{
			java.lang.Class returnClass = __vjsLoadClass(null, corType);
			return returnClass;
		}

		// get the Class Loader associated with the Assembly
		// returns the default class loader if nothing matches
		[JavaFlags(4122)]
		internal static ClassLoader __getClassLoader(Assembly assembly)
		{
			// Assemblies with no registered loader fall back to the default loader.
			ClassLoader loader = (ClassLoader) ClassLoader.__assemblyToClassLoaderMapping.get_Item(assembly);
			if (loader == null)
				loader = __defaultClassLoader;
			return loader;
		}

		// get the Class Loader associated with the Assembly
		// returns null if nothing matches
		[JavaFlags(4122)]
		internal static ClassLoader __getNonNullClassLoader(Assembly assembly)
		{
			// Unlike __getClassLoader, a miss yields null, so callers can tell unregistered
			// assemblies apart.
			ClassLoader loader = (ClassLoader) ClassLoader.__assemblyToClassLoaderMapping.get_Item(assembly);
			return loader;
		}

		[JavaFlags(4122)]
		internal static void  __setClassLoader(Assembly assembly, ClassLoader cl)
		{
			// Removing and then adding under a lock on the table replaces any earlier loader for
			// the assembly, so the last registration wins.
			global::System.Object syncRoot;
			syncRoot = ClassLoader.__assemblyToClassLoaderMapping;
			global::System.Threading.Monitor.Enter(syncRoot);
			try
			{
				if (ClassLoader.__assemblyToClassLoaderMapping.get_Item(assembly) != null)
					ClassLoader.__assemblyToClassLoaderMapping.Remove(assembly);
				ClassLoader.__assemblyToClassLoaderMapping.Add(assembly, cl);
			}
			finally
			{
				global::System.Threading.Monitor.Exit(syncRoot);
			}
		}
		
		[JavaThrownExceptions("1;java/lang/CloneNotSupportedException;"), JavaFlags(4227077)]
		public virtual global::System.Object MemberwiseClone()
		{
			// ObjectImpl.clone runs first, before base.MemberwiseClone copies the fields; the
			// attribute lists CloneNotSupportedException as thrown.
			ObjectImpl.clone(this);
			return base.MemberwiseClone();
		}

		[JavaFlags(4227073)]
		public override global::System.String ToString()
		{
			return ObjectImpl.jloToString(this);
		}

		/// <summary>
		/// Fallback for __getClassLoader, target of findSystemClass, and source of the system
		/// resource lookups, which cast it to VJSClassLoader. __vjsLoadClass records null as the
		/// loader for classes this loader creates.
		/// </summary>
		[JavaFlags(4106)]
		internal static ClassLoader __defaultClassLoader;
	}
}
