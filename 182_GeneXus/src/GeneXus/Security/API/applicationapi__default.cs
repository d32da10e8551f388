/*
 * Supplies the ten SQL cursors a caller in the "GAM" data store uses to update one application
 * environment row and to delete an application's dependent data. The caller picks a cursor by its
 * index in getCursors. The cursors are an environment UPDATE, two locking SELECTs, and DELETEs on
 * role memberships, their property and restriction rows, OAuth grants, authorization requests and
 * environments. The two SELECTs (indexes 1 and 7) return rows through getResults. Their columns
 * supply the keys that the membership deletes (2–4) and the environment deletes (8–9) are bound
 * with. The static def array is built once and shared by every instance.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.Data.OleDb;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Security.API
{
   public class applicationapi__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and filled by cursorDefinitions on first use; entry N describes
      /// the cursor at index N of getCursors.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Cursor types follow the statements: the two SELECT definitions (1 and 7) become
      /// ForEachCursor so rows can be fetched, and every UPDATE or DELETE becomes UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because on the first call def is still null and indexing it would
         // throw.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
       };
    }

    /// <summary>
    /// Each prm array lists its parameters in the order their placeholders appear in the matching
    /// statement, with SQL name, type and sizes.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Skips the rebuild once def exists, so later calls reuse the same definitions.
       if ( def == null )
       {
          Object[] prmP004R2;
          // The first ten parameters fill the SET list of the environment UPDATE, and the last
          // three fill its WHERE key (repository, application, environment).
          prmP004R2 = new Object[] {
          new ParDef("AppEnvUpdDate",GXType.DateTime,10,5){Nullable=true} ,
          new ParDef("AppEnvUpdUser",GXType.NChar,250,60){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvPgmExt",GXType.NVarChar,60,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvPgmPac",GXType.NVarChar,254,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvVirDir",GXType.NVarChar,120,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvSrvPort",GXType.Int32,5,0){Nullable=true} ,
          new ParDef("AppEnvSrvHost",GXType.NVarChar,120,0){ChkEmpty=true} ,
          new ParDef("AppEnvSrvHttps",GXType.Boolean,4,0) ,
          new ParDef("AppEnvName",GXType.NVarChar,120,0){Nullable=true,ChkEmpty=true} ,
          new ParDef("AppEnvGUID",GXType.NVarChar,40,0){ChkEmpty=true} ,
          new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV10ApplicationBC__Appid",GXType.Int64,12,0) ,
          new ParDef("AV9Appli_1Environment_1Id",GXType.Int64,12,0)
          };
          Object[] prmP004R3;
          // Selects by repository and application only, so one call can return several membership
          // rows.
          prmP004R3 = new Object[] {
          new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV9Application__Id",GXType.Int64,12,0)
          };
          Object[] prmP004R4;
          // Used by P004R4, P004R5 and P004R6, which share the same four-column key. A row read
          // from P004R3 supplies every key value for deleting its properties, restrictions and
          // membership row.
          prmP004R4 = new Object[] {
          new ParDef("UserGUID",GXType.NVarChar,40,0){ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("UserMemAppRoleAppId",GXType.Int64,12,0) ,
          new ParDef("UserMemAppRoleRoleId",GXType.Int64,12,0)
          };
          Object[] prmP004R5;
          prmP004R5 = new Object[] {
          new ParDef("UserGUID",GXType.NVarChar,40,0){ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("UserMemAppRoleAppId",GXType.Int64,12,0) ,
          new ParDef("UserMemAppRoleRoleId",GXType.Int64,12,0)
          };
          Object[] prmP004R6;
          prmP004R6 = new Object[] {
          new ParDef("UserGUID",GXType.NVarChar,40,0){ChkEmpty=true} ,
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("UserMemAppRoleAppId",GXType.Int64,12,0) ,
          new ParDef("UserMemAppRoleRoleId",GXType.Int64,12,0)
          };
          Object[] prmP004R7;
          prmP004R7 = new Object[] {
          new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV9Application__Id",GXType.Int64,12,0)
          };
          Object[] prmP004R8;
          prmP004R8 = new Object[] {
          new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV9Application__Id",GXType.Int64,12,0)
          };
          Object[] prmP004R9;
          prmP004R9 = new Object[] {
          new ParDef("AV14CacheRepository__Id",GXType.Int32,9,0) ,
          new ParDef("AV9Application__Id",GXType.Int64,12,0)
          };
          Object[] prmP004R10;
          // Bound with the three key columns of one AppEnvironment row as returned by P004R9.
          prmP004R10 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Int64,12,0) ,
          new ParDef("AppEnvId",GXType.Int64,12,0)
          };
          Object[] prmP004R11;
          prmP004R11 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Int64,12,0) ,
          new ParDef("AppEnvId",GXType.Int64,12,0)
          };
          // Positional array: moving an entry shifts the index the caller and getResults use. FOR
          // UPDATE ... NOWAIT on the two SELECTs locks the matched rows and fails at once instead
          // of waiting if another session holds them.
          def= new CursorDef[] {
              new CursorDef("P004R2", "UPDATE AppEnvironment SET AppEnvUpdDate=:AppEnvUpdDate, AppEnvUpdUser=:AppEnvUpdUser, AppEnvSrvPgmExt=:AppEnvSrvPgmExt, AppEnvSrvPgmPac=:AppEnvSrvPgmPac, AppEnvSrvVirDir=:AppEnvSrvVirDir, AppEnvSrvPort=:AppEnvSrvPort, AppEnvSrvHost=:AppEnvSrvHost, AppEnvSrvHttps=:AppEnvSrvHttps, AppEnvName=:AppEnvName, AppEnvGUID=:AppEnvGUID  WHERE RepId = :AV14CacheRepository__Id and AppId = :AV10ApplicationBC__Appid and AppEnvId = :AV9Appli_1Environment_1Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R2)
             ,new CursorDef("P004R3", "SELECT UserMemAppRoleRoleId, UserMemAppRoleAppId, RepId, UserGUID FROM UserMemAppRole WHERE RepId = :AV14CacheRepository__Id and UserMemAppRoleAppId = :AV9Application__Id ORDER BY RepId, UserMemAppRoleAppId  FOR UPDATE OF UserMemAppRoleRoleId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R3,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P004R4", "DELETE FROM UserMemAppRoleProp  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemAppRoleAppId = :UserMemAppRoleAppId and UserMemAppRoleRoleId = :UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R4)
             ,new CursorDef("P004R5", "DELETE FROM UserMemAppRoleRest  WHERE UserGUID = :UserGUID and RepId = :RepId and UserMemAppRoleAppId = :UserMemAppRoleAppId and UserMemAppRoleRoleId = :UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R5)
             ,new CursorDef("P004R6", "DELETE FROM UserMemAppRole  WHERE UserGUID = :UserGUID AND RepId = :RepId AND UserMemAppRoleAppId = :UserMemAppRoleAppId AND UserMemAppRoleRoleId = :UserMemAppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R6)
             ,new CursorDef("P004R7", "DELETE FROM OauthGrantUserApp  WHERE RepId = :AV14CacheRepository__Id and AppId = :AV9Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R7)
             ,new CursorDef("P004R8", "DELETE FROM AppAuthReq  WHERE RepId = :AV14CacheRepository__Id and AppId = :AV9Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R8)
             ,new CursorDef("P004R9", "SELECT AppEnvId, AppId, RepId FROM AppEnvironment WHERE RepId = :AV14CacheRepository__Id and AppId = :AV9Application__Id ORDER BY RepId, AppId  FOR UPDATE OF AppEnvId NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R9,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P004R10", "DELETE FROM AppEnvironmentLng  WHERE RepId = :RepId and AppId = :AppId and AppEnvId = :AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R10)
             ,new CursorDef("P004R11", "DELETE FROM AppEnvironment  WHERE RepId = :RepId AND AppId = :AppId AND AppEnvId = :AppEnvId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004R11)
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each single-element array in buf, in SELECT column
    /// order; a cursor without a case here returns nothing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // P004R3 row: role id, application id, repository id and the user GUID, read with
             // length 40 to match its parameter size.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 40);
                return;
             // P004R9 row: environment id, application id and repository id, the key P004R10 and
             // P004R11 take.
             case 7 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

      /// <summary>
      /// Names the data store whose connection these cursors run on.
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
