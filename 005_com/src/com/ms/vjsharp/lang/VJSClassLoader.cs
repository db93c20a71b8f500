namespace com.ms.vjsharp.lang
{
	using System;
	using System.Globalization;
	using System.IO;
	using System.Collections;
	using global::com.ms.vjsharp.io;
	using System.Reflection;
	using global::com.ms.vjsharp.util;
	using System.Security;
	using System.Security.Permissions;
	using System.Web;
	using vjslibResourcesPackage;
	using global::com.ms.vjsharp.util.resources;

	/// <summary>
	///  VJSClassLoader is responsible for searching assembly global namespace
	///  to resolve class names at runtime for a VJ# Application. 
	/// </summary>
	[global::com.ms.vjsharp.cor.JavaFlags((Int32)0x1032)]
	sealed partial class VJSClassLoader : java.lang.ClassLoader
	{
		const char INNER_CLASS_DELIMITER = '+';
		private System.Reflection.Assembly __vjslibAssembly;

		[global::com.ms.vjsharp.cor.JavaFlags((Int32)0x1012)]
		internal readonly System.Collections.ArrayList __globalNamespace;
		private static System.Boolean __isCached = false;
		private static System.Collections.Hashtable __dirToAsmMap;
		private static System.String __classpath = null;

		/// <summary>
		/// The constructor registers for the AssemblyLoad event so that an assembly
		/// added later is put into the global namespace.
		/// Registration helps custom user-loaded assemblies be added to the global namespace.
		/// </summary>
		public VJSClassLoader()
		{
			__vjslibAssembly = Assembly.GetAssembly(this.GetType());
			this.__globalNamespace = new System.Collections.ArrayList();
			// register for assemblyLoad event
			Type d = Type.GetType(VJSlibConsts.getString(682));
			// The handler is bound by method name through reflection, so renaming onAssemblyLoad
			// breaks this binding at runtime instead of at compile time.
			AssemblyLoadEventHandler eventHandler = (AssemblyLoadEventHandler) 
				Delegate.CreateDelegate(d, this, VJSlibConsts.getString(683));
			// Assemblies loaded after this point reach the global namespace through the event;
			// those already loaded are added only when initializeVJSClassLoader runs.
			AppDomain.CurrentDomain.AssemblyLoad += eventHandler;
		}

		/// <summary>
		/// adds all loaded assemblies into global namespace.
		/// </summary>
		[global::com.ms.vjsharp.cor.JavaFlags((Int32)0x1002)]
		internal void initializeVJSClassLoader()
		{
			System.Reflection.Assembly[] loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies();
			int len = loadedAssemblies.Length;
			for (int i = 0; i < len; i++)
				this.__addToGlobalNamespace(loadedAssemblies[i]);
		}

		/// <summary>
		/// Event handler for AssemblyLoad event.
		/// </summary>
		public void onAssemblyLoad(System.Object sender, System.AssemblyLoadEventArgs e)
		{
			System.Reflection.Assembly loadedAssembly = e.LoadedAssembly;
			this.__addToGlobalNamespace(loadedAssembly);
		}

		/// <summary>
		/// Gets the types defined in the specified assembly and 
		/// adds the assembly into global namspace.
		/// </summary>
		/// <param name="assembly">Assembly to be added to global namespace</param>
		private void __addToGlobalNamespace(System.Reflection.Assembly assembly)
		{
			// skip the assemblybuilder - loaded externally
			// skip the vjs namespace since indirect load is not acceptable.
			// that means stuff has to be loaded by namespace name and not just by class name.
			new FileIOPermission(PermissionState.Unrestricted).Assert();
			// Reading the assembly name may demand file access, so the assert covers only that
			// call and is reverted right after.
			String assemblyName = assembly.GetName().Name;
			CodeAccessPermission.RevertAssert();
			// AssemblyBuilder instances are dynamic and are skipped, as are the assemblies matched
			// by __isVJSharpAssembly, so a class in them is never found by simple lookup through
			// the global namespace.
			if (!(assembly is System.Reflection.Emit.AssemblyBuilder) && !__isVJSharpAssembly(assemblyName))
				this.__globalNamespace.Add(assembly);
		}

		private bool __isVJSharpAssembly(String assemblyName)
		{
			// Lowercasing with the invariant culture keeps the match the same under any current
			// culture, so the comparison does not depend on the case of the assembly name.
			assemblyName = assemblyName.ToLower(CultureInfo.InvariantCulture);
			return assemblyName.Equals(VJSlibConsts.getString(693))
				|| assemblyName.Equals(VJSlibConsts.getString(694))
				|| assemblyName.Equals(VJSlibConsts.getString(695))
				|| assemblyName.Equals(VJSlibConsts.getString(696))
				|| assemblyName.Equals(VJSlibConsts.getString(697));
		}

		/// <summary>
		/// Loads the class with the given name.
		/// </summary>
		/// <param name="name">name of the class</param>
		/// <returns>java.lang.Class</returns>
		/// <exception cref="java.lang.ClassNotFoundException">Thrown when the class cannot be found.</exception>
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ClassNotFoundException;")]
		public override java.lang.Class loadClass(System.String name)
		{
			return __getClassFromClassLoader(this, name);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		[global::com.ms.vjsharp.cor.JavaFlags((Int32)0x24)]
		[global::com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/ClassNotFoundException;")]
		public override java.lang.Class loadClass(System.String name, System.Boolean resolve)
		{
			// hack to load a type from a type exported from vjslib.dll
			if (StringImpl.endsWith(name, VJSlibConsts.getString(712)))
				name = StringImpl.substring(name, 0, StringImpl.length(name) - 6);
			java.lang.Class possiblyLoadedClass = findLoadedClass(name);

			if (possiblyLoadedClass != null)
				return possiblyLoadedClass;

			// Search order is the classes already loaded, then the runtime library and loaded
			// assemblies, then code bases, the app base directory and probing paths; the first
			// match wins.
			java.lang.Class clazz = __loadFromAssemblies(name);
			if (clazz != null)
				return clazz;

			// The config file is read lazily and retried on each miss until caching succeeds;
			// until then only the app base directory is searched.
			if (!__isCached)
				__isCached = Utilities.__cacheConfigFile();
	
			if (__isCached)
			{
				// load from codeBase if specified
				if (clazz == null)
					clazz = __loadCodeBase(name);
	
				// load from the app base directo
				if (clazz == null)
					clazz = __loadFromAppBaseDirectory(name);
				
				// load from probing strings   
				if (clazz == null)
					clazz = __loadProbing(name);
			} 
			else
				clazz = __loadFromAppBaseDirectory(name);
			
			// if class not found in any of the directories
			// throw class not found exception
			if (clazz == null)
				throw new java.lang.ClassNotFoundException(name);

			return clazz;
		}

		/// <summary>
		/// loads the class from codebase
		/// </summary>
		/// <param name="name">name of the class</param>
		/// <returns>java.lang.Class</returns>
		private java.lang.Class __loadCodeBase(System.String name)
		{
			if ( Utilities.__codeBaseStrings == null)
				return null;

			int length = Utilities.__codeBaseStrings.Count;
			for ( int i = 0; i < length; i++)
			{
				// get the codebase to a variable
				System.String codeBaseDirectory = (System.String) Utilities.__codeBaseStrings[i];

				System.Reflection.Assembly assemblyLoaded = null;
				try
				{
					assemblyLoaded = System.Reflection.Assembly.LoadFrom(codeBaseDirectory);
					java.lang.Class clazz = this.__getClassFromLoadedAssembly(assemblyLoaded, name);
					if (clazz != null)
						return clazz;
				}
				// Windows Q329069 Assembly.LoadFrom() fails to load file path
				// that dosent have a drivespecifier
				catch (System.Exception)
				{
					try
					{
						assemblyLoaded = System.Reflection.Assembly.Load(codeBaseDirectory);
						java.lang.Class clazz = this.__getClassFromLoadedAssembly(assemblyLoaded, name);
						if (clazz != null)
							return clazz;
					}
				
					catch (System.Exception)
					{
					}
                
				}
			}
			return null;
		}

		/// <summary>
		/// get the class from assembly
		/// </summary>
		/// <param name="assemblyLoaded">assembly loaded</param>
		/// <param name="className">class name</param>
		/// <returns>java.lang.Class</returns>
		private java.lang.Class __getClassFromLoadedAssembly(
			System.Reflection.Assembly assemblyLoaded, System.String className)
		{
			System.Type classType = assemblyLoaded.GetType(className);
			java.lang.Class clazz = null;
			if (classType != null)
			{
				clazz = this.__vjsLoadClass(className, classType);
			}
			return clazz;
		}

		/// <summary>loads from the current directory</summary>
		/// <param name="name">name of the class</param>
		/// <returns>java.lang.Class</returns>
		private java.lang.Class __loadFromAppBaseDirectory(System.String name)
		{
			System.String directoryName = Utilities.__getAppBaseDirectory();
			return __loadfromDirectory(directoryName, name);
		}

		/// <summary>get the class using probing</summary>
		/// <param name="name">name of the class</param>
		/// <returns>java.lang.Class</returns>
		private java.lang.Class __loadProbing(System.String name)
		{
			if (Utilities.__probingStrings == null)
				return null;

			int length = Utilities.__probingStrings.Count;
			System.String appBase = Utilities.__getAppBaseDirectory();
			// Probing entries are relative to the app base; a separator is inserted only when the
			// app base lacks a trailing one.
			bool endsWithPathSeparator = appBase.EndsWith(VJSlibConsts.getString(706));

			for (int i = 0; i < length; i++)
			{
				System.String privatePath = (System.String) Utilities.__probingStrings[i];
				int pos = 0, endPos = -1;
				// get the individual paths
				do
				{
					// Splits a semicolon list, e.g. "a;b" yields "a" then "b"; an empty entry
					// yields an empty subpath, which probes the app base itself.
					pos = endPos + 1;
					endPos = privatePath.IndexOf(';', pos);
					System.String subPath;
					if (endPos != -1)
						subPath = privatePath.Substring(pos, endPos - pos);
					else
						subPath = privatePath.Substring(pos);

					System.String subDirectory;
					// if the app base dir ends with path seperator
					// dont' append to the probing path
					if (endsWithPathSeparator)
						subDirectory = appBase + subPath;
					else  
						subDirectory = appBase + VJSlibConsts.getString(706) + subPath;
					
					java.lang.Class clazz = __loadfromDirectory(subDirectory, name);

					if (clazz != null)
						return clazz;
				} while (endPos != -1);
			}
			return null;

		}

		/// <summary>gets the class from the specified directory</summary>
		/// <param name="directoryName">the directory to search</param>
		/// <param name="name">the class name to look for</param>
		/// <returns>java.lang.Class</returns>
		private java.lang.Class __loadfromDirectory(System.String directoryName, System.String name)
		{
			try
			{
				// Each directory is scanned once and its file list cached; the check is repeated
				// inside the lock so that two racing threads add the entry only once.
				if (!__dirToAsmMap.ContainsKey(directoryName))
				{
					System.String[] dllFiles = Directory.GetFiles(directoryName,VJSlibConsts.getString(707));
					System.String[] exeFiles = Directory.GetFiles(directoryName,VJSlibConsts.getString(708));
					System.Collections.ArrayList assemblies = new System.Collections.ArrayList(dllFiles.Length + exeFiles.Length);
					for (int i=0; i < dllFiles.Length; i++)
						assemblies.Add(dllFiles[i]);
					for (int i=0; i < exeFiles.Length; i++)
						assemblies.Add(exeFiles[i]);

					lock(__dirToAsmMap)
					{
						if(!__dirToAsmMap.ContainsKey(directoryName))
							__dirToAsmMap.Add(directoryName, assemblies);
					}
				}
				return __getClassFromAssemblyList(directoryName, name);
			}
				// note: these exceptions may only apply to j# assemblies or */*.dll that are not assemblies like missing manifests also.
			catch(System.Exception){}

			return null;
		}

		/// <summary>
		/// looks aside the directory for the class type the given name
		/// </summary>
		/// <param name="directoryName">directory to look into</param>
		/// <param name="name">name of the class</param>
		/// <returns>java.lang.Class or null, if class not found</returns>
		private java.lang.Class __getClassFromAssemblyList(System.String directoryName, System.String name)
		{
			ArrayList assemblies = (ArrayList)__dirToAsmMap[directoryName];

			foreach(String file in assemblies.ToArray())
			{
				System.Reflection.Assembly da = null;
				try
				{
					da = System.Reflection.Assembly.LoadFrom(file);
				}
				catch(System.Exception)
				{
					// bad assembly, remove from the list
					assemblies.Remove(file);
					continue;
				}
				System.Type type = null;
				try
				{
					type = da.GetType(name);
				}
				// note: these exceptions may only apply to j# assemblies or */*.dll that are not assemblies like missing manifests also.
				catch(System.Exception){}

				if (type != null)
					return __vjsLoadClass(name, type);
			}
			return null;
		}

		/// <summary>
		/// Method to search for and retrieve an assembly manifest resource with
		/// a given name.
		/// If the resource is not found, this method returns null.
		/// </summary>
		/// <param name="resName">the src of the resource to search for and retrive</param>
		/// <returns>the URL of the desired resource, or null if not found</returns>
		public override java.net.URL getResource(System.String resName)
		{
			// must use the calling assembly, not the executing assembly,
			// to correctly access the user's resource
			System.Reflection.Assembly callingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			java.net.URL url = __getResourcefromAssembly(callingAssembly, resName);

			return url;
		}

		/// <summary>
		/// Method to search for and retrieve an assembly manifest resource with
		/// a given name.
		/// If the resource is not found, this method returns null.
		/// </summary>
		/// <param name="resName">the src of the resource to search for and retrive</param>
		/// <returns>an input stream for the resource, or null if it can not be found</returns>
		public override java.io.InputStream getResourceAsStream(System.String resName)
		{
			// must use the calling assembly, not the executing assembly,
			// to correctly access the user's resource
			System.Reflection.Assembly callingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			java.net.URL url = __getResourcefromAssembly(callingAssembly, resName);

			java.io.InputStream inStream = null;

			if (url != null)
			{
				try
				{
					// The assert covers only openStream and is reverted afterwards; an IOException
					// yields a null stream.
					global::com.ms.vjsharp.util.PermissionObjects.SerializationPermission.Assert();
					inStream = url.openStream();
					CodeAccessPermission.RevertAssert();
				}
				catch (java.io.IOException) {}
			}

			return inStream;
		}

		/// <summary>finds the embedded resource from the given assembly</summary>
		/// <param name="callingAssembly">current assembly</param>
		/// <param name="resName">resource name</param>
		/// <returns>url to the given resource</returns>
		[global::com.ms.vjsharp.cor.JavaFlags((Int32)0x1012)]
		internal java.net.URL __getResourcefromAssembly(System.Reflection.Assembly callingAssembly, System.String resName)
		{
			// A name of the form "<class>/+/<path>" selects the assembly defining <class>; without
			// the separator the caller's assembly is used.
			int sepIndex = StringImpl.indexOf(resName, "/+/");
			// construct the resource path
			System.Reflection.Assembly assembly;
			System.String resourcePath;

			if (sepIndex == -1)
			{
				// if there is no directive use the current assembly
				assembly = callingAssembly;
				resourcePath = resName;
			}
			else
			{
				// resource path specified
				System.String assemblyPath = StringImpl.substring(resName, 0, sepIndex);
				// Adding 3 skips the three-character separator "/+/".
				resourcePath = StringImpl.substring(resName, sepIndex + 3);
				assembly = __findAssembly(assemblyPath);
			}

			// the named assembly could not be found
			if (assembly == null)
				return null;

			java.lang.StringBuffer builder = new java.lang.StringBuffer("vjsres://");
			System.String codeBase = assembly.CodeBase;
			builder.append(codeBase);
			builder.append("/+/");

			// strip the preceeding forward slahes ,"/" or  backslashes,"\"
			while( StringImpl.startsWith(resourcePath, "/") || StringImpl.startsWith(resourcePath, "\\"))
				resourcePath = StringImpl.substring(resourcePath, 1);

			// A path starting with ".." is rejected with an exception instead of returning null.
			if (StringImpl.startsWith(resourcePath, ".."))
				throw new java.lang.IllegalArgumentException();

			System.String manifestName = __findResource(assembly, resourcePath);
			// validity check: if this resource is not here return null
			if (manifestName != null)
				builder.append(manifestName);
			else
				return null;
			builder.append("/+/");
			builder.append(resourcePath);

			java.net.URL url = null;
			try
			{
				url = new java.net.URL(builder.ToString());
			}
			catch(java.net.MalformedURLException)
			{
			}
			return url;
		}

		/// <summary>
		/// gets the assembly that defines the class with the given name
		/// </summary>
		/// <param name="className">fully qualified class name</param>
		/// <returns>System.Reflection.Assembly</returns>
		private System.Reflection.Assembly __findAssembly(System.String className)
		{
			//note: '$' is HACKish to adapt to names in some class definition. 
			System.String refinedClassName = className.Replace('$',INNER_CLASS_DELIMITER);
			System.Type classType = null;

			// get from the global namespace, skipping vjslib since reslib type can be loaded from aseemblies only and not indirectly
			int globalNamespaceLength = this.__globalNamespace.Count;
			for (int i = 0; i < globalNamespaceLength; i++)
			{
				System.Reflection.Assembly assemblyReference = (System.Reflection.Assembly) this.__globalNamespace[i];
				classType = assemblyReference.GetType(refinedClassName);
				// return the assembly if the type is found.
				if (classType != null)
					return assemblyReference;
			}
				
			return null;
		}

		private java.lang.Class __loadFromAssemblies(System.String name)
		{
			System.String refinedClassName = name;
			// The runtime library assembly is tried first, so its types take precedence over types
			// of the same name in the global namespace.
			System.Type c = __vjslibAssembly.GetType(refinedClassName);
			if ( c == null)
			{
				// get from the global namespace
				int globalNamespaceLength = this.__globalNamespace.Count;
				for (int i = 0; i < globalNamespaceLength; i++)
				{
					System.Reflection.Assembly assemblyReference = (System.Reflection.Assembly) this.__globalNamespace[i];
					c = assemblyReference.GetType(refinedClassName);
					// stop searching once the type is found.
					if (c != null)
						break;
				}
			}

			return c != null ? __vjsLoadClass(name, c) : null;
		}
	}
}
