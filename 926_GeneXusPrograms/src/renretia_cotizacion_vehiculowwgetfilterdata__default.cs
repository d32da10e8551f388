/*
 * Partial data-store helper class holding a static array of cursor definitions.
 */
using GeneXus.Programs;
namespace GeneXus.Programs {
	public partial class renretia_cotizacion_vehiculowwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}

}
