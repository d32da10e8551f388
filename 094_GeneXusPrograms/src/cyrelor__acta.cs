/*
 * Describes a data store named ACTA that has no cursors. getCursors first sets up the shared empty
 * definition table, then hands back an empty cursor list, so result reading finds nothing and
 * parameter binding passes straight to the base helper.
 */
using System;
namespace GeneXus.Programs {
   public class cyrelor__acta : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one definition table serves every instance; it stays null until getCursors
      /// first runs.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A fresh empty array is built on each call.
         return new GeneXus.Data.NTier.ADO.Cursor[]{};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "ACTA";
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
      {
         base.setParameters( cursor, stmt, buf) ;
      }

   }

}
