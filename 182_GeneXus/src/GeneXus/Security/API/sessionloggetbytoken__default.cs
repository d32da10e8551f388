/*
 * Defines four SELECT queries against the GAM data store and the mapping of their rows into
 * buffers. The first fetches a session by token with its repository name and user, the second and
 * third fetch SessionLogAtt and SessionLog rows for a repository id and token, and the fourth
 * fetches one repository property. getCursors builds the shared definitions on first use and wraps
 * each in a ForEachCursor in order 0 to 3. getResults copies the current row of the cursor with a
 * given index into buffer arrays, so the order in def, the case numbers in getResults and the
 * buffer layouts must stay aligned.
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using System;

namespace GeneXus.Security.API {
   /// <summary>
   /// Implements IDataStoreHelper so the data layer can obtain these cursors and read their rows;
   /// apart from the static definitions, it declares no state of its own.
   /// </summary>
   public class sessionloggetbytoken__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new ForEachCursor objects, but they share the CursorDef entries in the
      /// static def array; position i here is the cursor number later passed to getResults.
      /// </summary>
      public ICursor [] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then reused by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null check makes the build happen only on the first call; later calls keep the
       // existing array.
       if ( def == null )
       {
            Object[] prmP00TL2;
            // The token is declared NChar of length 120, the same length used when SesToken is
            // read back as column 4 in getResults; ChkEmpty is set on it.
            prmP00TL2 = new Object[] {
            new ParDef("AV17Token",GXType.NChar,120,0){ChkEmpty=true}
            };
            Object[] prmP00TL3;
            // Cursors 1 and 2 bind the repository id, declared Int32 with 9 digits, then the token
            // as Char of length 120, in the same order as their placeholders appear in the SQL.
            prmP00TL3 = new Object[] {
            new ParDef("AV19RepId",GXType.Int32,9,0) ,
            new ParDef("AV16SessionLog__Token",GXType.Char,120,0){ChkEmpty=true}
            };
            Object[] prmP00TL4;
            prmP00TL4 = new Object[] {
            new ParDef("AV19RepId",GXType.Int32,9,0) ,
            new ParDef("AV16SessionLog__Token",GXType.Char,120,0){ChkEmpty=true}
            };
            Object[] prmP00TL5;
            // Only the repository id is bound here; the property id and the token '*' are literals
            // in the SQL of P00TL5.
            prmP00TL5 = new Object[] {
            new ParDef("AV19RepId",GXType.Int32,9,0)
            };
            // Array positions fix the cursor numbers: P00TL2 is 0, P00TL3 is 1, P00TL4 is 2 and
            // P00TL5 is 3. P00TL2 inner-joins Repository, so a session whose RepId has no
            // repository row is not returned, and left-joins User, so the user columns can come
            // back null. P00TL5 filters on the literal property id
            // AuthenticationMasterRepositoryId with token '*'.
            def= new CursorDef[] {
                new CursorDef("P00TL2", "SELECT T1.SesJson, T1.SesExtToken3, T1.SesSharedData, T1.SesToken, T1.RepId, T1.UserGUID, T3.UserExtId, T3.UserEMail, T3.UserFirstName, T3.UserLastName, T3.UserBirthday, T3.UserGender, T3.UserURLImage, T3.UserURLProf, T3.UserPhone, T3.UserAddress, T3.UserAddress2, T3.UserCity, T3.UserState, T3.CountryId, T3.UserPostCode, T3.UserLngId, T3.UserTimeZone, T3.UserNotRcvInf, T3.UserIsBlk, T3.UserBlkLastDate, T3.UserIsAct, T3.UserActDate, T3.UserNotChgPwd, T3.UserChgPwdNexLog, T3.UserPwdNevExp, T3.UserDateLastChgPwd, T3.UserDateLastAuth, T3.UserIsDlt, T3.UserIsDevice, T3.UserCreDate, T3.UserCreUser, T3.UserUpdDate, T3.UserUpdUser, T1.SesType, T2.RepName, T1.SesDate, T1.SesSts, T1.SesURL, T1.SesIPAdd, T1.SesDeviceId, T1.BrwId, T1.OpeSysId, T1.SesLogAtt, T1.SesLogDate, T1.SesTimeOut, T1.SesLogin, T1.SesAutTypeName, T1.SesExtToken, T1.SesExtToken2, T1.SesExtTokenExpires, T1.SesExtTokenRefresh, T1.SesIdToken, T1.SesRefreshToken, T1.SesAppId, T1.SesOauthScope, T1.SesAppTokenExp, T1.SesOauthTokenMaxRenew, T1.SesOauthTokenExpires, T1.SesEndDate, T1.SesEndedByOtherLogin, T1.SesLastAcc, T1.SesLastURL, T3.UserName, T3.UserAutTypeName, T3.UserNameSpace FROM ((\"Session\" T1 INNER JOIN Repository T2 ON T2.RepId = T1.RepId) LEFT JOIN \"User\" T3 ON T3.UserGUID = T1.UserGUID) WHERE T1.SesToken = :AV17Token ORDER BY T1.SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TL2,100, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00TL3", "SELECT SesToken, RepId, SesAttUserLog, SesAttQtyLog FROM SessionLogAtt WHERE RepId = :AV19RepId and SesToken = :AV16SessionLog__Token ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TL3,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00TL4", "SELECT SesLogDetail, SesToken, RepId, SesLogGuid, SesLogDateTime, SesLogType FROM SessionLog WHERE RepId = :AV19RepId and SesToken = :AV16SessionLog__Token ORDER BY RepId, SesToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TL4,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P00TL5", "SELECT RepPropToken, RepPropId, RepId, RepPropVal FROM RepositoryProp WHERE RepId = :AV19RepId and RepPropId = N'AuthenticationMasterRepositoryId' and RepPropToken = N'*' ORDER BY RepId, RepPropId, RepPropToken ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TL5,1, GxCacheFrequency.OFF ,false,true )
            };
       }
    }

    /// <summary>
    /// Copies one fetched row into buf: each buf element is an array whose first slot receives a
    /// value, and the column ordinals passed to rslt are 1-based in SELECT-list order. getString is
    /// given the column length, for example 120 for tokens and 40 for UserGUID.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // An index outside 0 to 3 matches no case and leaves buf untouched.
       switch ( cursor )
       {
             // Reads all 71 selected columns into slots 0 to 111. Nullable columns take two slots,
             // the value followed by a wasNull flag, and the others take one, so slot numbers
             // drift away from column ordinals: column 6, T1.UserGUID, goes to buf[7] with its
             // flag in buf[8], while column 8, T3.UserEMail, goes straight to buf[11] with no
             // flag. Adding or removing a column or a flag shifts every later slot, so the buffer
             // layout used with this cursor must change with it.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getLongVarchar(2);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((string[]) buf[4])[0] = rslt.getLongVarchar(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 120);
                ((int[]) buf[6])[0] = rslt.getInt(5);
                ((string[]) buf[7])[0] = rslt.getString(6, 40);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((string[]) buf[9])[0] = rslt.getVarchar(7);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((string[]) buf[11])[0] = rslt.getVarchar(8);
                ((string[]) buf[12])[0] = rslt.getString(9, 60);
                ((bool[]) buf[13])[0] = rslt.wasNull(9);
                ((string[]) buf[14])[0] = rslt.getString(10, 60);
                ((bool[]) buf[15])[0] = rslt.wasNull(10);
                ((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
                ((bool[]) buf[17])[0] = rslt.wasNull(11);
                ((string[]) buf[18])[0] = rslt.getString(12, 1);
                ((string[]) buf[19])[0] = rslt.getVarchar(13);
                ((bool[]) buf[20])[0] = rslt.wasNull(13);
                ((string[]) buf[21])[0] = rslt.getVarchar(14);
                ((bool[]) buf[22])[0] = rslt.wasNull(14);
                ((string[]) buf[23])[0] = rslt.getString(15, 254);
                ((bool[]) buf[24])[0] = rslt.wasNull(15);
                ((string[]) buf[25])[0] = rslt.getString(16, 254);
                ((bool[]) buf[26])[0] = rslt.wasNull(16);
                ((string[]) buf[27])[0] = rslt.getString(17, 254);
                ((bool[]) buf[28])[0] = rslt.wasNull(17);
                ((string[]) buf[29])[0] = rslt.getString(18, 254);
                ((bool[]) buf[30])[0] = rslt.wasNull(18);
                ((string[]) buf[31])[0] = rslt.getString(19, 254);
                ((bool[]) buf[32])[0] = rslt.wasNull(19);
                ((string[]) buf[33])[0] = rslt.getString(20, 9);
                ((bool[]) buf[34])[0] = rslt.wasNull(20);
                ((string[]) buf[35])[0] = rslt.getString(21, 60);
                ((bool[]) buf[36])[0] = rslt.wasNull(21);
                ((string[]) buf[37])[0] = rslt.getString(22, 15);
                ((bool[]) buf[38])[0] = rslt.wasNull(22);
                ((string[]) buf[39])[0] = rslt.getString(23, 60);
                ((bool[]) buf[40])[0] = rslt.wasNull(23);
                ((bool[]) buf[41])[0] = rslt.getBool(24);
                ((bool[]) buf[42])[0] = rslt.getBool(25);
                ((DateTime[]) buf[43])[0] = rslt.getGXDateTime(26);
                ((bool[]) buf[44])[0] = rslt.wasNull(26);
                ((bool[]) buf[45])[0] = rslt.getBool(27);
                ((DateTime[]) buf[46])[0] = rslt.getGXDateTime(28);
                ((bool[]) buf[47])[0] = rslt.wasNull(28);
                ((bool[]) buf[48])[0] = rslt.getBool(29);
                ((bool[]) buf[49])[0] = rslt.getBool(30);
                ((bool[]) buf[50])[0] = rslt.getBool(31);
                ((DateTime[]) buf[51])[0] = rslt.getGXDateTime(32);
                ((bool[]) buf[52])[0] = rslt.wasNull(32);
                ((DateTime[]) buf[53])[0] = rslt.getGXDateTime(33);
                ((bool[]) buf[54])[0] = rslt.wasNull(33);
                ((bool[]) buf[55])[0] = rslt.getBool(34);
                ((bool[]) buf[56])[0] = rslt.getBool(35);
                ((DateTime[]) buf[57])[0] = rslt.getGXDateTime(36);
                ((bool[]) buf[58])[0] = rslt.wasNull(36);
                ((string[]) buf[59])[0] = rslt.getVarchar(37);
                ((bool[]) buf[60])[0] = rslt.wasNull(37);
                ((DateTime[]) buf[61])[0] = rslt.getGXDateTime(38);
                ((bool[]) buf[62])[0] = rslt.wasNull(38);
                ((string[]) buf[63])[0] = rslt.getVarchar(39);
                ((bool[]) buf[64])[0] = rslt.wasNull(39);
                ((short[]) buf[65])[0] = rslt.getShort(40);
                ((string[]) buf[66])[0] = rslt.getString(41, 60);
                ((DateTime[]) buf[67])[0] = rslt.getGXDateTime(42);
                ((string[]) buf[68])[0] = rslt.getString(43, 1);
                ((string[]) buf[69])[0] = rslt.getVarchar(44);
                ((string[]) buf[70])[0] = rslt.getString(45, 60);
                ((string[]) buf[71])[0] = rslt.getString(46, 40);
                ((bool[]) buf[72])[0] = rslt.wasNull(46);
                ((short[]) buf[73])[0] = rslt.getShort(47);
                ((bool[]) buf[74])[0] = rslt.wasNull(47);
                ((short[]) buf[75])[0] = rslt.getShort(48);
                ((bool[]) buf[76])[0] = rslt.wasNull(48);
                ((int[]) buf[77])[0] = rslt.getInt(49);
                ((DateTime[]) buf[78])[0] = rslt.getGXDateTime(50);
                ((short[]) buf[79])[0] = rslt.getShort(51);
                ((string[]) buf[80])[0] = rslt.getVarchar(52);
                ((string[]) buf[81])[0] = rslt.getString(53, 60);
                ((bool[]) buf[82])[0] = rslt.wasNull(53);
                ((string[]) buf[83])[0] = rslt.getString(54, 120);
                ((string[]) buf[84])[0] = rslt.getVarchar(55);
                ((bool[]) buf[85])[0] = rslt.wasNull(55);
                ((DateTime[]) buf[86])[0] = rslt.getGXDateTime(56);
                ((bool[]) buf[87])[0] = rslt.wasNull(56);
                ((string[]) buf[88])[0] = rslt.getVarchar(57);
                ((bool[]) buf[89])[0] = rslt.wasNull(57);
                ((string[]) buf[90])[0] = rslt.getVarchar(58);
                ((bool[]) buf[91])[0] = rslt.wasNull(58);
                ((string[]) buf[92])[0] = rslt.getString(59, 40);
                ((bool[]) buf[93])[0] = rslt.wasNull(59);
                ((long[]) buf[94])[0] = rslt.getLong(60);
                ((bool[]) buf[95])[0] = rslt.wasNull(60);
                ((string[]) buf[96])[0] = rslt.getVarchar(61);
                ((bool[]) buf[97])[0] = rslt.wasNull(61);
                ((DateTime[]) buf[98])[0] = rslt.getGXDateTime(62);
                ((bool[]) buf[99])[0] = rslt.wasNull(62);
                ((short[]) buf[100])[0] = rslt.getShort(63);
                ((bool[]) buf[101])[0] = rslt.wasNull(63);
                ((int[]) buf[102])[0] = rslt.getInt(64);
                ((bool[]) buf[103])[0] = rslt.wasNull(64);
                ((DateTime[]) buf[104])[0] = rslt.getGXDateTime(65);
                ((bool[]) buf[105])[0] = rslt.getBool(66);
                ((bool[]) buf[106])[0] = rslt.wasNull(66);
                ((DateTime[]) buf[107])[0] = rslt.getGXDateTime(67);
                ((string[]) buf[108])[0] = rslt.getVarchar(68);
                ((string[]) buf[109])[0] = rslt.getVarchar(69);
                ((string[]) buf[110])[0] = rslt.getString(70, 60);
                ((string[]) buf[111])[0] = rslt.getString(71, 60);
                break;
             // The four SessionLogAtt columns map one-to-one to slots 0 to 3, with no null flags.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 120);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                break;
             // Seven slots for six columns: only SesLogDetail, read as a long varchar, has a null
             // flag, in buf[1], so every later column sits one slot past its ordinal.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 120);
                ((int[]) buf[3])[0] = rslt.getInt(3);
                ((string[]) buf[4])[0] = rslt.getString(4, 40);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 30);
                break;
             // RepPropVal, the only column here with a null flag, takes slots 3 and 4, value then
             // flag, after the property token, property id and repository id.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                break;
       }
    }

    /// <summary>
    /// Names the data store that these cursor definitions belong to.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
