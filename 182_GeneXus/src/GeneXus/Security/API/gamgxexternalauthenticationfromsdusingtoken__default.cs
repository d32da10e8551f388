/*
 * Data-store helper bound to the "GAM" store that defines no cursors. getCursors returns an empty
 * array, parameter setting defers to the base class, and getResults reads nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Resources;
namespace GeneXus.Security.API {
   public class gamgxexternalauthenticationfromsdusingtoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled lazily on the first getCursors call, staying an empty
      /// array afterwards.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
       };
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {
            };
         }
      }

      /// <summary>
      /// With no cursors defined, there is no result row to copy into buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM" ;
      }
   }

}
