// Stand-in for GeneXus.Utils.GxExternalCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: a collection of the structured data type T of another module.
using GeneXus.Application;

namespace GeneXus.Utils
{
	public class GxExternalCollection<T> : GxSimpleCollection<T>
	{
		public GxExternalCollection()
		{
		}

		public GxExternalCollection(IGxContext context, string className, string nspace)
		{
		}
	}
}
