// Stand-in for CommandLine.Text.HelpText (CommandLine.dll 1.9): AutoBuild writes the help of an
// options object: its verbs, or the options of one verb, from their attributes' HelpText.
using System;
using System.Linq;
using System.Reflection;
using System.Text;

namespace CommandLine.Text
{
	public class HelpText
	{
		readonly string m_Text;

		HelpText(string text)
		{
			m_Text = text;
		}

		public static HelpText AutoBuild(object options, string verb)
		{
			StringBuilder sb = new StringBuilder();
			Assembly entry = Assembly.GetEntryAssembly();
			if (entry != null)
			{
				sb.AppendLine(entry.GetName().Name + " " + entry.GetName().Version);
				sb.AppendLine();
			}
			PropertyInfo verbProperty = verb == null ? null : Parser.VerbProperties(options.GetType())
				.FirstOrDefault(p => p.GetCustomAttribute<VerbOptionAttribute>().LongName == verb);
			if (verbProperty == null)
			{
				foreach (PropertyInfo p in Parser.VerbProperties(options.GetType()))
				{
					VerbOptionAttribute v = p.GetCustomAttribute<VerbOptionAttribute>();
					sb.AppendLine("  " + v.LongName.PadRight(24) + v.HelpText);
				}
				if (Parser.HelpMethod(options.GetType()) != null)
				{
					sb.AppendLine("  " + "help".PadRight(24) + "Display more information on a specific command.");
				}
			}
			else
			{
				foreach (PropertyInfo p in Parser.OptionProperties(verbProperty.PropertyType))
				{
					OptionAttribute o = p.GetCustomAttribute<OptionAttribute>();
					string name = (o.ShortName.HasValue ? "-" + o.ShortName + ", " : "") + "--" + o.LongName;
					sb.AppendLine("  " + name.PadRight(24) + (o.Required ? "Required. " : "") + o.HelpText);
				}
			}
			return new HelpText(sb.ToString());
		}

		public static implicit operator string(HelpText info)
		{
			return info.m_Text;
		}

		public override string ToString()
		{
			return m_Text;
		}
	}
}
