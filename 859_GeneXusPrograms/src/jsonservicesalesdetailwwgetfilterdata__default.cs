/*
 * Declares part of a data store helper class.
 */
namespace GeneXus.Programs {
	public partial class jsonservicesalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static cursor definitions, shared by all instances.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	}
}
