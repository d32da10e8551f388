// Stand-in for GeneXus.Utils.GxSimpleCollection of GxClasses.dll, the runtime library of the
// generated programs: the collection of items of any type.
namespace GeneXus.Utils
{
	public class GxSimpleCollection : GxSimpleCollection<object>
	{
		/// <summary>
		/// The generated domains fill the collection through an ArrayList cast: the ArrayList
		/// given is a view of this collection, so what is added to it lands here.
		/// </summary>
		public static explicit operator System.Collections.ArrayList(GxSimpleCollection collection)
		{
			return System.Collections.ArrayList.Adapter(collection);
		}
	}
}
