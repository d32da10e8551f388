/*
 * Stands as the helper for the "GAM" data store with no queries at all. Both the cursor list and
 * the definition list are empty. getResults has no case to serve, so every cursor number falls
 * through to the empty default.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public  class gamremotelogout__gam : DataStoreHelperBase , IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Assigning an empty array keeps def non-null, so later calls skip the rebuild.
            def =  new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               default :
               break;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      private static CursorDef[] def;
   }

}
