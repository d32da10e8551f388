// Stand-in for GeneXus.Data.NTier.ADO.CursorDef of GxClasses.dll, the runtime library of the
// generated programs: the definition (statement and parameters) of a helper's cursor. The
// parts only build empty arrays of them, so no member is called.
namespace GeneXus.Data.NTier.ADO
{
	public class CursorDef
	{
	}
}
