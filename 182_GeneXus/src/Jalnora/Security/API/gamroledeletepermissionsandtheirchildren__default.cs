// Written from its caller: gamroledeletepermissionsandtheirchildren.cs beside it, which names this helper and runs its
// four cursors (the role's permission row read by its key, its properties and the row deleted, the permission's children
// read). No part holds it; the statements are those of the user's procedure of the same form
// (gamuserdeletepermissionsandtheirchildren__default), over the role's tables of 705's reorganization (RoleAppPrm,
// RoleAppPrmProp; AppPrmMemPrm), the role id in the place of the user's GUID.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   public class gamroledeletepermissionsandtheirchildren__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00BQ2;
            prmP00BQ2 = new Object[] {
            new ParDef("AV20RepId",GXType.Int32,9,0) ,
            new ParDef("AV21RoleAppPrm__Roleid",GXType.Int64,12,0) ,
            new ParDef("AV21RoleAppPrm__Applicationid",GXType.Int64,12,0) ,
            new ParDef("AV21Role_1Permissionguid",GXType.NChar,40,0) ,
            new ParDef("AV21Role_2Permissiontoken",GXType.NChar,254,0) ,
            new ParDef("AV20RepId",GXType.Int32,9,0) ,
            new ParDef("AV21RoleAppPrm__Roleid",GXType.Int64,12,0) ,
            new ParDef("AV21RoleAppPrm__Applicationid",GXType.Int64,12,0) ,
            new ParDef("AV21Role_1Permissionguid",GXType.NChar,40,0) ,
            new ParDef("AV21Role_2Permissiontoken",GXType.NChar,254,0)
            } ;
            Object[] prmP00BQ3;
            prmP00BQ3 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("RoleId",GXType.Int64,12,0) ,
            new ParDef("AppId",GXType.Int64,12,0) ,
            new ParDef("AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("RoleAppPrmToken",GXType.NChar,254,0)
            } ;
            Object[] prmP00BQ4;
            prmP00BQ4 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("RoleId",GXType.Int64,12,0) ,
            new ParDef("AppId",GXType.Int64,12,0) ,
            new ParDef("AppPrmGUID",GXType.NChar,40,0) ,
            new ParDef("RoleAppPrmToken",GXType.NChar,254,0)
            } ;
            Object[] prmP00BQ5;
            prmP00BQ5 = new Object[] {
            new ParDef("AV20RepId",GXType.Int32,9,0) ,
            new ParDef("AV21RoleAppPrm__Applicationid",GXType.Int64,12,0) ,
            new ParDef("AV21Role_1Permissionguid",GXType.NChar,40,0)
            } ;
            def= new CursorDef[] {
                new CursorDef("P00BQ2", "SELECT RoleAppPrmToken, AppPrmGUID, AppId, RoleId, RepId, RoleAppPrmInh FROM RoleAppPrm WHERE (RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?) AND (RepId = ? and RoleId = ? and AppId = ? and AppPrmGUID = ? and RoleAppPrmToken = ?)  FOR UPDATE OF RoleAppPrmToken",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00BQ2,1,0,true,false )
               ,new CursorDef("P00BQ3", "DELETE FROM RoleAppPrmProp  WHERE RepId = ? and RoleId = ? and AppId = ? and AppPrmGUID = ? and RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BQ3)
               ,new CursorDef("P00BQ4", "DELETE FROM RoleAppPrm  WHERE RepId = ? AND RoleId = ? AND AppId = ? AND AppPrmGUID = ? AND RoleAppPrmToken = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00BQ4)
               ,new CursorDef("P00BQ5", "SELECT AppPrmMemPrmParent, AppId, RepId, AppPrmMemPrmChild FROM AppPrmMemPrm WHERE RepId = ? and AppId = ? and AppPrmMemPrmParent = ? ORDER BY RepId, AppId, AppPrmMemPrmParent  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00BQ5,100,0,true,false )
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
                  ((String[]) buf[0])[0] = rslt.getString(1, 254);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.getBool(6);
                  return;
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 40);
                  return;
         }
      }

   }

}
