/*
 * Supplies a data store with its cursors: getCursors first calls cursorDefinitions, then wraps
 * each of the ten entries of the static def array in a ForEachCursor and returns them in index
 * order.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using System.Security;
   using GeneXus.Procedure;
   using GeneXus.Search;
   using GeneXus.Application;
   using GeneXus.Http;
   using GeneXus.Reorg;
   using GeneXus.Encryption;
   using GeneXus.Http.Server;
   using GeneXus.Mime;
   using GeneXus.Metadata;
   using GeneXus.XML;
   public partial class ralranix__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Slot i holds the cursor built from def[i], so a cursor shares its index with its
         // definition.
         Cursor[] cursors = new Cursor[10];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         cursors[3] = new ForEachCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new ForEachCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new ForEachCursor(def[7])
         ;
         cursors[8] = new ForEachCursor(def[8])
         ;
         cursors[9] = new ForEachCursor(def[9])
         ;
         return cursors ;
      }

      /// <summary>
      /// Static, so it is shared by every instance; getCursors reads it only after calling
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] def ;

   }

}
