/*
 * Each instance owns a new uniquely named folder under the system temp path, runs the built
 * program there and keeps its output and exit code. Run returns the instance, so calls chain and
 * later runs see earlier files; PdfText and PdfImages call the pdftotext and pdfimages tools.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Viewgen.Tests {
	/// <summary>
	/// Starts bin/viewgen.exe under mono in a fresh working folder, as a user would.
	/// </summary>
	public class Viewgen {
		/// <summary>
		/// Two levels above the test assembly's folder, where bin and tests/data must lie.
		/// </summary>
		public static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", ".."));
		public readonly string Dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "viewgen-test-" + Guid.NewGuid().ToString("N"))).FullName;
		public string Output;
		public int ExitCode;

		public static string Data(string name) {
			return Path.Combine(Root, "tests", "data", name);
		}

		public string InDir(string name) {
			return Path.Combine(Dir, name);
		}

		public Viewgen Run(params string[] args) {
			// Join quotes each argument, so an empty string still arrives as an empty argument.
			ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Root, "bin", "viewgen.exe") + "\" " + Join(args));
			psi.WorkingDirectory = Dir;
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			using (Process p = Process.Start(psi)) {
				// Reading stderr asynchronously while stdout is read to the end stops either full
				// pipe from blocking the child; stderr is appended after stdout, not interleaved.
				var err = p.StandardError.ReadToEndAsync();
				Output = p.StandardOutput.ReadToEnd() + err.Result;
				p.WaitForExit();
				ExitCode = p.ExitCode;
			}
			return this;
		}

		/// <summary>The text of a PDF, read with pdftotext</summary>
		public string PdfText(string pdf) {
			// -layout keeps horizontal positions as spaces, and "-" sends the text to standard
			// output.
			return Tool("pdftotext", "-layout \"" + InDir(pdf) + "\" -");
		}

		/// <summary>The list of a PDF's images (page, size, ...), read with pdfimages</summary>
		public string PdfImages(string pdf) {
			return Tool("pdfimages", "-list \"" + InDir(pdf) + "\"");
		}

		private static string Tool(string tool, string args) {
			ProcessStartInfo psi = new ProcessStartInfo(tool, args);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			using (Process p = Process.Start(psi)) {
				string text = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return text;
			}
		}

		private static string Join(string[] args) {
			string s = "";
			foreach (string a in args) {
				s += "\"" + a + "\" ";
			}
			return s;
		}
	}
}
