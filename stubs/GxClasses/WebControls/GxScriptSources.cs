// Stand-in for the script list of GeneXus.WebControls.GXWebForm (GxClasses.dll, the runtime
// library of the generated programs): the script files a page loads, read one-based.
using System.Collections.Generic;

namespace GeneXus.WebControls
{
	public class GxScriptSources
	{
		readonly List<string> sources = new List<string>();

		public int Count => sources.Count;
		public void Add(string source) => sources.Add(source);
		/// <summary>The script at a one-based index.</summary>
		public string Item(int index) => sources[index - 1];
	}
}
