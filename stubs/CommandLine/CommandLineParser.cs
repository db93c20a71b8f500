// Stand-in for the Command Line Parser Library 1.x API, written from this project's callers:
// sets the [Option] fields of an object from "-x value", "--long value" and switches.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace CommandLine
{
    public class CommandLineParser : ICommandLineParser
    {
        public bool ParseArguments(string[] args, object options)
        {
            return ParseArguments(args, options, null);
        }

        public bool ParseArguments(string[] args, object options, TextWriter helpWriter)
        {
            List<KeyValuePair<FieldInfo, OptionAttribute>> known = GetOptions(options.GetType());
            MethodInfo helpMethod = GetHelpMethod(options.GetType());
            HashSet<FieldInfo> given = new HashSet<FieldInfo>();
            bool ok = true;
            bool helpAsked = false;

            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (helpMethod != null && arg == "--help")
                {
                    helpAsked = true;
                    continue;
                }

                // Only a whole token equal to "-x" or "--long" names an option in this stub, so a
                // form such as "--long=value", which the library accepts, counts here as unknown
                // and makes the parse fail.
                FieldInfo field = Find(known, arg);
                if (field == null)
                {
                    ok = false;
                    continue;
                }

                if (field.FieldType == typeof(bool))
                {
                    field.SetValue(options, true);
                    given.Add(field);
                    continue;
                }

                if (i + 1 >= args.Length)
                {
                    ok = false;
                    continue;
                }
                object value = Convert(args[++i], field.FieldType);
                if (value == null)
                {
                    ok = false;
                    continue;
                }
                field.SetValue(options, value);
                given.Add(field);
            }

            foreach (KeyValuePair<FieldInfo, OptionAttribute> option in known)
            {
                if (option.Value.Required && !given.Contains(option.Key))
                {
                    ok = false;
                }
            }

            if (ok && !helpAsked)
            {
                return true;
            }
            if (helpWriter != null && helpMethod != null)
            {
                helpWriter.WriteLine((string) helpMethod.Invoke(options, null));
            }
            return false;
        }

        // The option fields of a type, those of its base classes first.
        internal static List<KeyValuePair<FieldInfo, OptionAttribute>> GetOptions(Type type)
        {
            List<KeyValuePair<FieldInfo, OptionAttribute>> options = new List<KeyValuePair<FieldInfo, OptionAttribute>>();
            if (type.BaseType != null)
            {
                options.AddRange(GetOptions(type.BaseType));
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                OptionAttribute attribute = (OptionAttribute) Attribute.GetCustomAttribute(field, typeof(OptionAttribute));
                if (attribute != null)
                {
                    options.Add(new KeyValuePair<FieldInfo, OptionAttribute>(field, attribute));
                }
            }
            return options;
        }

        private static MethodInfo GetHelpMethod(Type type)
        {
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (method.ReturnType == typeof(string) && method.GetParameters().Length == 0
                    && Attribute.IsDefined(method, typeof(HelpOptionAttribute)))
                {
                    return method;
                }
            }
            return null;
        }

        private static FieldInfo Find(List<KeyValuePair<FieldInfo, OptionAttribute>> options, string arg)
        {
            foreach (KeyValuePair<FieldInfo, OptionAttribute> option in options)
            {
                OptionAttribute attribute = option.Value;
                if ((attribute.LongName.Length > 0 && arg == "--" + attribute.LongName)
                    || (attribute.ShortName.Length > 0 && arg == "-" + attribute.ShortName))
                {
                    return option.Key;
                }
            }
            return null;
        }

        // The value converted to the field's type, or null when it doesn't convert.
        private static object Convert(string text, Type type)
        {
            // Only string, int and enum fields take a value in this stub; other field types give
            // null and fail the parse, where the library also converts types such as long or
            // double.
            if (type == typeof(string))
            {
                return text;
            }
            if (type == typeof(int))
            {
                int number;
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? (object) number : null;
            }
            if (type.IsEnum)
            {
                foreach (string name in Enum.GetNames(type))
                {
                    if (string.Equals(name, text, StringComparison.OrdinalIgnoreCase))
                    {
                        return Enum.Parse(type, name);
                    }
                }
            }
            return null;
        }
    }
}
