/*
 * Declares a GeneXus data store helper class that holds a static array of cursor definitions.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class cro_facturainternawwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance of this class shares one array.
		/// </summary>
		private static CursorDef[] def;
	}

}
