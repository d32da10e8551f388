// Stand-in for GeneXus.Utils.GXBaseCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: the collection of structured data types that the generated programs
// pass around.
using System.Collections.Generic;

namespace GeneXus.Utils
{
	public class GXBaseCollection<T> : List<T>
	{
		/// <summary>
		/// The item at the given position; the generated programs number the items from 1.
		/// </summary>
		public T Item(int index)
		{
			return this[index - 1];
		}
	}
}
