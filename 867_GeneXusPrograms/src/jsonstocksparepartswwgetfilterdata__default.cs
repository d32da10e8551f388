/*
 * Declares part of a data store helper class that holds a static array of cursor definitions.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Mime;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public partial class jsonstocksparepartswwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
	
}
