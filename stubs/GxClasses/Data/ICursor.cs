// Stand-in for GeneXus.Data.NTier.ICursor of GxClasses.dll, the runtime library of the
// generated programs: one cursor of a generated helper, as its data store provider runs it.
namespace GeneXus.Data.NTier
{
	public interface ICursor
	{
		/// <summary>0 after a row was read or a statement ran, 101 at the end of the rows, 1 for a duplicate key.</summary>
		int Status { get; }
	}
}
