// Stand-in for GeneXus.Data.NTier.ICursor of GxClasses.dll, the runtime library of the
// generated programs: one cursor of a generated helper. The parts only build (empty) arrays of
// cursors, so no member is called.
namespace GeneXus.Data.NTier
{
	public interface ICursor
	{
	}
}
