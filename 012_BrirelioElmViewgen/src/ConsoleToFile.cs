/*
 * Redirects console output and error into a newly created, auto-flushed file while the object
 * lives; disposing restores the previous standard output and closes the file.
 */
using System;
using System.IO;

namespace Brirelio.Elm.Viewgen {
	public class ConsoleToFile : IDisposable {
		private readonly StreamWriter fileOutput;
		private readonly TextWriter oldOutput;

		public ConsoleToFile(string outFileName) {
			this.oldOutput = Console.Out;
			this.fileOutput = new StreamWriter(new FileStream(outFileName, FileMode.Create));
			this.fileOutput.AutoFlush = true;
			Console.SetOut(this.fileOutput);
			Console.SetError(this.fileOutput);
		}	

		public void Dispose() {
			Console.SetOut(this.oldOutput);
			this.fileOutput.Close();
		}
	}
}
