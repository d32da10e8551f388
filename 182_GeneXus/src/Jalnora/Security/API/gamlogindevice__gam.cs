/*
 * A data-store helper for the "GAM" store name that defines no statements. getCursors returns an
 * empty array, and the parameter and result methods do nothing for any cursor number.
 */
namespace Jalnora.Security.API {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;

   public class gamlogindevice__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       }
      ;
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // An empty but non-null array, so the null check skips the rebuild on every later
            // call.
            def = new CursorDef[] {};
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
