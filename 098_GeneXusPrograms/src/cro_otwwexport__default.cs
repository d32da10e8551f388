/*
 * Data store helper declaring a static cursor definition array.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public partial class cro_otwwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one array.
      /// </summary>
      private static CursorDef[] def;
   }

}
