// Stand-in for GeneXus.WebControls.GXWebListControl of GxClasses.dll, the runtime library of the
// generated programs: a control holding a list of items (value and description), the base of the
// combo boxes and of the form's meta tag lists.
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace GeneXus.WebControls
{
	public class GXWebListControl : GXWebControl
	{
		protected readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		/// <summary>The items in their order.</summary>
		public IReadOnlyList<KeyValuePair<string, string>> Items => items;

		/// <summary>The value of the selected item.</summary>
		public string CurrentValue { get; set; } = string.Empty;
		public int ItemCount => items.Count;

		/// <summary>Adds an item; the last argument is the item's position in the generated code
		/// (always 0: appended).</summary>
		public virtual void addItem(string value, string description, int index)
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
		public override string ToJavascriptSource()
		{
			JArray array = new JArray();
			foreach (KeyValuePair<string, string> item in items)
				array.Add(new JArray(item.Key, item.Value));
			return array.ToString(Newtonsoft.Json.Formatting.None);
		}
	}
}
