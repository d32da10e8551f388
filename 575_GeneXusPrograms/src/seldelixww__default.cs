/*
 * Partial data-store helper part declaring only shared cursor definitions.
 */
using GeneXus;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public partial class seldelixww__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares one array.
		/// </summary>
		private static CursorDef[] def;
	}

}
