// Written from its caller: gamloadrepositorycache.cs beside it, which names this helper,
// runs its cursors 0 to 12 (P00CL2 to P00CL14) with the parameters it passes, and reads each row into the buffers it
// lists, in that order. No part holds it; the tables and columns are the GAM schema's (705's reorg), in the style of
// the other cursor helpers of this folder.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// Cursor helper for loading a repository into the cache: the repository row by GUID, its properties, its
   /// authentication types and their properties (one cursor for each place the caller reads them), the anonymous
   /// user's membership and the repository connections. All cursors only read.
   /// </summary>
   public class gamloadrepositorycache__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[13];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         cursors[6] = new ForEachCursor(def[6]);
         cursors[7] = new ForEachCursor(def[7]);
         cursors[8] = new ForEachCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00CL2;
            prmP00CL2 = new Object[] {
            new Object[] {"AV30RepositoryGUID",GXType.Char,40,0}
            };
            Object[] prmP00CL3;
            prmP00CL3 = new Object[] {
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0}
            };
            Object[] prmP00CL4;
            prmP00CL4 = new Object[] {
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0}
            };
            Object[] prmP00CL5;
            prmP00CL5 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL6;
            prmP00CL6 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL7;
            prmP00CL7 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL8;
            prmP00CL8 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL9;
            prmP00CL9 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL10;
            prmP00CL10 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL11;
            prmP00CL11 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL12;
            prmP00CL12 = new Object[] {
            new Object[] {"RepId",GXType.Int32,9,0} ,
            new Object[] {"AV29RepositoryAuth__Name",GXType.Char,60,0} ,
            new Object[] {"AV25RepAutTypePropToken",GXType.Char,40,0}
            };
            Object[] prmP00CL13;
            prmP00CL13 = new Object[] {
            new Object[] {"AV12CacheRepository__Anonymoususerguid",GXType.Char,40,0} ,
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0}
            };
            Object[] prmP00CL14;
            prmP00CL14 = new Object[] {
            new Object[] {"AV12CacheRepository__Id",GXType.Int32,9,0}
            };
            def = new CursorDef[] {
                new CursorDef("P00CL2", "SELECT RepGUID, RepVer, RepUpg, RepId, RepNameSpace, RepDefAutTypeName, RepUserIdentification, RepUserTimeToUnblock, RepUserEmailUnique, RepAllowOauthAccess, RepGenAud, RepGenSesSta, RepUserActType, RepUserActTimeOut, RepUserRemMeType, RepUserRemMeTimeOut, RepUserRecPwdKeyTimeOut, RepUserChrMinLog, RepUserAttLogLockUser, RepUserAttLogLockSession, RepUserSessionCacheTimeout, RepCanRegUser, RepGiveAnoSes, RepKeepSesOnlyOriIP, RepAnoUserGUID, RepDefRoleId, RepDefSecPolId, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto FROM gam.Repository WHERE RepGUID = ? ORDER BY RepGUID  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL2,1, 0,false, true )
               ,new CursorDef("P00CL3", "SELECT RepId, RepPropToken, RepPropId, RepPropVal FROM gam.RepositoryProp WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL3,100, 0,false, false )
               ,new CursorDef("P00CL4", "SELECT RepId, AutTypeIsEna, AutTypeType, AutTypeFunc, AutTypeName, AutTypeDsc FROM gam.AuthenticationType WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL4,100, 0,false, false )
               ,new CursorDef("P00CL5", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL5,100, 0,false, false )
               ,new CursorDef("P00CL6", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL6,100, 0,false, false )
               ,new CursorDef("P00CL7", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL7,100, 0,false, false )
               ,new CursorDef("P00CL8", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL8,100, 0,false, false )
               ,new CursorDef("P00CL9", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL9,100, 0,false, false )
               ,new CursorDef("P00CL10", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL10,100, 0,false, false )
               ,new CursorDef("P00CL11", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL11,100, 0,false, false )
               ,new CursorDef("P00CL12", "SELECT RepId, AutTypePropToken, AutTypeName, AutTypePropId, AutTypePropValue FROM gam.AuthenticationTypeProp WHERE (RepId = ? and AutTypeName = ?) AND (AutTypePropToken = ?) ORDER BY RepId, AutTypeName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL12,100, 0,false, false )
               ,new CursorDef("P00CL13", "SELECT UserGUID, RepId FROM gam.UserRepository WHERE UserGUID = ? and RepId = ? ORDER BY UserGUID, RepId FETCH FIRST 1 ROWS ONLY  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL13,1, 0,false, true )
               ,new CursorDef("P00CL14", "SELECT RepId, RepConName, RepConUser, RepConKey, RepConPwd, RepConLng, RepConSrvSpecify, RepConChaExpire, RepConChaDate, RepConChaSrv, RepConCha FROM gam.RepositoryConnection WHERE RepId = ? ORDER BY RepId  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this,prmP00CL14,100, 0,false, false )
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
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 60);
                  ((string[]) buf[5])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 6);
                  ((short[]) buf[8])[0] = rslt.getShort(8);
                  ((bool[]) buf[9])[0] = rslt.getBool(9);
                  ((bool[]) buf[10])[0] = rslt.getBool(10);
                  ((string[]) buf[11])[0] = rslt.getString(11, 20);
                  ((string[]) buf[12])[0] = rslt.getString(12, 20);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((short[]) buf[14])[0] = rslt.getShort(14);
                  ((string[]) buf[15])[0] = rslt.getString(15, 6);
                  ((short[]) buf[16])[0] = rslt.getShort(16);
                  ((short[]) buf[17])[0] = rslt.getShort(17);
                  ((short[]) buf[18])[0] = rslt.getShort(18);
                  ((short[]) buf[19])[0] = rslt.getShort(19);
                  ((short[]) buf[20])[0] = rslt.getShort(20);
                  ((short[]) buf[21])[0] = rslt.getShort(21);
                  ((bool[]) buf[22])[0] = rslt.getBool(22);
                  ((bool[]) buf[23])[0] = rslt.getBool(23);
                  ((bool[]) buf[24])[0] = rslt.getBool(24);
                  ((string[]) buf[25])[0] = rslt.getString(25, 40);
                  ((bool[]) buf[26])[0] = rslt.wasNull(25);
                  ((long[]) buf[27])[0] = rslt.getLong(26);
                  ((bool[]) buf[28])[0] = rslt.wasNull(26);
                  ((int[]) buf[29])[0] = rslt.getInt(27);
                  ((bool[]) buf[30])[0] = rslt.wasNull(27);
                  ((bool[]) buf[31])[0] = rslt.getBool(28);
                  ((bool[]) buf[32])[0] = rslt.getBool(29);
                  ((bool[]) buf[33])[0] = rslt.getBool(30);
                  ((bool[]) buf[34])[0] = rslt.getBool(31);
                  ((bool[]) buf[35])[0] = rslt.getBool(32);
                  ((bool[]) buf[36])[0] = rslt.getBool(33);
                  ((bool[]) buf[37])[0] = rslt.getBool(34);
                  ((bool[]) buf[38])[0] = rslt.getBool(35);
                  ((bool[]) buf[39])[0] = rslt.getBool(36);
                  ((bool[]) buf[40])[0] = rslt.getBool(37);
                  ((bool[]) buf[41])[0] = rslt.getBool(38);
                  ((bool[]) buf[42])[0] = rslt.getBool(39);
                  ((bool[]) buf[43])[0] = rslt.getBool(40);
                  ((bool[]) buf[44])[0] = rslt.getBool(41);
                  ((bool[]) buf[45])[0] = rslt.getBool(42);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((string[]) buf[3])[0] = rslt.getString(4, 30);
                  ((string[]) buf[4])[0] = rslt.getString(5, 60);
                  ((string[]) buf[5])[0] = rslt.getString(6, 120);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 60);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 120);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  ((string[]) buf[3])[0] = rslt.getString(4, 32);
                  ((string[]) buf[4])[0] = rslt.getString(5, 254);
                  ((string[]) buf[5])[0] = rslt.getString(6, 3);
                  ((bool[]) buf[6])[0] = rslt.getBool(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  ((string[]) buf[10])[0] = rslt.getString(10, 60);
                  ((bool[]) buf[11])[0] = rslt.wasNull(10);
                  ((string[]) buf[12])[0] = rslt.getString(11, 254);
                  ((bool[]) buf[13])[0] = rslt.wasNull(11);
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
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  return;
               case 11 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

      public String getDataStoreName( )
      {
         return "GAM" ;
      }

   }

}
