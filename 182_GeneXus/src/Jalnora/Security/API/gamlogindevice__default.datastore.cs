/*
 * Defines the SQL text and parameter lists for the six statements the login procedure runs on the
 * default data store, and copies each fetched row into that procedure's buffers. getCursors builds
 * the definitions once into a static array and wraps indexes 0 to 3 as read cursors and 4 and 5 as
 * updates. The index given to pr_default.execute therefore picks both the statement and the
 * getResults case that reads it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   public class gamlogindevice__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the definitions only on first use; later calls reuse the array.
       if ( def == null )
       {
          Object[] prmP00C02;
          // Each entry gives a parameter name, its SQL type and its size, in the order the
          // procedure passes the values to execute.
          prmP00C02 = new Object[] {
          new Object[] {"@AV15CacheRepository__Id",SqlDbType.Int,9,0} ,
          new Object[] {"@AV44ApplicationClientId",SqlDbType.VarChar,40,0}
          } ;
          Object[] prmP00C03;
          prmP00C03 = new Object[] {
          new Object[] {"@AV15CacheRepository__Id",SqlDbType.Int,9,0}
          } ;
          Object[] prmP00C04;
          prmP00C04 = new Object[] {
          new Object[] {"@UserGUID",SqlDbType.Char,40,0}
          } ;
          Object[] prmP00C05;
          prmP00C05 = new Object[] {
          new Object[] {"@AV15CacheRepository__Namespace",SqlDbType.Char,30,0} ,
          new Object[] {"@AV28UserAutTypeName",SqlDbType.VarChar,20,0} ,
          new Object[] {"@AV33UserName",SqlDbType.Char,100,0} ,
          new Object[] {"@AV15CacheRepository__Namespace",SqlDbType.Char,30,0} ,
          new Object[] {"@AV28UserAutTypeName",SqlDbType.VarChar,20,0} ,
          new Object[] {"@AV33UserName",SqlDbType.Char,100,0}
          } ;
          Object[] prmP00C06;
          prmP00C06 = new Object[] {
          new Object[] {"@UserIsBlk",SqlDbType.Bit,4,0} ,
          new Object[] {"@UserGUID",SqlDbType.Char,40,0}
          } ;
          Object[] prmP00C07;
          prmP00C07 = new Object[] {
          new Object[] {"@UserIsBlk",SqlDbType.Bit,4,0} ,
          new Object[] {"@UserGUID",SqlDbType.Char,40,0}
          } ;
          // P00C04 selects a single row with UPDLOCK so that the following UPDATE through P00C06
          // or P00C07 acts on a locked user row. P00C05 matches UserExtId, which holds the device
          // user name.
          def= new CursorDef[] {
              new CursorDef("P00C02", "SELECT AppIsBaseApplication, AppCliId, RepId, AppCliRevoked, AppCliSecret, AppCliAccessUniqueByUser, AppId, AppCliAutoRegAnomymousUser FROM GAMApplicationClient WHERE RepId = @AV15CacheRepository__Id AND AppCliId = @AV44ApplicationClientId ORDER BY RepId, AppCliId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C02,8, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00C03", "SELECT AutTypeType, RepId, AutTypeName FROM GAMAuthenticationType WHERE RepId = @AV15CacheRepository__Id ORDER BY RepId, AutTypeName ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C03,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00C04", "SELECT TOP 1 UserIsDlt, UserName, UserAutTypeName, UserNameSpace, UserIsDevice, UserIsBlk, UserBlkLastDate, UserPwdEncryption, UserGUID, UserPwd FROM [User] WITH (UPDLOCK) WHERE UserGUID = @UserGUID ORDER BY UserGUID  OPTION (FAST 1) ",true, GxErrorMask.GX_NOMASK, false, this,prmP00C04,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00C05", "SELECT UserGUID, UserNameSpace, UserAutTypeName, UserName, UserIsDlt FROM [User] WHERE (UserNameSpace = @AV15CacheRepository__Namespace and UserAutTypeName = @AV28UserAutTypeName and UserExtId = @AV33UserName) ORDER BY UserNameSpace, UserAutTypeName, UserExtId DESC , UserGUID DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00C05,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00C06", "UPDATE [User] SET UserIsBlk=@UserIsBlk  WHERE UserGUID = @UserGUID", GxErrorMask.GX_NOMASK,prmP00C06)
             ,new CursorDef("P00C07", "UPDATE [User] SET UserIsBlk=@UserIsBlk  WHERE UserGUID = @UserGUID", GxErrorMask.GX_NOMASK,prmP00C07)
          };
       }
    }

    /// <summary>
    /// Writes each column of the current row into slot 0 of the buffer array at the matching buf
    /// index. Every wasNull call records the null state of the column read just before it, taking a
    /// buf slot of its own; this is why cursor 0 reads 8 columns into 11 buffers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull();
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                ((bool[]) buf[5])[0] = rslt.wasNull();
                ((String[]) buf[6])[0] = rslt.getVarchar(5);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((bool[]) buf[8])[0] = rslt.getBool(6);
                ((long[]) buf[9])[0] = rslt.getLong(7);
                ((bool[]) buf[10])[0] = rslt.getBool(8);
                return;
             case 1 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             // The user row of P00C04: the null flags at buf 7 and buf 9 follow the block date and
             // the encryption name read just before them.
             case 2 :
                ((bool[]) buf[0])[0] = rslt.getBool(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                ((bool[]) buf[5])[0] = rslt.getBool(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                ((String[]) buf[8])[0] = rslt.getVarchar(8);
                ((bool[]) buf[9])[0] = rslt.wasNull();
                ((String[]) buf[10])[0] = rslt.getString(9, 40);
                ((String[]) buf[11])[0] = rslt.getVarchar(10);
                return;
             // getString reads the GUID, namespace and user name as fixed-length values of 40, 30
             // and 100, the same sizes as the Char parameters in prmP00C05.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 40);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 100);
                ((bool[]) buf[4])[0] = rslt.getBool(5);
                return;
       }
    }

 }

}
