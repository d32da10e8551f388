/*
 * Data-store helper for the "GAM" store that defines no cursors: getCursors sets up a shared,
 * empty definition array and returns no cursors, so getResults has nothing to read.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class authenticationtype_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase , IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[0] ;
      }

      private  void cursorDefinitions( )
      {
         // def is static, so this empty array is created once and shared by all instances.
         if ( def == null )
         {
            def = new CursorDef[0] ;
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
