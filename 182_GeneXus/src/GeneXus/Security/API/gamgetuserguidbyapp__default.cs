/*
 * Defines the cursors for a UserApp row keyed by user GUID, repository id and application id, in
 * the "GAM" data store. Cursor 0 selects the matching row, cursor 1 inserts a new row with
 * creation and update audit columns, and cursor 2 rewrites the linked user GUID and the update
 * audit columns of that row. getResults fills buffers only for the select, since the other two
 * return no rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API {
   public class gamgetuserguidbyapp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private void cursorDefinitions()
    {
       // def is static, so the three definitions are built once, on the first getCursors call, and
       // shared.
       if ( def == null )
       {
          Object[] prmP00RN2;
          prmP00RN2 = new Object[] {
          new ParDef("AV12UserGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
          new ParDef("AV8CacheRepository__Id",GXType.Decimal,9,0) ,
          new ParDef("AV13AppId",GXType.Int64,12,0)
          };
          Object[] prmP00RN3;
          prmP00RN3 = new Object[] {
          new ParDef("UserGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
          new ParDef("RepId",GXType.Decimal,9,0) ,
          new ParDef("UserAppAppId",GXType.Int64,12,0) ,
          new ParDef("UserAppUserGUID",GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("UserAppCreDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("UserAppCreUser",GXType.NChar,250,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("UserAppUpdDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("UserAppUpdUser",GXType.NChar,250,60){Nullable=true,ChkEmpty=true}
          };
          // Parameters are positional: the SET values come first and the three key values last,
          // matching the placeholder order of the UPDATE statement.
          Object[] prmP00RN4;
          prmP00RN4 = new Object[] {
          new ParDef("UserAppUpdUser",GXType.NChar,250,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("UserAppUpdDate",GXType.Date,10,5){Nullable=true} ,
          new ParDef("UserAppUserGUID",GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AV12UserGUID",GXType.VarChar,40,0){ChkEmpty=true} ,
          new ParDef("AV8CacheRepository__Id",GXType.Decimal,9,0) ,
          new ParDef("AV13AppId",GXType.Int64,12,0)
          };
          // The array order fixes the cursor indexes used by getCursors and by callers: 0 select,
          // 1 insert, 2 update.
          def = new CursorDef[] {
              new CursorDef("P00RN2", "SELECT UserAppAppId, RepId, UserGUID, UserAppUserGUID FROM UserApp WHERE UserGUID = :AV12UserGUID and RepId = :AV8CacheRepository__Id and UserAppAppId = :AV13AppId ORDER BY UserGUID, RepId, UserAppAppId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RN2, 1, GxCacheFrequency.OFF, false, true)
             ,new CursorDef("P00RN3", "INSERT INTO UserApp(UserGUID, RepId, UserAppAppId, UserAppUserGUID, UserAppCreDate, UserAppCreUser, UserAppUpdDate, UserAppUpdUser) VALUES(:UserGUID, :RepId, :UserAppAppId, :UserAppUserGUID, :UserAppCreDate, :UserAppCreUser, :UserAppUpdDate, :UserAppUpdUser)", GxErrorMask.GX_NOMASK ,prmP00RN3)
             ,new CursorDef("P00RN4", "UPDATE UserApp SET UserAppUpdUser=:UserAppUpdUser, UserAppUpdDate=:UserAppUpdDate, UserAppUserGUID=:UserAppUserGUID  WHERE UserGUID = :AV12UserGUID and RepId = :AV8CacheRepository__Id and UserAppAppId = :AV13AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ,prmP00RN4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 4 is read together with its null flag into buf[4], so a missing linked GUID
             // can be told apart from an empty string. RepId is read as an int, although it is
             // bound as a nine-digit decimal.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
       }
    }

    public override String getDataStoreName( )
    {
       // Must name the same data store the procedure opened, so these cursors run on its
       // connection.
       return "GAM";
    }

    private static CursorDef[] def;
 }

}
