/*
 * Extends the shared report options with the tax report's own switches. Each field is bound to a
 * short and a long command-line name and keeps its initializer when the switch is absent. Clm
 * turns the canton mapping text into the enum each time it is read.
 */
using CommandLine;
using Brirelio.Elm.Viewgen.Shared;

namespace Brirelio.Elm.Viewgen.Plugin.Report.Tax {
    /// <summary>
    /// Command-line options of the tax accounting report
    /// </summary>
    public class TaxAccountingOptions : Shared.Options {
        [Option("g", "alignment", Required=false, HelpText="Address block LEFT|RIGHT (Default=LEFT)")]
        public Alignment Align = Alignment.LEFT;

        [Option("c", "cantonmapping", Required=false, HelpText=
            "Form language by canton de|fr|all-de|all-fr|all-it (Default=de)")]
        public string CantonMapping = "de";

        /// <summary>
        /// The index is 1-based, so the default of 1 is the first person.
        /// </summary>
        [Option("b", "start", Required=false, HelpText="First person (1-based index, Default=1)")]
        public int StartIndex = 1;

        [Option("e", "end", Required=false, HelpText="Last person (Default=-1, the last person)")]
        public int EndIndex = -1;

        [Option("u", "summary", Required=false, HelpText="Add a summary page at the end")]
        public bool LastPage;

        [Option("t", "tempdir", Required=false, HelpText="Directory for temporary files (Default=system temp directory)")]
        public string TempDirectory;

        [Option("v", "verbose", Required=false, HelpText="Verbose output")]
        public bool Verbose;

        [Option("m", "multiple", Required=false, HelpText=
            "One output file per person: {output}_I{index}_pers_{EmployeeNumber}.pdf")]
        public bool multipleOutputFiles;

        public CantonLanguageMapping Clm {
            // The string is parsed on every read, so a change to CantonMapping shows up at once;
            // what an unrecognized text yields is decided by CantonLanguageMappingFromString.
            get { return Constants.CantonLanguageMappingFromString(CantonMapping); }
        }
    }
}
