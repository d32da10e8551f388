/*
 * Provides a data-store helper for the store named GAM that defines no cursors, so it returns an
 * empty cursor set, reads no results and only reports its name.
 */
using System;
namespace GeneXus.Programs {
   public class pritavio__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // Creates the shared static array once, on the first call, and it stays empty.
         if ( def == null )
         {
            def = new  GeneXus.Data.NTier.ADO.CursorDef[] {
             } ;
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
