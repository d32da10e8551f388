/*
 * Holds database cursor definitions for reading and updating user rows and user-repository rows,
 * plus two small procedures. The default-store helper builds seven statements once into a static
 * array. Each statement's position in that array is the cursor index its getResults case is keyed
 * by. One procedure turns a directory argument into a path ending in connection.gam and hands the
 * XML to gamsaveconnectiongamtofile, returning that procedure's error list. The other runs
 * gamsavesessiontodb on the context returned by UtlClone and passes back the session it was given
 * by ref.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Data store helper with no statements: its cursor table is empty, so getCursors returns an
   /// empty array and getResults has nothing to fill.
   /// </summary>
   public class gamupdateorcreateuseringam__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so one definition array is shared by every instance of this helper; once it is
      /// set, later calls reuse it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      /// <summary>
      /// cursorDefinitions runs first so def is non-null, but the returned cursor array is built
      /// empty regardless of def.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[] {
         };
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // Lazy set-up: the first call assigns an empty array, and every later call sees a
         // non-null def and skips the block.
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[]{};
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         // The switch has no cases, so any cursor index returns without touching buf.
         switch ( cursor )
         {
         }
      }

      /// <summary>
      /// Both helpers in this document report the store name "GAM".
      /// </summary>
      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Helper for the default store whose def array holds seven statements: cursor 0 locks and reads
   /// a user row, cursors 1 and 5 lock and read a user-repository row, cursors 2 and 6 update that
   /// row, and cursors 3 and 4 update the user row.
   /// </summary>
   public class gamupdateorcreateuseringam__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and filled once by cursorDefinitions; the array order fixes the cursor numbers that
      /// getResults and callers use.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00M42;
            // Each parameter array lists its ParDef entries in the same order as the placeholders
            // appear in the matching SQL text; this one binds the single UserGUID used in the
            // WHERE of P00M42.
            prmP00M42 = new Object[] {
            new ParDef("AV29UserGUID",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Key pair for the user-repository lookup: the user's GUID first, then the repository
            // id, matching the two placeholders in P00M43.
            Object[] prmP00M43;
            prmP00M43 = new Object[] {
            new ParDef("AV23User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
            } ;
            // Three SET values come first and the two key columns last, the same order as in the
            // UPDATE text of P00M44. Nullable is set on exactly the columns whose reads in
            // getResults are followed by a wasNull check.
            Object[] prmP00M44;
            prmP00M44 = new Object[] {
            new ParDef("UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("RepId",GXType.Int32,9,0)
            } ;
            // 33 entries: the 32 columns in the SET list followed by UserGUID for the WHERE
            // clause. Adding a column to the UPDATE text needs a ParDef at the same position here,
            // or every value after it binds to the wrong column.
            Object[] prmP00M45;
            prmP00M45 = new Object[] {
            new ParDef("UserIsBlk",GXType.Byte,4,0) ,
            new ParDef("UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserIsDevice",GXType.Byte,4,0) ,
            new ParDef("UserEMail",GXType.NVarChar,100,0){ChkEmpty=true} ,
            new ParDef("UserExtId",GXType.NVarChar,100,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserFirstName",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserLastName",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserBirthday",GXType.Date,8,0){Nullable=true} ,
            new ParDef("UserGender",GXType.NChar,1,0){ChkEmpty=true} ,
            new ParDef("UserURLImage",GXType.NVarChar,2000,250){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserURLProf",GXType.NVarChar,2000,250){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserPhone",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserAddress",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserAddress2",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserCity",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserState",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserPostCode",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("CountryId",GXType.NChar,9,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserLngId",GXType.NChar,15,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserTimeZone",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserNotChgPwd",GXType.Byte,4,0) ,
            new ParDef("UserChgPwdNexLog",GXType.Byte,4,0) ,
            new ParDef("UserPwdNevExp",GXType.Byte,4,0) ,
            new ParDef("UserNotRcvInf",GXType.Byte,1,0) ,
            new ParDef("UserDataReqComplete",GXType.Byte,4,0) ,
            new ParDef("UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserIsDlt",GXType.Byte,4,0) ,
            new ParDef("UserIsAct",GXType.Byte,4,0) ,
            new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("UserName",GXType.NVarChar,100,60){ChkEmpty=true} ,
            new ParDef("UserAutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
            new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Same 33-entry list as prmP00M45, bound to P00M46, whose UPDATE text matches P00M45.
            Object[] prmP00M46;
            prmP00M46 = new Object[] {
            new ParDef("UserIsBlk",GXType.Byte,4,0) ,
            new ParDef("UserBlkLastDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserIsDevice",GXType.Byte,4,0) ,
            new ParDef("UserEMail",GXType.NVarChar,100,0){ChkEmpty=true} ,
            new ParDef("UserExtId",GXType.NVarChar,100,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserFirstName",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserLastName",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserBirthday",GXType.Date,8,0){Nullable=true} ,
            new ParDef("UserGender",GXType.NChar,1,0){ChkEmpty=true} ,
            new ParDef("UserURLImage",GXType.NVarChar,2000,250){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserURLProf",GXType.NVarChar,2000,250){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserPhone",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserAddress",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserAddress2",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserCity",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserState",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserPostCode",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("CountryId",GXType.NChar,9,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserLngId",GXType.NChar,15,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserTimeZone",GXType.NChar,60,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserNotChgPwd",GXType.Byte,4,0) ,
            new ParDef("UserChgPwdNexLog",GXType.Byte,4,0) ,
            new ParDef("UserPwdNevExp",GXType.Byte,4,0) ,
            new ParDef("UserNotRcvInf",GXType.Byte,1,0) ,
            new ParDef("UserDataReqComplete",GXType.Byte,4,0) ,
            new ParDef("UserDataReqCompleteKey",GXType.NChar,254,0){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserIsDlt",GXType.Byte,4,0) ,
            new ParDef("UserIsAct",GXType.Byte,4,0) ,
            new ParDef("UserUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserUpdDate",GXType.DateTime,8,5){Nullable=true} ,
            new ParDef("UserName",GXType.NVarChar,100,60){ChkEmpty=true} ,
            new ParDef("UserAutTypeName",GXType.NChar,60,0){ChkEmpty=true} ,
            new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true}
            } ;
            // Same two-key layout as prmP00M43, for the second lock-and-read of a user-repository
            // row.
            Object[] prmP00M47;
            prmP00M47 = new Object[] {
            new ParDef("AV23User__Guid",GXType.Char,40,0){ChkEmpty=true} ,
            new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0)
            } ;
            // Same layout as prmP00M44, for the UPDATE in P00M48.
            Object[] prmP00M48;
            prmP00M48 = new Object[] {
            new ParDef("UserRepSecPolId",GXType.Int32,9,0){Nullable=true} ,
            new ParDef("UserRepUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("UserRepUpdUser",GXType.NVarChar,250,60){Nullable=true, ChkEmpty=true} ,
            new ParDef("UserGUID",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("RepId",GXType.Int32,9,0)
            } ;
            // Array positions 0 to 6 become cursor indices, so P00M42 is 0 and P00M48 is 6. The
            // SELECTs use FOR UPDATE ... NOWAIT, which locks the row they return and fails at
            // once, instead of waiting, when another transaction already holds that lock. P00M42
            // also reads UserDateLastAuth and UserNameSpace, which neither user UPDATE writes
            // back.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00M42", "SELECT UserGUID, UserIsBlk, UserBlkLastDate, UserDateLastAuth, UserIsDevice, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, UserPostCode, CountryId, UserLngId, UserTimeZone, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserNotRcvInf, UserDataReqComplete, UserDataReqCompleteKey, UserIsDlt, UserIsAct, UserUpdUser, UserUpdDate, UserName, UserAutTypeName, UserNameSpace FROM \"User\" WHERE UserGUID = :AV29UserGUID ORDER BY UserGUID  FOR UPDATE OF UserIsBlk, UserBlkLastDate, UserIsDevice, UserEMail, UserExtId, UserFirstName, UserLastName, UserBirthday, UserGender, UserURLImage, UserURLProf, UserPhone, UserAddress, UserAddress2, UserCity, UserState, UserPostCode, CountryId, UserLngId, UserTimeZone, UserNotChgPwd, UserChgPwdNexLog, UserPwdNevExp, UserNotRcvInf, UserDataReqComplete, UserDataReqCompleteKey, UserIsDlt, UserIsAct, UserUpdUser, UserUpdDate, UserName, UserAutTypeName NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M42,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00M43", "SELECT RepId, UserGUID, UserRepSecPolId, UserRepUpdDate, UserRepUpdUser FROM UserRepository WHERE UserGUID = :AV23User__Guid and RepId = :AV9CacheRepository__Id ORDER BY UserGUID, RepId  FOR UPDATE OF UserRepSecPolId, UserRepUpdDate, UserRepUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M43,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00M44", "UPDATE UserRepository SET UserRepSecPolId=:UserRepSecPolId, UserRepUpdDate=:UserRepUpdDate, UserRepUpdUser=:UserRepUpdUser  WHERE UserGUID = :UserGUID AND RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M44)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00M45", "UPDATE \"User\" SET UserIsBlk=:UserIsBlk, UserBlkLastDate=:UserBlkLastDate, UserIsDevice=:UserIsDevice, UserEMail=:UserEMail, UserExtId=:UserExtId, UserFirstName=:UserFirstName, UserLastName=:UserLastName, UserBirthday=:UserBirthday, UserGender=:UserGender, UserURLImage=:UserURLImage, UserURLProf=:UserURLProf, UserPhone=:UserPhone, UserAddress=:UserAddress, UserAddress2=:UserAddress2, UserCity=:UserCity, UserState=:UserState, UserPostCode=:UserPostCode, CountryId=:CountryId, UserLngId=:UserLngId, UserTimeZone=:UserTimeZone, UserNotChgPwd=:UserNotChgPwd, UserChgPwdNexLog=:UserChgPwdNexLog, UserPwdNevExp=:UserPwdNevExp, UserNotRcvInf=:UserNotRcvInf, UserDataReqComplete=:UserDataReqComplete, UserDataReqCompleteKey=:UserDataReqCompleteKey, UserIsDlt=:UserIsDlt, UserIsAct=:UserIsAct, UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate, UserName=:UserName, UserAutTypeName=:UserAutTypeName  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M45)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00M46", "UPDATE \"User\" SET UserIsBlk=:UserIsBlk, UserBlkLastDate=:UserBlkLastDate, UserIsDevice=:UserIsDevice, UserEMail=:UserEMail, UserExtId=:UserExtId, UserFirstName=:UserFirstName, UserLastName=:UserLastName, UserBirthday=:UserBirthday, UserGender=:UserGender, UserURLImage=:UserURLImage, UserURLProf=:UserURLProf, UserPhone=:UserPhone, UserAddress=:UserAddress, UserAddress2=:UserAddress2, UserCity=:UserCity, UserState=:UserState, UserPostCode=:UserPostCode, CountryId=:CountryId, UserLngId=:UserLngId, UserTimeZone=:UserTimeZone, UserNotChgPwd=:UserNotChgPwd, UserChgPwdNexLog=:UserChgPwdNexLog, UserPwdNevExp=:UserPwdNevExp, UserNotRcvInf=:UserNotRcvInf, UserDataReqComplete=:UserDataReqComplete, UserDataReqCompleteKey=:UserDataReqCompleteKey, UserIsDlt=:UserIsDlt, UserIsAct=:UserIsAct, UserUpdUser=:UserUpdUser, UserUpdDate=:UserUpdDate, UserName=:UserName, UserAutTypeName=:UserAutTypeName  WHERE UserGUID = :UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M46)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00M47", "SELECT RepId, UserGUID, UserRepSecPolId, UserRepUpdDate, UserRepUpdUser FROM UserRepository WHERE UserGUID = :AV23User__Guid and RepId = :AV9CacheRepository__Id ORDER BY UserGUID, RepId  FOR UPDATE OF UserRepSecPolId, UserRepUpdDate, UserRepUpdUser NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00M47,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00M48", "UPDATE UserRepository SET UserRepSecPolId=:UserRepSecPolId, UserRepUpdDate=:UserRepUpdDate, UserRepUpdUser=:UserRepUpdUser  WHERE UserGUID = :UserGUID AND RepId = :RepId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00M48)
            };
         }
      }

      /// <summary>
      /// Copies the current row of a SELECT cursor into buf, where each slot is a one-element array
      /// used as an out holder. A nullable column takes two slots: its value, then the wasNull flag
      /// for it. Cursors 2, 3, 4 and 6 are UPDATEs that return no rows, so they have no case.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Maps the 35 columns of P00M42 into slots 0 to 54. Example: column 3,
               // UserBlkLastDate, goes to buf[2] and its null flag to buf[3]. Column 4,
               // UserDateLastAuth, goes to buf[4] and its flag to buf[5], so every later slot is
               // shifted by the flags before it. Fixed-length text is read with its declared size,
               // such as 40 for UserGUID.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((bool[]) buf[6])[0] = rslt.getBool(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((string[]) buf[8])[0] = rslt.getVarchar(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((string[]) buf[10])[0] = rslt.getString(8, 60);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 60);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((string[]) buf[16])[0] = rslt.getString(11, 1);
                  ((string[]) buf[17])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[18])[0] = rslt.wasNull(12);
                  ((string[]) buf[19])[0] = rslt.getVarchar(13);
                  ((bool[]) buf[20])[0] = rslt.wasNull(13);
                  ((string[]) buf[21])[0] = rslt.getString(14, 254);
                  ((bool[]) buf[22])[0] = rslt.wasNull(14);
                  ((string[]) buf[23])[0] = rslt.getString(15, 254);
                  ((bool[]) buf[24])[0] = rslt.wasNull(15);
                  ((string[]) buf[25])[0] = rslt.getString(16, 254);
                  ((bool[]) buf[26])[0] = rslt.wasNull(16);
                  ((string[]) buf[27])[0] = rslt.getString(17, 254);
                  ((bool[]) buf[28])[0] = rslt.wasNull(17);
                  ((string[]) buf[29])[0] = rslt.getString(18, 254);
                  ((bool[]) buf[30])[0] = rslt.wasNull(18);
                  ((string[]) buf[31])[0] = rslt.getString(19, 60);
                  ((bool[]) buf[32])[0] = rslt.wasNull(19);
                  ((string[]) buf[33])[0] = rslt.getString(20, 9);
                  ((bool[]) buf[34])[0] = rslt.wasNull(20);
                  ((string[]) buf[35])[0] = rslt.getString(21, 15);
                  ((bool[]) buf[36])[0] = rslt.wasNull(21);
                  ((string[]) buf[37])[0] = rslt.getString(22, 60);
                  ((bool[]) buf[38])[0] = rslt.wasNull(22);
                  ((bool[]) buf[39])[0] = rslt.getBool(23);
                  ((bool[]) buf[40])[0] = rslt.getBool(24);
                  ((bool[]) buf[41])[0] = rslt.getBool(25);
                  ((bool[]) buf[42])[0] = rslt.getBool(26);
                  ((bool[]) buf[43])[0] = rslt.getBool(27);
                  ((string[]) buf[44])[0] = rslt.getString(28, 254);
                  ((bool[]) buf[45])[0] = rslt.wasNull(28);
                  ((bool[]) buf[46])[0] = rslt.getBool(29);
                  ((bool[]) buf[47])[0] = rslt.getBool(30);
                  ((string[]) buf[48])[0] = rslt.getVarchar(31);
                  ((bool[]) buf[49])[0] = rslt.wasNull(31);
                  ((DateTime[]) buf[50])[0] = rslt.getGXDateTime(32);
                  ((bool[]) buf[51])[0] = rslt.wasNull(32);
                  ((string[]) buf[52])[0] = rslt.getVarchar(33);
                  ((string[]) buf[53])[0] = rslt.getString(34, 60);
                  ((string[]) buf[54])[0] = rslt.getString(35, 60);
                  return;
               // Five columns of P00M43 fill eight slots. RepId and UserGUID get no null flag,
               // while UserRepSecPolId, UserRepUpdDate and UserRepUpdUser each get one.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
               // P00M47 has the same SELECT text as P00M43, so its slot layout is the same as case
               // 1.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

   /// <summary>
   /// Procedure that works out where connection.gam should go and passes the connection XML to
   /// gamsaveconnectiongamtofile, which does the writing.
   /// </summary>
   public class gamsaveconnectiongamtodir : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores. IsMain true makes cleanup
      /// close that context's connections.
      /// </summary>
      public gamsaveconnectiongamtodir( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: runs on the caller's context. IsMain false leaves the caller's connections
      /// open at cleanup.
      /// </summary>
      public gamsaveconnectiongamtodir( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs and runs the procedure. initialize replaces the error collection, and
      /// ExecutePrivate then sets AV21Errors from the file-writing procedure's out parameter, so
      /// the caller gets that list.
      /// </summary>
      public void execute( string aP0_pDirectoryPath ,
                           string aP1_ConnectionXML ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV23pDirectoryPath = aP0_pDirectoryPath;
         this.AV19ConnectionXML = aP1_ConnectionXML;
         this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         ExecuteImpl();
         aP2_Errors=this.AV21Errors;
      }

      /// <summary>
      /// Wrapper that routes the out value into the aP2_Errors field and returns the same
      /// collection as its result.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_pDirectoryPath ,
                                                       string aP1_ConnectionXML )
      {
         execute(aP0_pDirectoryPath, aP1_ConnectionXML, out aP2_Errors);
         return AV21Errors ;
      }

      /// <summary>
      /// Same inputs as execute but run through SubmitImpl; aP2_Errors gets whatever AV21Errors
      /// holds once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_pDirectoryPath ,
                                 string aP1_ConnectionXML ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV23pDirectoryPath = aP0_pDirectoryPath;
         this.AV19ConnectionXML = aP1_ConnectionXML;
         this.AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         SubmitImpl();
         aP2_Errors=this.AV21Errors;
      }

      /// <summary>
      /// Path building. Example: "  /app/conf " is trimmed to "/app/conf", gets the separator
      /// added, and becomes "/app/conf/connection.gam" when the separator is "/". "." is treated
      /// like an empty string, giving the bare name "connection.gam".
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV9DirectoryPath = StringUtil.Trim( AV23pDirectoryPath);
         if ( StringUtil.StrCmp(AV9DirectoryPath, ".") == 0 )
         {
            AV9DirectoryPath = "";
         }
         // Because of &&, the web-application check runs only when the directory is empty; if it
         // returns true, AV26WebInfPath is set to the separator plus "WEB-INF".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9DirectoryPath)) && new GeneXus.Security.API.gamiswebapplication(context ).executeUdp( ) )
         {
            AV26WebInfPath = AV25File.Separator + "WEB-INF";
         }
         AV10FileName = AV9DirectoryPath;
         // The Substring call takes the last character (start = length, count 1), so a path such
         // as "/app/conf/" that already ends in the separator does not get a second one. An empty
         // path skips this test and stays empty.
         if ( ( StringUtil.Len( AV10FileName) > 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV10FileName, StringUtil.Len( AV10FileName), 1), AV25File.Separator) != 0 ) )
         {
            AV10FileName += AV25File.Separator;
         }
         AV10FileName += "connection.gam";
         // AV21Errors is passed as out, so it is replaced by the collection the file-writing
         // procedure returns.
         new GeneXus.Security.API.gamsaveconnectiongamtofile(context ).execute(  AV10FileName,  AV19ConnectionXML, out  AV21Errors);
         cleanup();
      }

      /// <summary>
      /// Shared shutdown: cursors are always closed, connections only when this procedure owns its
      /// context, and ExitApp runs last.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets working fields before each execute run. AV25File is built from the context's
      /// physical path, and ExecutePrivate reads only its Separator.
      /// </summary>
      public override void initialize( )
      {
         AV21Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV9DirectoryPath = "";
         AV26WebInfPath = "";
         AV25File = new GxFile(context.GetPhysicalPath());
         AV10FileName = "";
      }

      private string AV10FileName ;
      private string AV23pDirectoryPath ;
      private string AV19ConnectionXML ;
      private string AV9DirectoryPath ;
      private string AV26WebInfPath ;
      private GxFile AV25File ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> AV21Errors ;
      private GeneXus.Utils.GXBaseCollection<SdtErrorSDT> aP2_Errors ;
   }

   /// <summary>
   /// Procedure that runs gamsavesessiontodb on the context returned by UtlClone and sets
   /// DisconnectAtCleanup on both constructors.
   /// </summary>
   public class gamsavesessiontodbnewluw : GXProcedure
   {
      /// <summary>
      /// Standalone entry: new context with data stores loaded, marked as main so cleanup closes
      /// its connections.
      /// </summary>
      public gamsavesessiontodbnewluw( )
      {
         DisconnectAtCleanup = true;
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry: uses context.UtlClone() instead of the caller's context and keeps IsMain
      /// false.
      /// </summary>
      public gamsavesessiontodbnewluw( IGxContext context )
      {
         DisconnectAtCleanup = true;
         this.context = context.UtlClone();
         IsMain = false;
      }

      /// <summary>
      /// Session is taken by ref and copied back after the run, because the inner procedure also
      /// receives it by ref and may hand back a different object.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref SdtSessionSDT aP1_Session ,
                           bool aP2_isGAMRemote ,
                           string aP3_SesSharedData )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11Session = aP1_Session;
         this.AV9isGAMRemote = aP2_isGAMRemote;
         this.AV10SesSharedData = aP3_SesSharedData;
         initialize();
         ExecuteImpl();
         aP1_Session=this.AV11Session;
      }

      /// <summary>
      /// Same argument handling as execute but run through SubmitImpl; the session assigned back is
      /// whatever AV11Session holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref SdtSessionSDT aP1_Session ,
                                 bool aP2_isGAMRemote ,
                                 string aP3_SesSharedData )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV11Session = aP1_Session;
         this.AV9isGAMRemote = aP2_isGAMRemote;
         this.AV10SesSharedData = aP3_SesSharedData;
         SubmitImpl();
         aP1_Session=this.AV11Session;
      }

      /// <summary>
      /// Passes a new SdtOneTimePasswordSDT created in initialize as the fifth argument, then
      /// cleans up.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         new GeneXus.Security.API.gamsavesessiontodb(context ).execute(  AV8CacheRepository,  ref  AV11Session,  AV9isGAMRemote,  AV10SesSharedData,  AV12OneTimePasswordSDT);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the one-time-password object that ExecutePrivate passes to gamsavesessiontodb.
      /// </summary>
      public override void initialize( )
      {
         AV12OneTimePasswordSDT = new SdtOneTimePasswordSDT(context);
      }

      private bool AV9isGAMRemote ;
      private string AV10SesSharedData ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtSessionSDT AV11Session ;
      private SdtSessionSDT aP1_Session ;
      private SdtOneTimePasswordSDT AV12OneTimePasswordSDT ;
   }

}
