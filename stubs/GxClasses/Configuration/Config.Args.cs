// Stand-in for GeneXus.Configuration.Config of GxClasses.dll (more of it, for the business
// application's programs, issue 20): the runtime's own arguments of a command line, taken out before
// the program reads its positional ones.
using System.Collections.Generic;

namespace GeneXus.Configuration
{
	public static partial class Config
	{
		/// <summary>
		/// Takes the configuration file's argument (-config:&lt;file&gt; or /config:&lt;file&gt;) out of
		/// args and reads the settings from that file; the other arguments stay, in their order.
		/// </summary>
		public static void ParseArgs(ref string[] args)
		{
			var rest = new List<string>();
			foreach (string arg in args)
			{
				if (arg.StartsWith("-config:") || arg.StartsWith("/config:"))
					ConfigFileName = arg.Substring("-config:".Length);
				else
					rest.Add(arg);
			}
			args = rest.ToArray();
		}
	}
}
