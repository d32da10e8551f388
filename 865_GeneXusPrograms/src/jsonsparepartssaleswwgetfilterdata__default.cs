/*
 * Declares part of a data-store helper class that holds a static cursor definition array.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public partial class jsonsparepartssaleswwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every helper instance shares this one array.
		/// </summary>
		private static CursorDef[] def;
		
	}

}
