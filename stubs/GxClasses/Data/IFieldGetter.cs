// Stand-in for GeneXus.Data.NTier.IFieldGetter of GxClasses.dll, the runtime library of the
// generated programs: what a helper's getResults reads a cursor's row from. The parts' helpers
// read no field, so no member is called.
namespace GeneXus.Data.NTier
{
	public interface IFieldGetter
	{
	}
}
