/*
 * Partial data-store helper whose cursor definitions live in one static array.
 */
namespace GeneXus.Programs {
	public partial class jsonvehiclesaleswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance of this helper shares the same array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
}
