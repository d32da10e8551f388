/*
 * Data store helper part holding cursor definitions shared across instances.
 */
namespace GeneXus.Programs {
   public partial class garnerendetalleww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper sees one array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }
}
