/*
 * Builds this data store's cursor array by wrapping each of eight shared cursor definitions, by
 * index, in a ForEachCursor.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public partial class jsonvehiclequotewwgetfilterdata__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   /// <summary>
   /// Static, so all instances share it; getCursors reads entries 0 through 7.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      // Runs before def is indexed, and def needs at least eight entries by then or the indexing
      // below throws.
      cursorDefinitions();
      Cursor[] cursors = new Cursor[8];
      // Slot i of the returned array wraps def[i], so the cursor order follows the definition
      // order.
      cursors[0] = new ForEachCursor(def[0]);
      cursors[1] = new ForEachCursor(def[1]);
      cursors[2] = new ForEachCursor(def[2]);
      cursors[3] = new ForEachCursor(def[3]);
      cursors[4] = new ForEachCursor(def[4]);
      cursors[5] = new ForEachCursor(def[5]);
      cursors[6] = new ForEachCursor(def[6]);
      cursors[7] = new ForEachCursor(def[7]);
      return cursors ;
   }
}
}
