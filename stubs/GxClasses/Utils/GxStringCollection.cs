// Stand-in for GeneXus.Utils.GxStringCollection of GxClasses.dll, the runtime library of the
// generated programs: a collection of strings.
namespace GeneXus.Utils
{
	public class GxStringCollection : GxSimpleCollection<string>
	{
	}
}
