// Written from its caller: gamusergivenidgetroles.cs beside it, which names this helper, runs its one cursor with the
// user's GUID and the repository id and reads each row into the buffers it lists, in that order. No part holds it; the
// statement is gamusergivenidgetapproles__default's (P00EL2) over the user's roles (UserMemRole, 705's reorg) in place of
// the user's application roles, without the application condition.
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
public class gamusergivenidgetroles__default : DataStoreHelperBase, IDataStoreHelper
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
         Object[] prmP00UR2;
         prmP00UR2 = new Object[] {
         new ParDef("AV15UserGUID",GXType.NChar,40,0) ,
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
         } ;
         def= new CursorDef[] {
             new CursorDef("P00UR2", "SELECT T1.RepId, T1.UserGUID, T1.UserMemRoleRoleId AS UserMemRoleRoleId, T2.RoleGUID AS UserMemRoleRoleGUID, T2.RoleExtId AS UserMemRoleRoleExtId, T2.RoleName AS UserMemRoleRoleName, T2.RoleDsc AS UserMemRoleRoleDsc, T2.RoleSecPolId AS UserMemRoleRoleSecPolId, T1.UserMemRoleCreDate, T1.UserMemRoleCreUser, T1.UserMemRoleUpdDate, T1.UserMemRoleUpdUser FROM (UserMemRole T1 INNER JOIN Role T2 ON T2.RepId = T1.RepId AND T2.RoleId = T1.UserMemRoleRoleId) WHERE (T1.UserGUID = ? and T1.RepId = ?) ORDER BY T1.UserGUID, T1.RepId", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00UR2, 100,GxCacheFrequency.OFF ,true,false )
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
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 40);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((String[]) buf[3])[0] = rslt.getString(4, 40);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((String[]) buf[6])[0] = rslt.getString(6, 254);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               ((String[]) buf[8])[0] = rslt.getString(7, 254);
               ((bool[]) buf[9])[0] = rslt.wasNull(7);
               ((int[]) buf[10])[0] = rslt.getInt(8);
               ((bool[]) buf[11])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(9);
               ((bool[]) buf[13])[0] = rslt.wasNull(9);
               ((String[]) buf[14])[0] = rslt.getVarchar(10);
               ((bool[]) buf[15])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(11);
               ((bool[]) buf[17])[0] = rslt.wasNull(11);
               ((String[]) buf[18])[0] = rslt.getVarchar(12);
               ((bool[]) buf[19])[0] = rslt.wasNull(12);
               return;
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

}

}
