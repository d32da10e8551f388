// Written from its caller: rolesaveas.cs beside it (Jalnora.Security.API), which names this helper and runs six cursors:
// a role's child memberships, permissions and permission properties read (repository id, role id) and each row inserted
// under the new role, reading the buffers it lists in that order. No part holds it for this namespace; the statements are
// those of GeneXus.Security.API's rolesaveas__default (its cursors 2 to 7, the same reads and inserts with the same
// parameters and columns), numbered from 0 under the caller's names.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace Jalnora.Security.API
{
public class rolesaveas__default : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
      , new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
      , new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
      , new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
      , new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])
      };
   }

   private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         Object[] prmP00F72 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV17RoleId",GeneXus.Data.GXType.Number,12,0)
         };
         Object[] prmP00F73 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleParent",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleChild",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleCreDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleUpdDate",GeneXus.Data.GXType.DateTime,8,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleMemRoleUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true}
         };
         Object[] prmP00F74 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV17RoleId",GeneXus.Data.GXType.Number,12,0)
         };
         Object[] prmP00F75 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.NChar,40,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmToken",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmType",GeneXus.Data.GXType.NChar,1,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmInh",GeneXus.Data.GXType.Byte,4,0) ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmCreDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmCreUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmUpdDate",GeneXus.Data.GXType.DateTime,10,5){Nullable=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmUpdUser",GeneXus.Data.GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("AppPrmName",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true}
         };
         Object[] prmP00F76 = new Object[] {
          new GeneXus.Data.NTier.ParDef("AV13CacheRepository__Id",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("AV17RoleId",GeneXus.Data.GXType.Number,12,0)
         };
         Object[] prmP00F77 = new Object[] {
          new GeneXus.Data.NTier.ParDef("RepId",GeneXus.Data.GXType.Int32,9,0) ,
          new GeneXus.Data.NTier.ParDef("RoleId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppId",GeneXus.Data.GXType.Number,12,0) ,
          new GeneXus.Data.NTier.ParDef("AppPrmGUID",GeneXus.Data.GXType.NChar,40,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmToken",GeneXus.Data.GXType.NChar,254,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropId",GeneXus.Data.GXType.NChar,60,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropToken",GeneXus.Data.GXType.NChar,40,0){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropValue",GeneXus.Data.GXType.NVarChar,2000,100){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropCreDate",GeneXus.Data.GXType.DateTime,10,5) ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropCreUser",GeneXus.Data.GXType.NVarChar,250,60){ChkEmpty=true} ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropUpdDate",GeneXus.Data.GXType.DateTime,10,5) ,
          new GeneXus.Data.NTier.ParDef("RoleAppPrmPropUpdUser",GeneXus.Data.GXType.NVarChar,250,60){ChkEmpty=true}
         };
         def= new GeneXus.Data.NTier.ADO.CursorDef[] {
             new GeneXus.Data.NTier.ADO.CursorDef("P00F72", "SELECT RoleMemRoleUpdUser, RoleMemRoleUpdDate, RoleMemRoleCreUser, RoleMemRoleCreDate, RoleMemRoleParent, RoleMemRoleChild, RepId FROM RoleMemRole WHERE RepId = :AV13CacheRepository__Id and RoleMemRoleParent = :AV17RoleId ORDER BY RepId, RoleMemRoleParent ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F72,100, GxCacheFrequency.TIME_TO_TIME ,true,false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00F73", "INSERT INTO RoleMemRole(RepId, RoleMemRoleParent, RoleMemRoleChild, RoleMemRoleCreDate, RoleMemRoleCreUser, RoleMemRoleUpdDate, RoleMemRoleUpdUser) VALUES(:RepId, :RoleMemRoleParent, :RoleMemRoleChild, :RoleMemRoleCreDate, :RoleMemRoleCreUser, :RoleMemRoleUpdDate, :RoleMemRoleUpdUser)", GxErrorMask.GX_NOMASK,prmP00F73)
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00F74", "SELECT RoleAppPrmUpdUser, RoleAppPrmUpdDate, RoleAppPrmCreUser, RoleAppPrmCreDate, RoleId, AppPrmName, RoleAppPrmInh, RoleAppPrmType, RoleAppPrmToken, AppPrmGUID, AppId, RepId FROM RoleAppPrm WHERE RepId = :AV13CacheRepository__Id and RoleId = :AV17RoleId ORDER BY RepId, RoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F74,100, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00F75", "INSERT INTO RoleAppPrm(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmType, RoleAppPrmInh, RoleAppPrmCreDate, RoleAppPrmCreUser, RoleAppPrmUpdDate, RoleAppPrmUpdUser, AppPrmName) VALUES(:RepId, :RoleId, :AppId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmType, :RoleAppPrmInh, :RoleAppPrmCreDate, :RoleAppPrmCreUser, :RoleAppPrmUpdDate, :RoleAppPrmUpdUser, :AppPrmName)", GxErrorMask.GX_NOMASK,prmP00F75)
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00F76", "SELECT RoleAppPrmPropUpdUser, RoleAppPrmPropUpdDate, RoleAppPrmPropCreUser, RoleAppPrmPropCreDate, RoleId, RoleAppPrmPropValue, RoleAppPrmPropToken, RoleAppPrmPropId, RoleAppPrmToken, AppPrmGUID, AppId, RepId FROM RoleAppPrmProp WHERE RepId = :AV13CacheRepository__Id and RoleId = :AV17RoleId ORDER BY RepId, RoleId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00F76,100, GxCacheFrequency.OFF ,true,false )
            ,new GeneXus.Data.NTier.ADO.CursorDef("P00F77", "INSERT INTO RoleAppPrmProp(RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken, RoleAppPrmPropId, RoleAppPrmPropToken, RoleAppPrmPropValue, RoleAppPrmPropCreDate, RoleAppPrmPropCreUser, RoleAppPrmPropUpdDate, RoleAppPrmPropUpdUser) VALUES(:RepId, :RoleId, :AppId, :AppPrmGUID, :RoleAppPrmToken, :RoleAppPrmPropId, :RoleAppPrmPropToken, :RoleAppPrmPropValue, :RoleAppPrmPropCreDate, :RoleAppPrmPropCreUser, :RoleAppPrmPropUpdDate, :RoleAppPrmPropUpdUser)", GxErrorMask.GX_NOMASK,prmP00F77)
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
            ((string[]) buf[0])[0] = rslt.getVarchar(1);
            ((bool[]) buf[1])[0] = rslt.wasNull(1);
            ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
            ((bool[]) buf[3])[0] = rslt.wasNull(2);
            ((string[]) buf[4])[0] = rslt.getVarchar(3);
            ((bool[]) buf[5])[0] = rslt.wasNull(3);
            ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
            ((bool[]) buf[7])[0] = rslt.wasNull(4);
            ((long[]) buf[8])[0] = rslt.getLong(5);
            ((long[]) buf[9])[0] = rslt.getLong(6);
            ((int[]) buf[10])[0] = rslt.getInt(7);
            return;
         case 2 :
            ((string[]) buf[0])[0] = rslt.getVarchar(1);
            ((bool[]) buf[1])[0] = rslt.wasNull(1);
            ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
            ((bool[]) buf[3])[0] = rslt.wasNull(2);
            ((string[]) buf[4])[0] = rslt.getVarchar(3);
            ((bool[]) buf[5])[0] = rslt.wasNull(3);
            ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
            ((bool[]) buf[7])[0] = rslt.wasNull(4);
            ((long[]) buf[8])[0] = rslt.getLong(5);
            ((string[]) buf[9])[0] = rslt.getString(6, 254);
            ((bool[]) buf[10])[0] = rslt.getBool(7);
            ((string[]) buf[11])[0] = rslt.getString(8, 1);
            ((string[]) buf[12])[0] = rslt.getString(9, 254);
            ((string[]) buf[13])[0] = rslt.getString(10, 40);
            ((long[]) buf[14])[0] = rslt.getLong(11);
            ((int[]) buf[15])[0] = rslt.getInt(12);
            return;
         case 4 :
            ((string[]) buf[0])[0] = rslt.getVarchar(1);
            ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
            ((string[]) buf[2])[0] = rslt.getVarchar(3);
            ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
            ((long[]) buf[4])[0] = rslt.getLong(5);
            ((string[]) buf[5])[0] = rslt.getVarchar(6);
            ((string[]) buf[6])[0] = rslt.getString(7, 40);
            ((string[]) buf[7])[0] = rslt.getString(8, 60);
            ((string[]) buf[8])[0] = rslt.getString(9, 254);
            ((string[]) buf[9])[0] = rslt.getString(10, 40);
            ((long[]) buf[10])[0] = rslt.getLong(11);
            ((int[]) buf[11])[0] = rslt.getInt(12);
            return;
      }
   }

   public override string getDataStoreName( )
   {
      return "GAM";
   }

}

}
