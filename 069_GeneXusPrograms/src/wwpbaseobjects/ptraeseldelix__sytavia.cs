/*
 * Data-store helper named SYTAVIA for the lookup procedure, created in ptraeseldelix.initialize
 * with an empty buffer list. Its cursor table, result reader and parameter setter follow the same
 * pattern as the other empty store helpers, and setParameters passes straight to the base class.
 */
using System;

namespace GeneXus.Programs.wwpbaseobjects {
   /// <summary>
   /// Helper for the SYTAVIA store; it defines no cursors, so nothing in this procedure runs
   /// against that store.
   /// </summary>
   public class ptraeseldelix__sytavia : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors()
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          };
      }

      private void cursorDefinitions( )
      {
         // The static table is built once, on the first call, and stays empty.
         if ( def == null )
         {
          def = new GeneXus.Data.NTier.ADO.CursorDef[] {
          };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // The name the provider uses to identify this store.
         return "SYTAVIA";
      }

      public ptraeseldelix__sytavia( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters( cursor,stmt,parms);
      }

   }

}
