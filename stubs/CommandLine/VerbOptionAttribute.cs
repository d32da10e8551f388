// Stand-in for CommandLine.VerbOptionAttribute (CommandLine.dll 1.9): marks a property of the
// options object as a verb; its type holds the verb's own options.
using System;

namespace CommandLine
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public sealed class VerbOptionAttribute : Attribute
	{
		public VerbOptionAttribute(string longName)
		{
			LongName = longName;
		}

		public string LongName { get; private set; }

		public string HelpText { get; set; }
	}
}
