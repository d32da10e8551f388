/*
 * Registers an AZURE data store with no SQL cursors. getCursors prepares the shared empty
 * definition table and returns no cursors, getResults copies nothing into buf, and parameter
 * binding defers to the base helper.
 */
using System;
namespace GeneXus.Programs {
   public class cyrelor__azure : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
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
         // With no case labels, every cursor number falls through and buf is left as it was.
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "AZURE";
      }

      /// <summary>
      /// Explicit interface implementation, so it is reached only through an IDataStoreHelper
      /// reference; it forwards all three arguments unchanged.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] buf )
      {
         base.setParameters( cursor, stmt, buf) ;
      }

   }

}
