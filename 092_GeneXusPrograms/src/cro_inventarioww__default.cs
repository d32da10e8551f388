/*
 * Part of a data store helper class holding one static cursor definition array.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public partial class cro_inventarioww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance of this helper shares the same array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
