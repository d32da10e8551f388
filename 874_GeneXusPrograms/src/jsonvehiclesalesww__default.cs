/*
 * Partial data-store helper whose shown part only declares a static cursor-definition array.
 */
using System.Data.Common;
namespace GeneXus.Programs {
   public partial class jsonvehiclesalesww__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares this one array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }

}
