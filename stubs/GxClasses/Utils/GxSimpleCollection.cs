// Stand-in for GeneXus.Utils.GxSimpleCollection of GxClasses.dll, the runtime library of the
// generated programs: the collection of items of any type.
namespace GeneXus.Utils
{
	public class GxSimpleCollection : GxSimpleCollection<object>
	{
	}
}
