// Stand-in for GeneXus.Utils.GXBCCollection<T> of GxClasses.dll, the runtime library of the
// generated programs: the collection of business components, numbered from 1 as its base.
namespace GeneXus.Utils
{
	public class GXBCCollection<T> : GXBaseCollection<T>
	{
	}
}
