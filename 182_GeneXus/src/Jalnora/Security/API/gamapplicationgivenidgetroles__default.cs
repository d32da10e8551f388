// Written from its caller: gamapplicationgivenidgetroles.cs beside it, which names this helper, runs its one cursor with the
// repository id and the application id and reads each row into the buffers it lists, in that order. No part holds it; the
// statement is gamusergivenidgetroles__default's over the application's roles (AppRole, 705's reorg) in place of the
// user's roles, the role's columns read from Role as there.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace Jalnora.Security.API
{
public class gamapplicationgivenidgetroles__default : DataStoreHelperBase, IDataStoreHelper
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
         Object[] prmP00ET2;
         prmP00ET2 = new Object[] {
         new ParDef("AV10CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV8AppId",GXType.Int64,12,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00ET2", "SELECT T1.AppRoleAppId, T1.RepId, T1.AppRoleRoleId AS AppRoleRoleId, T2.RoleGUID AS AppRoleRoleGUID, T2.RoleExtId AS AppRoleRoleExtId, T2.RoleName AS AppRoleRoleName, T2.RoleDsc AS AppRoleRoleDsc, T2.RoleSecPolId AS AppRoleRoleSecPolId, T1.AppRoleCreDate, T1.AppRoleCreUser, T1.AppRoleUpdDate, T1.AppRoleUpdUser FROM (AppRole T1 INNER JOIN Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.AppRoleRoleId) WHERE (T1.RepId = ? and T1.AppRoleAppId = ?) ORDER BY T1.RepId, T1.AppRoleAppId", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00ET2, 100,GxCacheFrequency.OFF ,true,false )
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
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((String[]) buf[3])[0] = rslt.getString(4, 40);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((String[]) buf[7])[0] = rslt.getString(6, 254);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((String[]) buf[9])[0] = rslt.getString(7, 254);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((int[]) buf[11])[0] = rslt.getInt(8);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[14])[0] = rslt.wasNull(9);
               ((String[]) buf[15])[0] = rslt.getVarchar(10);
               ((bool[]) buf[16])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[18])[0] = rslt.wasNull(11);
               ((String[]) buf[19])[0] = rslt.getVarchar(12);
               ((bool[]) buf[20])[0] = rslt.wasNull(12);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

}

}
