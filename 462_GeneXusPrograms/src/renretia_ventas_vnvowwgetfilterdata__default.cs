/*
 * Part of a data store helper class that holds cursor definitions.
 */
namespace GeneXus.Programs {
	public partial class renretia_ventas_vnvowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance of this class shares one array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
}
