/*
 * Partial data-store helper class whose only shown state is a cursor definition array.
 */
using GeneXus.Data;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   public partial class otcerradasww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of this helper shares one array.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;

   }

}
