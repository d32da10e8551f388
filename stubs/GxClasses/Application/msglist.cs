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

		// Issue 19, for the workflow's programs (items 1 to ItemCount):
		private readonly List<KeyValuePair<int, string>> details = new List<KeyValuePair<int, string>>();

		/// <summary>Adds a message with its type (1 an error) and its id.</summary>
		public void addItem(string message, string id, int type)
		{
			Add(message);
			while (details.Count < Count - 1)
				details.Add(new KeyValuePair<int, string>(0, string.Empty));
			details.Add(new KeyValuePair<int, string>(type, id ?? string.Empty));
		}

		/// <summary>Adds a message with its id, type (1 an error) and the attribute it is about
		/// (not kept).</summary>
		public void addItem(string message, string id, int type, string attribute)
		{
			addItem(message, id, type);
		}

		/// <summary>The same, from a business component's end of transaction; the last flag (whether
		/// the page refreshes) has no use without a page.</summary>
		public void addItem(string message, string id, int type, string attribute, bool refresh)
		{
			addItem(message, id, type);
		}

		/// <summary>Empties the list (a business component does at each load and save).</summary>
		public void removeAllItems()
		{
			Clear();
			details.Clear();
		}

		public int ItemCount => Count;

		public string getItemText(int index)
		{
			return this[index - 1];
		}

		/// <summary>The message's id ("" when it was added with none).</summary>
		public string getItemValue(int index)
		{
			return index - 1 < details.Count ? details[index - 1].Value : string.Empty;
		}

		/// <summary>The message's type (0 when it was added with none).</summary>
		public short getItemType(int index)
		{
			return (short)(index - 1 < details.Count ? details[index - 1].Key : 0);
		}
	}
}
