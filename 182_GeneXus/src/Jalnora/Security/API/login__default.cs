/*
 * Defines the single SQL cursor that finds a GAM application by repository id and application
 * GUID. The static definition array is built lazily on the first getCursors call and wrapped in a
 * ForEachCursor. setParameters binds the two inputs in order, and getResults copies each row's
 * three columns into the caller's buffers.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   public class login__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = (Cursor) new ForEachCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
           Object[] prmP00042;
           prmP00042 = new Object[] {
           new Object[] {"@AV144CacheRepository__Id",SqlDbType.Int,9,0} ,
           new Object[] {"@AV157WebAppGUID",SqlDbType.Char,40,0}
           };
           // The query reads with NOLOCK and orders by the same two columns it filters on.
           def = new CursorDef[] {
               new CursorDef("P00042", "SELECT [AppGUID], [RepId], [AppId] FROM gam.[Application] WITH (NOLOCK) WHERE [RepId] = @AV144CacheRepository__Id and [AppGUID] = @AV157WebAppGUID ORDER BY [RepId], [AppGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00042,1, 2,false,true )
          };
       }

      }

      public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  break;
         }
      }

      public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
         }
      }

      public String getDataStoreName( )
      {
         return "GAM";
      }

   }

}
