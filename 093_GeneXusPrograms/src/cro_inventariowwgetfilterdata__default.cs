/*
 * Declares a data-store helper class that holds a static array of cursor definitions.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
   public partial class cro_inventariowwgetfilterdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance of the helper shares this one array.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   }
}
