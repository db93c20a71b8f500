/*
 * Discovers plugins by loading each DLL in a folder and recording every public, non-abstract type
 * that implements a named interface. FindPlugins drives ExamineAssembly, which instantiates each
 * match once to read its name and supported version, then appends an AvailablePlugin record to a
 * shared list. Load and reflection errors are written to the console, so one bad DLL does not stop
 * the scan. CreateInstance later reloads the recorded assembly path and builds a fresh instance by
 * full type name.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using Brirelio.Elm.Viewgen.Shared;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen {
	class PluginServices {


		public static AvailablePlugin[] FindPlugins(string strPath, string strInterface) {
			ArrayList plugins = new ArrayList();

			string[] strDirectoryFiles;
			int iFileNr;
			Assembly curAssembly;

			// Walk through each dll in the main Application folder
			strDirectoryFiles = Directory.GetFileSystemEntries(strPath, "*.dll");
			for (iFileNr = 0; iFileNr <= strDirectoryFiles.Length - 1; iFileNr++) {
				// Suffix match, case-sensitive: any file name ending in shared.dll is skipped, not
				// only one exact file.
				if (!strDirectoryFiles[iFileNr].EndsWith("shared.dll") && !strDirectoryFiles[iFileNr].EndsWith("vjsnativ.dll")) {
					try {
						curAssembly = Assembly.LoadFrom(strDirectoryFiles[iFileNr]);
						ExamineAssembly(curAssembly, strInterface, plugins);
					} catch (Exception exn) {
						Console.WriteLine(exn.ToString());
					}
				}
			}
			AvailablePlugin[] result = new AvailablePlugin[plugins.Count];
			// An empty search yields null rather than an empty array, so callers must check for
			// null before indexing.
			if (plugins.Count == 0) {
				return null;
			} else {
				plugins.CopyTo(result);
				return result;
			}
		}

		private static void ExamineAssembly(Assembly objDLL, string strInterface, IList Plugins) {
			try {
				foreach (Type objClass in objDLL.GetTypes()) {
					if (objClass.IsPublic && (objClass.Attributes & TypeAttributes.Abstract) != TypeAttributes.Abstract) {

						// The second argument makes the interface-name lookup case-insensitive.
						Type IFace = objClass.GetInterface(strInterface, true);

						if (IFace != null) {
							// This instance is used only to query the name and version and is then
							// dropped.
							IPlugin objResource = (IPlugin)objDLL.CreateInstance(objClass.FullName);
							AvailablePlugin plugin = new AvailablePlugin() {
								AssemblyPath = objDLL.Location,
								FullName = objClass.FullName,
								PluginName = objResource.GetName(),
								Version = objResource.GetSupportedVersion()
							};
							Plugins.Add(plugin);
						}
					}
				}
			}catch(ReflectionTypeLoadException ex){
				foreach (Exception exSub in ex.LoaderExceptions) {
					Console.WriteLine(exSub.InnerException);
					Console.WriteLine(exSub.StackTrace);
				}
			}
		}

		public static IPlugin CreateInstance(AvailablePlugin Plugin) {
			Assembly curAssembly;
			Object obj;

			try {
				curAssembly = Assembly.LoadFrom(Plugin.AssemblyPath);
				obj = curAssembly.CreateInstance(Plugin.FullName);
			} catch (Exception) {
				// Any load or construction failure is swallowed and reported as null.
				return null;
			}

			return (IPlugin)obj;
		}

		public struct AvailablePlugin {
			public string AssemblyPath;
			public string FullName;
			public string PluginName;
			public Version Version;

			public string UsageString {
				get {
					// Every read loads the assembly and constructs a new plugin instance; if that
					// fails the result is an empty string.
					IPlugin plugin = PluginServices.CreateInstance(this);
					if (plugin == null)
						return String.Empty;
					else
						return plugin.GetUsageString();
				}
			}
		}
	}
}
