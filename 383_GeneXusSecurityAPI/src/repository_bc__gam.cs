/*
 * Registers a data store helper for the "GAM" data store that defines no cursors: getCursors
 * yields an empty cursor array, getResults reads nothing, and parameter binding goes to the base
 * class.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class repository_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         // Sets the shared static definition array to an empty array on first use; later calls
         // leave it as is.
         cursorDefinitions();
         ICursor[] cmds = new Cursor[0];
         return cmds ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def =  new CursorDef[0] ;
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }
      public override string getDataStoreName( )
      {
         return "GAM";
      }
      public repository_bc__gam( )
      {
      }
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // Passes parameter binding through unchanged to DataStoreHelperBase.
         base.setParameters( cursor, rslt, parms) ;
      }

   }

}
