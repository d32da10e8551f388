// Stand-in for CommandLine.HelpVerbOptionAttribute (CommandLine.dll 1.9): marks the method
// string GetUsage(string verb) of the options object that gives the help text ("help [verb]").
using System;

namespace CommandLine
{
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public sealed class HelpVerbOptionAttribute : Attribute
	{
		public HelpVerbOptionAttribute()
		{
			LongName = "help";
		}

		public string LongName { get; private set; }
	}
}
