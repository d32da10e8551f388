/*
 * Declares a data-store helper for the store named "GAM" that has no cursors: getCursors returns
 * an empty array, getResults reads nothing, and parameter setting is passed straight to the base
 * class.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
   public class  gamrepositorynew_internal__gam : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      private void cursorDefinitions( )
      {
         // The static array is built only once, on the first getCursors call, and is then shared
         // by every instance.
         if ( def == null )
         {
            def = new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor, GeneXus.Data.NTier.IFieldSetter stmt, Object[] buf) { base.setParameters(cursor, stmt, buf); }
      private static CursorDef[] def ;
   }

}
