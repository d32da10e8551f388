// Stand-in for GeneXus.Data.NTier.IFieldGetter of GxClasses.dll, the runtime library of the
// generated programs: what a helper's getResults reads a cursor's row from (columns from 1).
namespace GeneXus.Data.NTier
{
	public interface IFieldGetter
	{
		string getString(int id, int size);
		short getShort(int id);
		int getInt(int id);
	}
}
