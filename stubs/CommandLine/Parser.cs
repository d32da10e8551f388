// Stand-in for CommandLine.Parser (CommandLine.dll 1.9): ParseArguments of an options object whose
// properties are verbs (VerbOptionAttribute); the first argument names the verb, the rest fill the
// options of the verb's type. Errors and help are written to the console's error stream.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace CommandLine
{
	public class Parser
	{
		static readonly Parser m_Default = new Parser(Console.Error);
		readonly TextWriter m_HelpWriter;

		public Parser(TextWriter helpWriter)
		{
			m_HelpWriter = helpWriter;
		}

		public static Parser Default
		{
			get { return m_Default; }
		}

		/// <summary>
		/// Parses "verb options…": creates the verb's options object, fills it, sets it on the verb's
		/// property and passes the verb name and object to onVerbCommand. False (after writing the
		/// help) for no verb, an unknown verb, an unknown option, a missing value or a missing
		/// required option; "help [verb]" writes the help and gives false too.
		/// </summary>
		public bool ParseArguments(string[] args, object options, Action<string, object> onVerbCommand)
		{
			Type type = options.GetType();
			if (args == null || args.Length == 0)
			{
				WriteHelp(options, null);
				return false;
			}
			string verb = args[0];
			MethodInfo help = HelpMethod(type);
			if (help != null && verb == "help")
			{
				WriteHelp(options, args.Length > 1 ? args[1] : null);
				return false;
			}
			PropertyInfo verbProperty = VerbProperties(type).FirstOrDefault(p => p.GetCustomAttribute<VerbOptionAttribute>().LongName == verb);
			if (verbProperty == null)
			{
				m_HelpWriter.WriteLine("Unknown verb: " + verb);
				WriteHelp(options, null);
				return false;
			}
			object subOptions = Activator.CreateInstance(verbProperty.PropertyType, true);
			if (!FillOptions(subOptions, args.Skip(1).ToArray()))
			{
				WriteHelp(options, verb);
				return false;
			}
			verbProperty.SetValue(options, subOptions, null);
			onVerbCommand(verb, subOptions);
			return true;
		}

		bool FillOptions(object target, string[] args)
		{
			List<PropertyInfo> properties = OptionProperties(target.GetType()).ToList();
			HashSet<PropertyInfo> set = new HashSet<PropertyInfo>();
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i];
				string value = null;
				PropertyInfo property = null;
				if (arg.StartsWith("--"))
				{
					string name = arg.Substring(2);
					int eq = name.IndexOf('=');
					if (eq >= 0)
					{
						value = name.Substring(eq + 1);
						name = name.Substring(0, eq);
					}
					property = properties.FirstOrDefault(p => p.GetCustomAttribute<OptionAttribute>().LongName == name);
				}
				else if (arg.StartsWith("-") && arg.Length >= 2)
				{
					char name = arg[1];
					if (arg.Length > 2)
					{
						value = arg.Substring(2);
					}
					property = properties.FirstOrDefault(p => p.GetCustomAttribute<OptionAttribute>().ShortName == name);
				}
				if (property == null)
				{
					m_HelpWriter.WriteLine("Unknown option: " + arg);
					return false;
				}
				if (property.PropertyType == typeof(bool) && value == null)
				{
					property.SetValue(target, true, null);
				}
				else
				{
					if (value == null)
					{
						if (i + 1 >= args.Length)
						{
							m_HelpWriter.WriteLine("Option " + arg + " needs a value.");
							return false;
						}
						value = args[++i];
					}
					property.SetValue(target, Convert.ChangeType(value, property.PropertyType), null);
				}
				set.Add(property);
			}
			foreach (PropertyInfo property in properties)
			{
				if (property.GetCustomAttribute<OptionAttribute>().Required && !set.Contains(property))
				{
					OptionAttribute option = property.GetCustomAttribute<OptionAttribute>();
					m_HelpWriter.WriteLine("Required option '" + (option.ShortName.HasValue ? option.ShortName + ", " : "") + option.LongName + "' is missing.");
					return false;
				}
			}
			return true;
		}

		void WriteHelp(object options, string verb)
		{
			MethodInfo help = HelpMethod(options.GetType());
			if (help != null)
			{
				m_HelpWriter.WriteLine(help.Invoke(options, new object[] { verb }));
			}
		}

		internal static MethodInfo HelpMethod(Type type)
		{
			return type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(m => m.GetCustomAttribute<HelpVerbOptionAttribute>() != null);
		}

		internal static IEnumerable<PropertyInfo> VerbProperties(Type type)
		{
			return type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(p => p.GetCustomAttribute<VerbOptionAttribute>() != null);
		}

		internal static IEnumerable<PropertyInfo> OptionProperties(Type type)
		{
			return type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(p => p.GetCustomAttribute<OptionAttribute>() != null);
		}
	}
}
