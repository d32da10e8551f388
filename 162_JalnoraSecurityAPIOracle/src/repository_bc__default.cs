// Written from its caller: repository_bc.cs beside it (written from SdtRepository and 182's repositorybc, as no part holds
// it), which runs cursors 0 to 9 with the values it passes, in the order of each statement's markers, and reads cursors 0,
// 4 and 5 into the buffers it lists. The tables and columns, with their types and lengths, are those of 705's
// reorganization (Repository, RepositoryLng, RepositoryProp); the statements in the form of role_bc__default.
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace Jalnora.Security.API.Oracle
{
   /// <summary>
   /// The cursors of a repository's business component: the repository by its key, its insert, update and delete, and
   /// its translations and properties read, inserted and deleted.
   /// </summary>
   public class repository_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00RP1;
            prmP00RP1 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            } ;
            Object[] prmP00RP2;
            prmP00RP2 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RepVer",GXType.NChar,60,0}
            ,new Object[] {"RepUpg",GXType.NChar,60,0}
            ,new Object[] {"RepDefAutTypeName",GXType.NChar,60,0}
            ,new Object[] {"RepUserActType",GXType.NChar,1,0}
            ,new Object[] {"RepUserActTimeOut",GXType.Int16,4,0}
            ,new Object[] {"RepDefSecPolId",GXType.Int32,9,0}
            ,new Object[] {"RepGenAud",GXType.NChar,20,0}
            ,new Object[] {"RepUserRemMeTimeOut",GXType.Int16,4,0}
            ,new Object[] {"RepGenSesSta",GXType.NChar,20,0}
            ,new Object[] {"RepUserChrMinLog",GXType.Int16,2,0}
            ,new Object[] {"RepGUID",GXType.NChar,40,0}
            ,new Object[] {"RepCanRegUser",GXType.Byte,1,0}
            ,new Object[] {"RepUserRemMeType",GXType.NChar,6,0}
            ,new Object[] {"RepGiveAnoSes",GXType.Byte,1,0}
            ,new Object[] {"RepAnoUserGUID",GXType.NChar,40,0}
            ,new Object[] {"RepDefRoleId",GXType.Int64,12,0}
            ,new Object[] {"RepCreDate",GXType.DateTime,10,5}
            ,new Object[] {"RepCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RepUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepNameSpace",GXType.NChar,60,0}
            ,new Object[] {"RepUserRecPwdKeyTimeOut",GXType.Int16,4,0}
            ,new Object[] {"RepUserReqPwd",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqEmail",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqFirstName",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqLastName",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqBir",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqGen",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqPhone",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqAddress",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqCity",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqState",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqCountry",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqPostCode",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqLng",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqTimeZone",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqPhoto",GXType.Byte,1,0}
            ,new Object[] {"RepUserAttLogLockUser",GXType.Int16,2,0}
            ,new Object[] {"RepUserAttLogLockSession",GXType.Int16,2,0}
            ,new Object[] {"RepDsc",GXType.NChar,254,0}
            ,new Object[] {"RepUserEmailSecAdm",GXType.NChar,254,0}
            ,new Object[] {"RepUserTimeToUnblock",GXType.Int16,4,0}
            ,new Object[] {"RepName",GXType.NChar,60,0}
            ,new Object[] {"RepUserEmailUnique",GXType.Byte,1,0}
            ,new Object[] {"RepAllowOauthAccess",GXType.Byte,1,0}
            ,new Object[] {"RepUserIdentification",GXType.NChar,6,0}
            ,new Object[] {"RepKeepSesOnlyOriIP",GXType.Byte,1,0}
            ,new Object[] {"RepUserSessionCacheTimeout",GXType.Int16,4,0}
            ,new Object[] {"RepAnoUserSDRoleId",GXType.Int64,12,0}
            } ;
            Object[] prmP00RP3;
            prmP00RP3 = new Object[] {
new Object[] {"RepVer",GXType.NChar,60,0}
            ,new Object[] {"RepUpg",GXType.NChar,60,0}
            ,new Object[] {"RepDefAutTypeName",GXType.NChar,60,0}
            ,new Object[] {"RepUserActType",GXType.NChar,1,0}
            ,new Object[] {"RepUserActTimeOut",GXType.Int16,4,0}
            ,new Object[] {"RepDefSecPolId",GXType.Int32,9,0}
            ,new Object[] {"RepGenAud",GXType.NChar,20,0}
            ,new Object[] {"RepUserRemMeTimeOut",GXType.Int16,4,0}
            ,new Object[] {"RepGenSesSta",GXType.NChar,20,0}
            ,new Object[] {"RepUserChrMinLog",GXType.Int16,2,0}
            ,new Object[] {"RepGUID",GXType.NChar,40,0}
            ,new Object[] {"RepCanRegUser",GXType.Byte,1,0}
            ,new Object[] {"RepUserRemMeType",GXType.NChar,6,0}
            ,new Object[] {"RepGiveAnoSes",GXType.Byte,1,0}
            ,new Object[] {"RepAnoUserGUID",GXType.NChar,40,0}
            ,new Object[] {"RepDefRoleId",GXType.Int64,12,0}
            ,new Object[] {"RepCreDate",GXType.DateTime,10,5}
            ,new Object[] {"RepCreUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepUpdDate",GXType.DateTime,10,5}
            ,new Object[] {"RepUpdUser",GXType.NVarChar,250,0}
            ,new Object[] {"RepNameSpace",GXType.NChar,60,0}
            ,new Object[] {"RepUserRecPwdKeyTimeOut",GXType.Int16,4,0}
            ,new Object[] {"RepUserReqPwd",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqEmail",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqFirstName",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqLastName",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqBir",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqGen",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqPhone",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqAddress",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqCity",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqState",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqCountry",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqPostCode",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqLng",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqTimeZone",GXType.Byte,1,0}
            ,new Object[] {"RepUserReqPhoto",GXType.Byte,1,0}
            ,new Object[] {"RepUserAttLogLockUser",GXType.Int16,2,0}
            ,new Object[] {"RepUserAttLogLockSession",GXType.Int16,2,0}
            ,new Object[] {"RepDsc",GXType.NChar,254,0}
            ,new Object[] {"RepUserEmailSecAdm",GXType.NChar,254,0}
            ,new Object[] {"RepUserTimeToUnblock",GXType.Int16,4,0}
            ,new Object[] {"RepName",GXType.NChar,60,0}
            ,new Object[] {"RepUserEmailUnique",GXType.Byte,1,0}
            ,new Object[] {"RepAllowOauthAccess",GXType.Byte,1,0}
            ,new Object[] {"RepUserIdentification",GXType.NChar,6,0}
            ,new Object[] {"RepKeepSesOnlyOriIP",GXType.Byte,1,0}
            ,new Object[] {"RepUserSessionCacheTimeout",GXType.Int16,4,0}
            ,new Object[] {"RepAnoUserSDRoleId",GXType.Int64,12,0}
            ,new Object[] {"RepId",GXType.Int32,9,0}
            } ;
            Object[] prmP00RP7;
            prmP00RP7 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RepLngId",GXType.NChar,15,0}
            ,new Object[] {"RepNameLng",GXType.NChar,254,0}
            ,new Object[] {"RepDscLng",GXType.NChar,254,0}
            } ;
            Object[] prmP00RP8;
            prmP00RP8 = new Object[] {
new Object[] {"RepId",GXType.Int32,9,0}
            ,new Object[] {"RepPropId",GXType.NChar,60,0}
            ,new Object[] {"RepPropToken",GXType.NChar,40,0}
            ,new Object[] {"RepPropVal",GXType.NVarChar,2000,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P00RP1", "SELECT RepVer, RepUpg, RepDefAutTypeName, RepUserActType, RepUserActTimeOut, RepDefSecPolId, RepGenAud, RepUserRemMeTimeOut, RepGenSesSta, RepUserChrMinLog, RepGUID, RepCanRegUser, RepUserRemMeType, RepGiveAnoSes, RepAnoUserGUID, RepDefRoleId, RepCreDate, RepCreUser, RepUpdDate, RepUpdUser, RepNameSpace, RepUserRecPwdKeyTimeOut, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepUserAttLogLockUser, RepUserAttLogLockSession, RepDsc, RepUserEmailSecAdm, RepUserTimeToUnblock, RepName, RepUserEmailUnique, RepAllowOauthAccess, RepUserIdentification, RepKeepSesOnlyOriIP, RepUserSessionCacheTimeout, RepAnoUserSDRoleId FROM gam.Repository WHERE RepId = ?",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RP1,1,0,false,true )
               ,new CursorDef("P00RP2", "INSERT INTO gam.Repository(RepId, RepVer, RepUpg, RepDefAutTypeName, RepUserActType, RepUserActTimeOut, RepDefSecPolId, RepGenAud, RepUserRemMeTimeOut, RepGenSesSta, RepUserChrMinLog, RepGUID, RepCanRegUser, RepUserRemMeType, RepGiveAnoSes, RepAnoUserGUID, RepDefRoleId, RepCreDate, RepCreUser, RepUpdDate, RepUpdUser, RepNameSpace, RepUserRecPwdKeyTimeOut, RepUserReqPwd, RepUserReqEmail, RepUserReqFirstName, RepUserReqLastName, RepUserReqBir, RepUserReqGen, RepUserReqPhone, RepUserReqAddress, RepUserReqCity, RepUserReqState, RepUserReqCountry, RepUserReqPostCode, RepUserReqLng, RepUserReqTimeZone, RepUserReqPhoto, RepUserAttLogLockUser, RepUserAttLogLockSession, RepDsc, RepUserEmailSecAdm, RepUserTimeToUnblock, RepName, RepUserEmailUnique, RepAllowOauthAccess, RepUserIdentification, RepKeepSesOnlyOriIP, RepUserSessionCacheTimeout, RepAnoUserSDRoleId) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RP2)
               ,new CursorDef("P00RP3", "UPDATE gam.Repository SET RepVer=?, RepUpg=?, RepDefAutTypeName=?, RepUserActType=?, RepUserActTimeOut=?, RepDefSecPolId=?, RepGenAud=?, RepUserRemMeTimeOut=?, RepGenSesSta=?, RepUserChrMinLog=?, RepGUID=?, RepCanRegUser=?, RepUserRemMeType=?, RepGiveAnoSes=?, RepAnoUserGUID=?, RepDefRoleId=?, RepCreDate=?, RepCreUser=?, RepUpdDate=?, RepUpdUser=?, RepNameSpace=?, RepUserRecPwdKeyTimeOut=?, RepUserReqPwd=?, RepUserReqEmail=?, RepUserReqFirstName=?, RepUserReqLastName=?, RepUserReqBir=?, RepUserReqGen=?, RepUserReqPhone=?, RepUserReqAddress=?, RepUserReqCity=?, RepUserReqState=?, RepUserReqCountry=?, RepUserReqPostCode=?, RepUserReqLng=?, RepUserReqTimeZone=?, RepUserReqPhoto=?, RepUserAttLogLockUser=?, RepUserAttLogLockSession=?, RepDsc=?, RepUserEmailSecAdm=?, RepUserTimeToUnblock=?, RepName=?, RepUserEmailUnique=?, RepAllowOauthAccess=?, RepUserIdentification=?, RepKeepSesOnlyOriIP=?, RepUserSessionCacheTimeout=?, RepAnoUserSDRoleId=?  WHERE RepId = ?", GxErrorMask.GX_NOMASK,prmP00RP3)
               ,new CursorDef("P00RP4", "DELETE FROM gam.Repository WHERE RepId = ?", GxErrorMask.GX_NOMASK,prmP00RP1)
               ,new CursorDef("P00RP5", "SELECT RepLngId, RepNameLng, RepDscLng FROM gam.RepositoryLng WHERE RepId = ? ORDER BY RepLngId",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RP1,100,0,false,false )
               ,new CursorDef("P00RP6", "SELECT RepPropId, RepPropToken, RepPropVal FROM gam.RepositoryProp WHERE RepId = ? ORDER BY RepPropId, RepPropToken",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00RP1,100,0,false,false )
               ,new CursorDef("P00RP7", "INSERT INTO gam.RepositoryLng(RepId, RepLngId, RepNameLng, RepDscLng) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RP7)
               ,new CursorDef("P00RP8", "INSERT INTO gam.RepositoryProp(RepId, RepPropId, RepPropToken, RepPropVal) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00RP8)
               ,new CursorDef("P00RP9", "DELETE FROM gam.RepositoryLng WHERE RepId = ?", GxErrorMask.GX_NOMASK,prmP00RP1)
               ,new CursorDef("P00RP10", "DELETE FROM gam.RepositoryProp WHERE RepId = ?", GxErrorMask.GX_NOMASK,prmP00RP1)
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
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((string[]) buf[2])[0] = rslt.getString(3, 60);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 20);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 20);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 40);
                  ((bool[]) buf[11])[0] = rslt.getBool(12);
                  ((string[]) buf[12])[0] = rslt.getString(13, 6);
                  ((bool[]) buf[13])[0] = rslt.getBool(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 40);
                  ((long[]) buf[15])[0] = rslt.getLong(16);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(19);
                  ((string[]) buf[19])[0] = rslt.getVarchar(20);
                  ((string[]) buf[20])[0] = rslt.getString(21, 60);
                  ((short[]) buf[21])[0] = rslt.getShort(22);
                  ((bool[]) buf[22])[0] = rslt.getBool(23);
                  ((bool[]) buf[23])[0] = rslt.getBool(24);
                  ((bool[]) buf[24])[0] = rslt.getBool(25);
                  ((bool[]) buf[25])[0] = rslt.getBool(26);
                  ((bool[]) buf[26])[0] = rslt.getBool(27);
                  ((bool[]) buf[27])[0] = rslt.getBool(28);
                  ((bool[]) buf[28])[0] = rslt.getBool(29);
                  ((bool[]) buf[29])[0] = rslt.getBool(30);
                  ((bool[]) buf[30])[0] = rslt.getBool(31);
                  ((bool[]) buf[31])[0] = rslt.getBool(32);
                  ((bool[]) buf[32])[0] = rslt.getBool(33);
                  ((bool[]) buf[33])[0] = rslt.getBool(34);
                  ((bool[]) buf[34])[0] = rslt.getBool(35);
                  ((bool[]) buf[35])[0] = rslt.getBool(36);
                  ((bool[]) buf[36])[0] = rslt.getBool(37);
                  ((short[]) buf[37])[0] = rslt.getShort(38);
                  ((short[]) buf[38])[0] = rslt.getShort(39);
                  ((string[]) buf[39])[0] = rslt.getString(40, 254);
                  ((string[]) buf[40])[0] = rslt.getString(41, 254);
                  ((short[]) buf[41])[0] = rslt.getShort(42);
                  ((string[]) buf[42])[0] = rslt.getString(43, 60);
                  ((bool[]) buf[43])[0] = rslt.getBool(44);
                  ((bool[]) buf[44])[0] = rslt.getBool(45);
                  ((string[]) buf[45])[0] = rslt.getString(46, 6);
                  ((bool[]) buf[46])[0] = rslt.getBool(47);
                  ((short[]) buf[47])[0] = rslt.getShort(48);
                  ((long[]) buf[48])[0] = rslt.getLong(49);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getString(2, 254);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 60);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
         }
      }

      /// <summary>
      /// Every cursor takes its values in the order of its statement's markers; a flag goes to its DECIMAL(1) column as
      /// 1 or 0.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            if ( parms[i] is DateTime )
            {
               stmt.SetParameterDatetime(i+1, (DateTime)parms[i]);
            }
            else if ( parms[i] is bool )
            {
               stmt.SetParameter(i+1, (short)((bool)parms[i] ? 1 : 0));
            }
            else
            {
               stmt.SetParameter(i+1, parms[i]);
            }
         }
      }

   }

}
