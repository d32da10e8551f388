/*
 * Declares part of a data store helper class that keeps its cursor definitions in a static array.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus.Db;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using GeneXus.Reorg;
   public partial class renretia_ventas_vnvoww__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share one array.
      /// </summary>
      private static CursorDef[] def;
   }

}
