// Stand-in for GeneXus.Application.msglist of GxClasses.dll, the runtime library of the generated
// programs: the messages a web page shows, and how it shows them. The one type for both names the
// programs use: unqualified (they open GeneXus.Utils and GeneXus.Application) and qualified
// GeneXus.Application.msglist.
using System.Collections.Generic;

namespace GeneXus.Application
{
	public partial class msglist : List<string>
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
