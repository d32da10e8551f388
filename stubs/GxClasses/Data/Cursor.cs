// Stand-in for GeneXus.Data.NTier.ADO.Cursor of GxClasses.dll, the runtime library of the
// generated programs: the ADO.NET cursors of a generated helper. The parts only build empty
// arrays of them, so no member is called.
namespace GeneXus.Data.NTier.ADO
{
	public class Cursor : ICursor
	{
	}
}
