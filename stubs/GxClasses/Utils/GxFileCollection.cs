// Stand-in for GeneXus.Utils.GxFileCollection of GxClasses.dll, the runtime library of the
// generated programs: the files a folder lists, read by a 1-based index.
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class GxFileCollection
	{
		readonly List<GxFile> files = new List<GxFile>();

		public int ItemCount => files.Count;

		public void Add(GxFile file)
		{
			files.Add(file);
		}

		public GxFile Item(int index)
		{
			return files[index - 1];
		}
	}
}
