// Written from its caller: rolegetapplicationwithpermission.cs beside it, which names this helper and runs its one
// cursor with the repository and role ids. No part holds it; the table and columns are the GAM schema's (705's reorg:
// RoleAppPrm), the statement in the style of the other cursor helpers of this folder, the table named as the
// reorganization makes it (unqualified).
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursor of a role's applications: the ids of the applications in which the role holds a permission.
   /// </summary>
   public class rolegetapplicationwithpermission__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RA2;
            prmP00RA2 = new Object[] {
            new Object[] {"AV9CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV12RoleId",GXType.Int64,12,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00RA2", "SELECT DISTINCT AppId FROM RoleAppPrm WHERE RepId = ? AND RoleId = ? ORDER BY AppId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RA2,100,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
         }
      }

   }

}
