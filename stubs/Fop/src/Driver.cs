// Stand-in for the FOP Driver from the J# FOP library: instead of rendering in-process it
// writes the XSL-FO to a temporary file and runs the external `fop` command (Apache FOP) to make
// the PDF.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using org.apache.avalon.framework.logger;

namespace org.apache.fop.apps
{
    public class Driver
    {
        public const int RENDER_PDF = 1;

        private readonly Stream foInput;
        private readonly Stream pdfOutput;
        private ConsoleLogger logger;

        public Driver(Stream foInput, Stream pdfOutput)
        {
            this.foInput = foInput;
            this.pdfOutput = pdfOutput;
        }

        public void setLogger(ConsoleLogger logger)
        {
            this.logger = logger;
        }

        public void setRenderer(int renderer)
        {
            // Every renderer but PDF throws in this stub, while FOP's Driver also renders formats
            // such as PostScript.
            if (renderer != RENDER_PDF)
            {
                throw new FOPException("Unsupported renderer: " + renderer);
            }
        }

        public void run()
        {
            string baseName = Path.Combine(Path.GetTempPath(), "viewgen-" + Guid.NewGuid().ToString("N"));
            string foFile = baseName + ".fo";
            string pdfFile = baseName + ".pdf";
            // The command is looked up on the PATH, so rendering fails with an FOPException when
            // Apache FOP cannot be started from there, unlike the library's Driver, which needs no
            // external program.
            const string command = "fop";
            List<string> errors = new List<string>();
            try
            {
                using (FileStream fo = File.Create(foFile))
                {
                    foInput.CopyTo(fo);
                }

                ProcessStartInfo info = new ProcessStartInfo(command,
                    "-q -fo \"" + foFile + "\" -pdf \"" + pdfFile + "\"");
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                info.RedirectStandardError = true;
                info.CreateNoWindow = true;

                int exitCode;
                using (Process process = new Process())
                {
                    process.StartInfo = info;
                    process.OutputDataReceived += (sender, e) => Log(e.Data, errors);
                    process.ErrorDataReceived += (sender, e) => Log(e.Data, errors);
                    try
                    {
                        process.Start();
                    }
                    catch (Exception ex)
                    {
                        throw new FOPException("Cannot start " + command + ": " + ex.Message);
                    }
                    process.BeginOutputReadLine();
                    process.BeginErrorReadLine();
                    process.WaitForExit(); // also waits until both streams are read to the end
                    exitCode = process.ExitCode;
                }

                if (exitCode != 0)
                {
                    string message;
                    lock (errors)
                    {
                        message = errors.Count > 0 ? string.Join(Environment.NewLine, errors)
                            : command + " exited with code " + exitCode;
                    }
                    throw new FOPException(message);
                }

                using (FileStream pdf = File.OpenRead(pdfFile))
                {
                    pdf.CopyTo(pdfOutput);
                }
            }
            finally
            {
                File.Delete(foFile);
                File.Delete(pdfFile);
            }
        }

        // Passes one line of FOP's output to the logger; error lines are also kept for the exception.
        private void Log(string line, List<string> errors)
        {
            if (line == null)
            {
                return;
            }
            lock (errors)
            {
                if (line.Contains("SEVERE") || line.Contains("ERROR"))
                {
                    errors.Add(line);
                    if (logger != null) logger.error(line);
                }
                else if (line.Contains("WARN"))
                {
                    if (logger != null) logger.warn(line);
                }
                else if (logger != null)
                {
                    logger.debug(line);
                }
            }
        }
    }
}
