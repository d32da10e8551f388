/*
 * Partial data-store helper class that keeps one static array of cursor definitions.
 */
using GeneXus.Programs;
namespace GeneXus.Programs {
public partial class jsonvehiclequotewwexport__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Static, so every instance of this helper shares one array.
   /// </summary>
   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    
}
}
