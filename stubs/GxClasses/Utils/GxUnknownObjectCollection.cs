// Stand-in for GeneXus.Utils.GxUnknownObjectCollection of GxClasses.dll, the runtime library of the
// generated programs: the collection of objects of no declared type (the regular-expression matches
// of GxRegex.Matches), 1-based as the generated code reads it.
namespace GeneXus.Utils
{
	public class GxUnknownObjectCollection : GxSimpleCollection<object>
	{
	}
}
