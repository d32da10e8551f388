// Written from its caller: usergrantclientapplicationbyid.cs beside it, which names this helper, runs its cursors 0 to 5
// (P00A52 to P00A57; cursor 4 is not run) with the parameters it passes and reads each row into the buffers it lists, in
// that order. No part holds it; the tables and columns are the GAM schema's (705's reorg: Application,
// OauthGrantUserApp), the statements in the style of the other cursor helpers of this folder.
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The cursors of granting a user a client application: the client by its id, the user's grants for the application
   /// (read, then each one read for update and its status written back), and the insert of a new grant.
   /// </summary>
   public class usergrantclientapplicationbyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00A52;
            prmP00A52 = new Object[] {
            new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV13ApplicationClientId",GXType.NChar,40,0}
            } ;
            Object[] prmP00A53;
            prmP00A53 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"OGUserAppCode",GXType.VarChar,120,0}
            } ;
            Object[] prmP00A54;
            prmP00A54 = new Object[] {
            new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV22User__Guid",GXType.NChar,40,0} ,
            new Object[] {"AV11AppId",GXType.Int64,12,0} ,
            new Object[] {"AV16CacheRepository__Id",GXType.Int32,9,0} ,
            new Object[] {"AV22User__Guid",GXType.NChar,40,0} ,
            new Object[] {"AV11AppId",GXType.Int64,12,0}
            } ;
            Object[] prmP00A55;
            prmP00A55 = new Object[] {
            new Object[] {"OGUserAppStatus",GXType.Char,1,0} ,
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"OGUserAppCode",GXType.VarChar,120,0}
            } ;
            Object[] prmP00A56;
            prmP00A56 = new Object[] {
            } ;
            Object[] prmP00A57;
            prmP00A57 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"OGUserAppCode",GXType.VarChar,120,0} ,
            new Object[] {"AppId",GXType.Int64,12,0} ,
            new Object[] {"UserGUID",GXType.NChar,40,0} ,
            new Object[] {"OGUserAppSesToken",GXType.VarChar,120,0} ,
            new Object[] {"OGUserAppRefreshToken",GXType.VarChar,40,0} ,
            new Object[] {"OGUserAppGrantDate",GXType.DateTime,10,5} ,
            new Object[] {"OGUserAppRevokedDate",GXType.DateTime,10,5} ,
            new Object[] {"OGUserAppCreDate",GXType.DateTime,10,5} ,
            new Object[] {"OGUserAppCreUser",GXType.VarChar,250,60} ,
            new Object[] {"OGUserAppUpdDate",GXType.DateTime,10,5} ,
            new Object[] {"OGUserAppUpdUser",GXType.VarChar,250,60} ,
            new Object[] {"AppPrmGUID",GXType.NChar,40,0} ,
            new Object[] {"OGUserAppExpire",GXType.DateTime,10,5} ,
            new Object[] {"OGUserAppStatus",GXType.Char,1,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00A52", "SELECT AppCliId, AppType, RepId, AppCliRevoked, AppId, AppCliDefPrmGUID, AppAccessReqPrm FROM gam.Application WHERE (RepId = ? and AppCliId = ?) AND (AppType = 2) ORDER BY RepId, AppCliId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A52,1,0,false,true )
               ,new CursorDef("P00A53", "SELECT OGUserAppStatus, AppId, UserGUID, RepId, OGUserAppExpire, OGUserAppRevokedDate, OGUserAppCode FROM gam.OauthGrantUserApp WHERE RepId = ? AND OGUserAppCode = ?  FOR UPDATE OF OGUserAppStatus",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A53,1,0,true,true )
               ,new CursorDef("P00A54", "SELECT OGUserAppCode, RepId, UserGUID, AppId, OGUserAppStatus FROM gam.OauthGrantUserApp WHERE (RepId = ?) AND ((RepId = ?) AND (UserGUID = ?) AND (AppId = ?)) ORDER BY RepId, OGUserAppCode  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00A54,100,0,false,false )
               ,new CursorDef("P00A55", "UPDATE gam.OauthGrantUserApp SET OGUserAppStatus=?  WHERE RepId = ? AND OGUserAppCode = ?", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A55)
               ,new CursorDef("P00A56", "", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00A56)
               ,new CursorDef("P00A57", "INSERT INTO gam.OauthGrantUserApp(RepId, OGUserAppCode, AppId, UserGUID, OGUserAppSesToken, OGUserAppRefreshToken, OGUserAppGrantDate, OGUserAppRevokedDate, OGUserAppCreDate, OGUserAppCreUser, OGUserAppUpdDate, OGUserAppUpdUser, AppPrmGUID, OGUserAppExpire, OGUserAppStatus) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00A57)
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 40);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((bool[]) buf[9])[0] = rslt.getBool(7);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[3]);
                  stmt.SetParameter(3, (string)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 5 :
                  // The nullable columns come as { null flag, value } pairs.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(7, (DateTime)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 8 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(8, (DateTime)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 9 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(9, (DateTime)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 10 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(10, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 11 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(11, (DateTime)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 12 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[19]);
                  }
                  stmt.SetParameter(13, (string)parms[20]);
                  if ( (bool)parms[21] )
                  {
                     stmt.setNull( 14 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameterDatetime(14, (DateTime)parms[22]);
                  }
                  stmt.SetParameter(15, (string)parms[23]);
                  return;
         }
      }

      public string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
