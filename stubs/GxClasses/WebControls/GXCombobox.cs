// Stand-in for GeneXus.WebControls.GXCombobox of GxClasses.dll, the runtime library of the
// generated programs: a combo box of a web panel, its items (value and description) and its
// selected value.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXCombobox
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public string Name { get; set; } = string.Empty;
		public string WebTags { get; set; } = string.Empty;
		public string Title { get; set; } = string.Empty;
		public int Visible { get; set; } = 1;
		public int Enabled { get; set; } = 1;
		public int Width { get; set; }
		/// <summary>The value of the selected item.</summary>
		public string CurrentValue { get; set; } = string.Empty;
		public int ItemCount => items.Count;

		/// <summary>Adds an item; the last argument is the item's position in the generated code
		/// (always 0: appended).</summary>
		public void addItem(string value, string description, int index)
		{
			items.Add(new KeyValuePair<string, string>(value ?? string.Empty, description ?? string.Empty));
		}

		public void removeAllItems()
		{
			items.Clear();
		}

		/// <summary>The value when an item has it, else the first item's value ("" with no item).</summary>
		public string getValidValue(string value)
		{
			foreach (KeyValuePair<string, string> item in items)
				if (item.Key == value)
					return value;
			return items.Count > 0 ? items[0].Key : string.Empty;
		}

		/// <summary>The items as the client script reads them: an array of [value, description].</summary>
		public string ToJavascriptSource()
		{
			JArray array = new JArray();
			foreach (KeyValuePair<string, string> item in items)
				array.Add(new JArray(item.Key, item.Value));
			return array.ToString(Newtonsoft.Json.Formatting.None);
		}

		internal IEnumerable<KeyValuePair<string, string>> Items => items;
	}
}
