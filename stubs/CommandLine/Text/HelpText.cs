// Stand-in for the Command Line Parser Library 1.x API, written from this project's callers:
// builds a usage text from a heading, a copyright line and the option fields of an object.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;

namespace CommandLine.Text
{
    public class HelpText
    {
        private readonly string heading;
        private readonly List<string> names = new List<string>();
        private readonly List<string> descriptions = new List<string>();

        public HelpText(string heading)
        {
            this.heading = heading;
        }

        public CopyrightInfo Copyright { get; set; }

        public void AddOptions(object options)
        {
            foreach (KeyValuePair<FieldInfo, OptionAttribute> option in CommandLineParser.GetOptions(options.GetType()))
            {
                OptionAttribute attribute = option.Value;
                string name = "  ";
                if (attribute.ShortName.Length > 0)
                {
                    name += "-" + attribute.ShortName + (attribute.LongName.Length > 0 ? ", " : string.Empty);
                }
                if (attribute.LongName.Length > 0)
                {
                    name += "--" + attribute.LongName;
                }
                names.Add(name);
                descriptions.Add((attribute.Required ? "Required. " : string.Empty) + attribute.HelpText);
            }
        }

        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.Append(heading);
            if (Copyright != null)
            {
                text.Append(Environment.NewLine).Append(Copyright);
            }
            text.Append(Environment.NewLine);

            int width = 0;
            foreach (string name in names)
            {
                width = Math.Max(width, name.Length);
            }
            for (int i = 0; i < names.Count; i++)
            {
                // Descriptions are never wrapped here, while the library's HelpText wraps them to
                // its maximum display width.
                text.Append(Environment.NewLine).Append(names[i].PadRight(width + 4)).Append(descriptions[i]);
            }
            return text.ToString();
        }

        public static implicit operator string(HelpText helpText)
        {
            return helpText.ToString();
        }
    }
}
