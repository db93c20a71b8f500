/*
 * Command-line entry point that loads an ELM XML document, picks a discovered plugin by name and
 * by the document's version, optionally anonymizes the document, and invokes the plugin with the
 * leftover arguments. Arguments are parsed twice: first over all of them to catch flags such as
 * --version, then over only the tool's own options once separateArgsToMainAndPlugin has split off
 * the plugin's arguments. Plugins is filled once by a static initializer that scans the
 * executable's folder. Failures during processing are printed as message and exception type rather
 * than rethrown.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using System.Collections;
using System.Text;
using Brirelio.Elm.Viewgen.Shared;
using CommandLine;
using CommandLine.Text;
using Version = Brirelio.Elm.Viewgen.Shared.Version;

namespace Brirelio.Elm.Viewgen {
	public class Program {
		/// <summary>
		/// Prints name and version of each referenced assembly and then of this executable, then
		/// ends the process with exit code 0.
		/// </summary>
		public static void printVersions() {
			AssemblyName[] references = System.Reflection.Assembly.GetExecutingAssembly().GetReferencedAssemblies();
			foreach (AssemblyName assembly
				in references) {
				System.Console.WriteLine("Assembly: " + assembly.Name);
				System.Console.WriteLine("Version: " + assembly.Version);
				System.Console.WriteLine("");
			}
			System.Console.WriteLine("Assembly: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Name);
			System.Console.WriteLine("Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);

			Environment.Exit(0);
		}
		/// <summary>
		/// Keeps argument order and routes known tool options to the main list, everything else to
		/// the plugin list. -p/--plugin and -x/--xml also take the following token as their value,
		/// so '-p html -x a.xml -o out' gives main the first four tokens and the plugin '-o out'.
		/// </summary>
		private static MainAndPluginArgs separateArgsToMainAndPlugin(string[] args) {
			int i = 0;
			ArrayList mainArgs = new ArrayList();
			ArrayList pluginArgs = new ArrayList();
			for (; i < args.Length; i++) {
				if (args[i].Equals("-p") || args[i].Equals("--plugin")) {
					mainArgs.Add(args[i]);
					mainArgs.Add(args[i + 1]);
					i++;
				} else if (args[i].Equals("-x") || args[i].Equals("--xml")) {
					mainArgs.Add(args[i]);
					mainArgs.Add(args[i + 1]);
					i++;
				} else if (args[i].Equals("-a") || args[i].Equals("--anonymize")) {
					mainArgs.Add(args[i]);
				} else if (args[i].Equals("-log") || args[i].Equals("--log")) {
					mainArgs.Add(args[i]);
				} else if (args[i].Equals("-version") || args[i].Equals("--version")) {
					mainArgs.Add(args[i]);
				} else {
					pluginArgs.Add(args[i]);
				}
			}
			MainAndPluginArgs mp = new MainAndPluginArgs();
			mp.MainArgs = (string[]) mainArgs.ToArray(typeof (string));
			mp.PluginArgs = (string[]) pluginArgs.ToArray(typeof (string));
			return mp;
		}

		public static void Main(string[] args) {
			Options opts = new Options();
			ICommandLineParser parser = new CommandLineParser();
			// Rewrites the single-dash -log to --log and sets LogFile directly, so both later
			// parses and the splitter see the long form.
			for (int i = 0; i < args.Length; i++) {
				if (args.GetValue(i).Equals("-log")) {
					opts.LogFile = true;
					args.SetValue("--log", i);
				}
			}

			// First pass over all arguments, plugin ones included, only to read flags such as
			// --version; its result is ignored.
			parser.ParseArguments(args, opts);

			if (opts.PrintVersion) {
				printVersions();
			}

			MainAndPluginArgs mp = separateArgsToMainAndPlugin(args);

			/**
			* Note: This parsing is only needed to validate the path to the plugin.
			* Thus we only firstly parse the universal arguments
		*/
			if (parser.ParseArguments(mp.MainArgs, opts, Console.Error)) {
				// Saved before any redirection, because with --log ConsoleToFile points
				// Console.Error at the log file and the error path must still reach the real
				// stderr.
				TextWriter stderr = Console.Error;
				try {
					// check if input file exists
					opts.Xml = Utils.slashToBackslash(opts.Xml);
					if (!File.Exists(opts.Xml))
						throw new Exception("XML-File '" + opts.Xml + "' does not exist!");

					ViewgenDocument doc = new ViewgenDocument(opts.Xml);
					Version version = doc.Version;
					// UNKNOWN means the document was not recognised as a supported ELM version.
					if (version == Version.UNKNOWN)
						throw new InvalidDataException("Not a valid ELM document");

					bool bFound = false;
					PluginServices.AvailablePlugin plugin=new PluginServices.AvailablePlugin();
					for(int i = 0; i < Plugins.Length; i++){
						plugin = Plugins[i];
						// Names compare case-insensitively and the version must equal the
						// document's, so a plugin with the right name but another version is
						// passed over.
						if (opts.Plugin.ToLower().Equals(plugin.PluginName.ToLower()) && plugin.Version == version) {
							bFound = true;
							break;
						}
					}

					// With no match, the full usage, including every plugin's usage string, goes
					// to stderr and the program returns normally.
					if (bFound == false) {						
						Console.Error.WriteLine(opts.GetUsage());
						return;
					}


					// create an instance
					IPlugin selectedPlugin = PluginServices.CreateInstance(plugin);

					// The document is changed in place before the plugin receives it.
					if (opts.Anonymize) {
						Plugin.Anonymizer.sd20051002.Anonymizer anonymizer = new Plugin.Anonymizer.sd20051002.Anonymizer();
						anonymizer.Anonymize(doc);
					}

					if (opts.LogFile) {
						// Inside this block, output and errors go to viewgen.log in the working
						// directory, starting with the full command line; the plugin still gets
						// the saved original stderr.
						using(ConsoleToFile console = new ConsoleToFile("./viewgen.log")){
							System.Console.WriteLine(Environment.CommandLine);
							selectedPlugin.Invoke(doc, mp.PluginArgs, stderr, null);
						}
					} else {
						selectedPlugin.Invoke(doc, mp.PluginArgs, Console.Error, null);
					}
					
				} catch (Exception e) {
					// When logging, the saved writer is used so the error reaches the original
					// stderr instead of the log file.
					if (opts.LogFile) {
						stderr.WriteLine("ERROR: " + e.Message);
						stderr.WriteLine("TYPE: " + e.GetType());
					} else {
						Console.Error.WriteLine("ERROR: " + e.Message);
						Console.Error.WriteLine("TYPE: " + e.GetType());
					}
				}
			} else {
				// Reached when the second parse of the tool's own options fails, for example when
				// -p or -x is missing.
				Console.Error.WriteLine("Something might be wrong with the order of your arguments!");
				Console.Error.WriteLine("Hint: Put required arguments first.");
			}
		}

		/// <summary>
		/// Runs once, scanning the folder of this executable for types implementing IPlugin by
		/// interface name; holds null if no plugin is found.
		/// </summary>
		private static readonly PluginServices.AvailablePlugin[] Plugins = PluginServices.FindPlugins(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), typeof(IPlugin).Name);

		/// <summary>
		/// Fields filled by CommandLineParser from their attributes; Plugin and Xml are required,
		/// so the second parse fails without them.
		/// </summary>
		private sealed class Options {

			[Option("p", "plugin", Required = true, HelpText="Specify plugin")]
			public string Plugin = string.Empty;
			[Option("a", "anonymize", Required = false, HelpText="Anonymize the input document before processing")]
			public bool Anonymize;
			[Option("", "log", Required = false, HelpText="Output is redirected to viewgen.log")]
			public bool LogFile;

			[Option("x", "xml", Required = true, HelpText = "Input xml document")]
			public string Xml;
			[Option("", "version", Required = false, HelpText="Prints Version informations to stdout")]
			public bool PrintVersion;
			[HelpOption(HelpText = "Display this help screen.")]
			public string GetUsage() {
				StringBuilder sb = new StringBuilder();
				HelpText helpText = new HelpText("Viewgen.NET, version " + Utils.GetVersionFromAssembly(Assembly.GetExecutingAssembly()));
				helpText.Copyright = new CopyrightInfo("Brirelio", 2009);
				helpText.AddOptions(this);
				sb.Append(helpText);
				// Appends each discovered plugin's usage after the tool's own help, separated by
				// line breaks; each UsageString read constructs a new instance of that plugin.
				for (int i = 0; i < Plugins.Length; i++) {
					sb.AppendLine();
					PluginServices.AvailablePlugin plugin = Plugins[i];
					sb.Append(plugin.UsageString);
				}
				return sb.ToString();
			}
		}

	}
}
