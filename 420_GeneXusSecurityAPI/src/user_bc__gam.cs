/*
 * Describes a data store named GAM that has no cursors. getCursors builds an empty static
 * definition table once and returns an empty array, so getResults has nothing to read and
 * parameter setting is passed to the base helper.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class user_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[0];
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Only the first call allocates. Since def is static, later calls on any instance keep
         // the shared array.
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

      private static CursorDef[] def ;

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters( cursor, rslt, parms) ;
      }

   }

}
