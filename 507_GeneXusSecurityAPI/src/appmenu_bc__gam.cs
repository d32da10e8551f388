/*
 * Data-store helper for the "GAM" store that declares no cursors, so cursor lookups yield nothing
 * and parameter binding defers to the base helper.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API {
   public class appmenu_bc__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the shared definition array once, though the returned cursor array is empty
         // either way.
         cursorDefinitions( );
         Cursor[] cursors = new Cursor[ 0 ];
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Static, so the empty array is created only on first use and then shared by every
         // instance.
         if ( def == null )
         {
            def = new CursorDef[ 0 ];
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // No cursor numbers have cases, so any index leaves buf unchanged.
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         // Forwards the interface call to the base implementation.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
