// Stand-in for CommandLine.OptionAttribute (CommandLine.dll 1.9): marks a property as an option,
// "-s value" or "--long value" (or "--long=value").
using System;

namespace CommandLine
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class OptionAttribute : Attribute
	{
		public OptionAttribute(char shortName, string longName)
		{
			ShortName = shortName;
			LongName = longName;
		}

		public OptionAttribute(string longName)
		{
			LongName = longName;
		}

		public char? ShortName { get; private set; }

		public string LongName { get; private set; }

		public bool Required { get; set; }

		public string HelpText { get; set; }
	}
}
