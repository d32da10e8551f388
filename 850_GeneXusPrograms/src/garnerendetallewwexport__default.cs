/*
 * Partial data-store helper class declaring a shared cursor definition array.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class garnerendetallewwexport__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share one array.
      /// </summary>
      private static CursorDef[] def;
   }
}
