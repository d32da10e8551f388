/*
 * Declares a data-store helper class that holds a static array of ADO cursor definitions.
 */
namespace GeneXus.Programs {
   public partial class jsonsparepartssalesdetailwwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares one array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }
}
