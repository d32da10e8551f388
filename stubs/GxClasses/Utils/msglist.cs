// Stand-in for GeneXus.Utils.msglist of GxClasses.dll, the runtime library of the generated
// programs: the messages a web page shows, and how it shows them.
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class msglist : List<string>
	{
		/// <summary>How the page's message viewer shows the messages (written into its element).</summary>
		public int DisplayMode { get; set; }
	}
}
