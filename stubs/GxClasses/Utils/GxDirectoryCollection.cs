// Stand-in for GeneXus.Utils.GxDirectoryCollection of GxClasses.dll, the runtime library of the
// generated programs: the subfolders a folder lists, read by a 1-based index.
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class GxDirectoryCollection
	{
		readonly List<GxDirectory> directories = new List<GxDirectory>();

		public int ItemCount => directories.Count;

		public void Add(GxDirectory directory)
		{
			directories.Add(directory);
		}

		public GxDirectory Item(int index)
		{
			return directories[index - 1];
		}
	}
}
