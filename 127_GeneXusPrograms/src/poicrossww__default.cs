/*
 * Part of a data-store helper class that holds cursor definitions.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public partial class poicrossww__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares this one array.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
}
