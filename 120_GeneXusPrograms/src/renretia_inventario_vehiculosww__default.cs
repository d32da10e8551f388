/*
 * Declares a static array of cursor definitions for a partial data-store helper class.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class renretia_inventario_vehiculosww__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Being static, one array is shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def ;
	}

}
