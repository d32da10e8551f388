// Stand-in for the meta tag lists of GeneXus.WebControls.GXWebForm (GxClasses.dll, the runtime
// library of the generated programs): the name/content pairs written in a page's head.
using System.Collections.Generic;

namespace GeneXus.WebControls
{
	public class GxMetaItems : GXWebListControl
	{
		/// <summary>Sets a tag's content; the last argument is the tag's kind, unused here.</summary>
		public override void addItem(string name, string content, int kind)
		{
			int index = items.FindIndex(item => item.Key == name);
			KeyValuePair<string, string> item = new KeyValuePair<string, string>(name, content);
			if (index < 0)
				items.Add(item);
			else
				items[index] = item;
		}
	}
}
