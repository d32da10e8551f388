// Stand-in for GeneXus.Utils.msglist of GxClasses.dll, the runtime library of the generated
// programs: the messages a web page shows, and how it shows them.
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class msglist : List<string>
	{
		/// <summary>How the page's message viewer shows the messages (written into its element).</summary>
		public int DisplayMode { get; set; }

		/// <summary>Adds a message to show; its type (1 an error) and the attribute it is about
		/// (where the page puts the focus) are not kept, only its text.</summary>
		public void addItem(string message, int type, string attribute)
		{
			Add(message);
		}
	}
}
