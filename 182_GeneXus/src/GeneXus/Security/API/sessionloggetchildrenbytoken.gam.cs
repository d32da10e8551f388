/*
 * Defines the three database cursors that a session-log query runs against the "GAM" data store,
 * and copies their rows back into caller buffers. Cursor 0 lists sessions whose SesExtToken equals
 * a parent token, joined to their user and repository, and narrowed by whichever session-log
 * filter fields are set. Cursors 1 and 2 read SessionLogAtt and SessionLog rows for one repository
 * id and session token. getCursors must run before the cursors are used, because it fills the
 * shared static def array through cursorDefinitions. getDynamicStatement supplies cursor 0's SQL
 * text and skip flags, and getResults copies each fetched row, by cursor index, into buffers.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Search;
namespace GeneXus.Security.API {
   /// <summary>
   /// Data-store helper in which cursor indexes 0, 1 and 2 link four places: the def array, the
   /// ForEachCursor list from getCursors, the getDynamicStatement switch and the getResults switch.
   /// A change to one cursor must be made at the same index in all four.
   /// </summary>
   public class sessionloggetchildrenbytoken__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static cursor table shared by every instance, indexed 0..2 as P00TM2, P00TM3 and P00TM4.
      /// It is null until cursorDefinitions first runs, and after that the same table is reused
      /// without being rebuilt.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      /// <summary>
      /// Builds cursor 0's SELECT text and a skip-flag array, and returns them as a two-element
      /// array {sql, short[29]}. Flag slot i belongs to parameter i of prmP00TM2. A filter that is
      /// set adds its WHERE clause and leaves its slot at 0. A filter that is unset (blank after
      /// right-trim, DateTime.MinValue, or 0) adds nothing and sets its slot to 1, which marks that
      /// parameter as having no placeholder in the SQL.
      /// </summary>
      protected  Object[] conditional_P00TM2( IGxContext context ,
                                              string AV23SessionLogFilter_gxTpr_Token ,
                                              string AV23SessionLogFilter_gxTpr_Userguid ,
                                              string AV23SessionLogFilter_gxTpr_Login ,
                                              string AV23SessionLogFilter_gxTpr_Authenticationtypename ,
                                              DateTime AV23SessionLogFilter_gxTpr_Datefrom ,
                                              DateTime AV23SessionLogFilter_gxTpr_Dateto ,
                                              string AV23SessionLogFilter_gxTpr_Status ,
                                              short AV23SessionLogFilter_gxTpr_Type ,
                                              string AV23SessionLogFilter_gxTpr_Initialurl ,
                                              string AV23SessionLogFilter_gxTpr_Initialipaddress ,
                                              string AV23SessionLogFilter_gxTpr_Initialdeviceid ,
                                              short AV23SessionLogFilter_gxTpr_Browserid ,
                                              DateTime AV23SessionLogFilter_gxTpr_Lastaccessfrom ,
                                              DateTime AV23SessionLogFilter_gxTpr_Lastaccessto ,
                                              string AV23SessionLogFilter_gxTpr_Lasturl ,
                                              int AV23SessionLogFilter_gxTpr_Loginretrycount ,
                                              string AV23SessionLogFilter_gxTpr_Externaltoken ,
                                              DateTime AV23SessionLogFilter_gxTpr_Endedfrom ,
                                              DateTime AV23SessionLogFilter_gxTpr_Endedto ,
                                              long AV23SessionLogFilter_gxTpr_Applicationid ,
                                              string AV23SessionLogFilter_gxTpr_Applicationdata ,
                                              DateTime AV23SessionLogFilter_gxTpr_Tokenexpiresfrom ,
                                              DateTime AV23SessionLogFilter_gxTpr_Tokenexpiresto ,
                                              string AV23SessionLogFilter_gxTpr_Refreshtoken ,
                                              string AV23SessionLogFilter_gxTpr_Successfulauthentication ,
                                              DateTime AV23SessionLogFilter_gxTpr_Authenticateddatefrom ,
                                              DateTime AV23SessionLogFilter_gxTpr_Authenticateddateto ,
                                              string AV23SessionLogFilter_gxTpr_Anonymous ,
                                              string A276SesToken ,
                                              string A286UserGUID ,
                                              string A502SesLogin ,
                                              string A1093SesAutTypeName ,
                                              DateTime A80SesDate ,
                                              string A82SesSts ,
                                              short A259SesType ,
                                              string A83SesURL ,
                                              string A84SesIPAdd ,
                                              string A1043SesDeviceId ,
                                              short A85BrwId ,
                                              DateTime A87SesLastAcc ,
                                              string A339SesLastURL ,
                                              int A90SesLogAtt ,
                                              string A534SesExtToken ,
                                              DateTime A94SesEndDate ,
                                              long A1031SesAppId ,
                                              string A93SesSharedData ,
                                              DateTime A892SesAppTokenExp ,
                                              string A1030SesRefreshToken ,
                                              DateTime A91SesLogDate ,
                                              string AV11CacheRepository_gxTpr_Anonymoususerguid ,
                                              bool A1040UserIsDevice ,
                                              bool AV23SessionLogFilter_gxTpr_Isalive ,
                                              short A275SesTimeOut ,
                                              DateTime AV26Now ,
                                              DateTime A1128SesExtTokenExpires ,
                                              string A1129SesExtTokenRefresh ,
                                              string AV27ParentToken )
      {
         // Collects the WHERE clauses. AddWhere from the base helper appends each clause to this
         // builder, and the finished builder is concatenated after the FROM clause.
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         // One flag per entry of prmP00TM2, in the same order, 29 in all. Entries left at 0 mark
         // parameters whose placeholder appears in the built SQL.
         short[] GXv_int5 = new short[29];
         Object[] GXv_Object6 = new Object[2];
         // getResults case 0 reads this column order by position: 1 is SesSharedData and 71 is
         // UserNameSpace. Adding, removing or moving a column needs the matching change there.
         // User is LEFT JOINed, so a session with no matching user is still returned with its T2
         // columns null. Repository is INNER JOINed, so a session whose RepId matches no
         // repository is dropped.
         scmdbuf = "SELECT T1.SesSharedData, T1.SesJson, T1.SesExtToken3, T1.SesExtTokenRefresh, T1.SesExtTokenExpires, T1.SesTimeOut, T2.UserIsDevice, T1.SesLogDate, T1.SesRefreshToken, T1.SesAppTokenExp, T1.SesAppId, T1.SesEndDate, T1.SesLogAtt, T1.SesLastURL, T1.SesLastAcc, T1.BrwId, T1.SesDeviceId, T1.SesIPAdd, T1.SesURL, T1.SesType, T1.SesSts, T1.SesDate, T1.SesAutTypeName, T1.SesLogin, T1.UserGUID, T1.SesToken, T1.SesExtToken, T2.UserExtId, T2.UserEMail, T2.UserFirstName, T2.UserLastName, T2.UserBirthday, T2.UserGender, T2.UserURLImage, T2.UserURLProf, T2.UserPhone, T2.UserAddress, T2.UserAddress2, T2.UserCity, T2.UserState, T2.CountryId, T2.UserPostCode, T2.UserLngId, T2.UserTimeZone, T2.UserNotRcvInf, T2.UserIsBlk, T2.UserBlkLastDate, T2.UserIsAct, T2.UserActDate, T2.UserNotChgPwd, T2.UserChgPwdNexLog, T2.UserPwdNevExp, T2.UserDateLastChgPwd, T2.UserDateLastAuth, T2.UserIsDlt, T2.UserCreDate, T2.UserCreUser, T2.UserUpdDate, T2.UserUpdUser, T3.RepName, T1.OpeSysId, T1.SesExtToken2, T1.SesIdToken, T1.SesOauthScope, T1.SesOauthTokenMaxRenew, T1.SesOauthTokenExpires, T1.SesEndedByOtherLogin, T1.RepId, T2.UserName, T2.UserAutTypeName, T2.UserNameSpace FROM ((\"Session\" T1 LEFT JOIN \"User\" T2 ON T2.UserGUID = T1.UserGUID) INNER JOIN" ;
         scmdbuf += " Repository T3 ON T3.RepId = T1.RepId)";
         // This clause is added on every call, so every row returned has a SesExtToken equal to
         // the parent token, and flag slot 0 is never set.
         AddWhere(sWhereString, "(T1.SesExtToken = :AV27ParentToken)");
         // A text filter counts as unset when it is null, empty or only blanks, because RTrim runs
         // before the emptiness check. A token of "   " therefore sets flag slot 1 and adds no
         // clause.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Token)) )
         {
            AddWhere(sWhereString, "(T1.SesToken = :AV23SessionLogFilter__Token)");
         }
         else
         {
            // Slot 1 is the position of AV23SessionLogFilter__Token in prmP00TM2.
            GXv_int5[1] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Userguid)) )
         {
            AddWhere(sWhereString, "(T1.UserGUID = :AV23Sess_1Userguid)");
         }
         else
         {
            GXv_int5[2] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Login)) )
         {
            // Login, initial URL, initial IP address, last URL and application data are matched
            // with LIKE, so wildcard characters in the caller's value act as patterns. The other
            // text filters compare with =.
            AddWhere(sWhereString, "(T1.SesLogin like :AV23SessionLogFilter__Login)");
         }
         else
         {
            GXv_int5[3] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Authenticationtypename)) )
         {
            AddWhere(sWhereString, "(T1.SesAutTypeName = :AV23Sess_2Authenticationtypen)");
         }
         else
         {
            GXv_int5[4] = 1;
         }
         // Date bounds are inclusive and independent of each other. With only Datefrom set, the
         // query keeps sessions whose SesDate is on or after it, adds no upper bound, and sets
         // flag slot 6 (Dateto) to 1.
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Datefrom) )
         {
            AddWhere(sWhereString, "(T1.SesDate >= :AV23Sess_3Datefrom)");
         }
         else
         {
            GXv_int5[5] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Dateto) )
         {
            AddWhere(sWhereString, "(T1.SesDate <= :AV23SessionLogFilter__Dateto)");
         }
         else
         {
            GXv_int5[6] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Status)) )
         {
            AddWhere(sWhereString, "(T1.SesSts = :AV23SessionLogFilter__Status)");
         }
         else
         {
            GXv_int5[7] = 1;
         }
         // Zero means "no filter" for this field and for the other numeric fields, Browserid,
         // Loginretrycount and Applicationid, so a value of 0 sets the slot and adds no clause.
         if ( ! (0==AV23SessionLogFilter_gxTpr_Type) )
         {
            AddWhere(sWhereString, "(T1.SesType = :AV23SessionLogFilter__Type)");
         }
         else
         {
            GXv_int5[8] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Initialurl)) )
         {
            AddWhere(sWhereString, "(T1.SesURL like :AV23Sess_18Initialurl)");
         }
         else
         {
            GXv_int5[9] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Initialipaddress)) )
         {
            AddWhere(sWhereString, "(T1.SesIPAdd like :AV23Sess_19Initialipaddress)");
         }
         else
         {
            GXv_int5[10] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Initialdeviceid)) )
         {
            AddWhere(sWhereString, "(T1.SesDeviceId = :AV23Sess_4Initialdeviceid)");
         }
         else
         {
            GXv_int5[11] = 1;
         }
         if ( ! (0==AV23SessionLogFilter_gxTpr_Browserid) )
         {
            AddWhere(sWhereString, "(T1.BrwId = :AV23Sess_5Browserid)");
         }
         else
         {
            GXv_int5[12] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Lastaccessfrom) )
         {
            AddWhere(sWhereString, "(T1.SesLastAcc >= :AV23Sess_6Lastaccessfrom)");
         }
         else
         {
            GXv_int5[13] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Lastaccessto) )
         {
            AddWhere(sWhereString, "(T1.SesLastAcc <= :AV23Sess_7Lastaccessto)");
         }
         else
         {
            GXv_int5[14] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Lasturl)) )
         {
            AddWhere(sWhereString, "(T1.SesLastURL like :AV23SessionLogFilter__Lasturl)");
         }
         else
         {
            GXv_int5[15] = 1;
         }
         // Unlike the other numeric filters, this one is a lower bound. A retry count of 3 keeps
         // sessions whose SesLogAtt is 3 or more.
         if ( ! (0==AV23SessionLogFilter_gxTpr_Loginretrycount) )
         {
            AddWhere(sWhereString, "(T1.SesLogAtt >= :AV23Sess_8Loginretrycount)");
         }
         else
         {
            GXv_int5[16] = 1;
         }
         // This optional equality on SesExtToken is ANDed with the parent-token clause, so an
         // external token that differs from the parent token matches no rows.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Externaltoken)) )
         {
            AddWhere(sWhereString, "(T1.SesExtToken = :AV23Sess_9Externaltoken)");
         }
         else
         {
            GXv_int5[17] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Endedfrom) )
         {
            AddWhere(sWhereString, "(T1.SesEndDate >= :AV23Sess_10Endedfrom)");
         }
         else
         {
            GXv_int5[18] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Endedto) )
         {
            AddWhere(sWhereString, "(T1.SesEndDate <= :AV23SessionLogFilter__Endedto)");
         }
         else
         {
            GXv_int5[19] = 1;
         }
         if ( ! (0==AV23SessionLogFilter_gxTpr_Applicationid) )
         {
            AddWhere(sWhereString, "(T1.SesAppId = :AV23Sess_11Applicationid)");
         }
         else
         {
            GXv_int5[20] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Applicationdata)) )
         {
            AddWhere(sWhereString, "(T1.SesSharedData like :AV23Sess_20Applicationdata)");
         }
         else
         {
            GXv_int5[21] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Tokenexpiresfrom) )
         {
            AddWhere(sWhereString, "(T1.SesAppTokenExp >= :AV23Sess_12Tokenexpiresfrom)");
         }
         else
         {
            GXv_int5[22] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Tokenexpiresto) )
         {
            AddWhere(sWhereString, "(T1.SesAppTokenExp <= :AV23Sess_13Tokenexpiresto)");
         }
         else
         {
            GXv_int5[23] = 1;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23SessionLogFilter_gxTpr_Refreshtoken)) )
         {
            AddWhere(sWhereString, "(T1.SesRefreshToken = :AV23Sess_14Refreshtoken)");
         }
         else
         {
            GXv_int5[24] = 1;
         }
         // Successfulauthentication is tested only for "F" and "T"; any other value, including
         // empty, adds no clause. "F" keeps sessions whose SesLogDate equals the literal
         // 0001-01-01 date, and "T" keeps the others. These clauses bind no parameter, which is
         // why they have no flag slot and no else branch.
         if ( StringUtil.StrCmp(AV23SessionLogFilter_gxTpr_Successfulauthentication, "F") == 0 )
         {
            AddWhere(sWhereString, "((T1.SesLogDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
         }
         if ( StringUtil.StrCmp(AV23SessionLogFilter_gxTpr_Successfulauthentication, "T") == 0 )
         {
            AddWhere(sWhereString, "(Not (T1.SesLogDate = TO_DATE('0001-01-01', 'YYYY-MM-DD')))");
         }
         // Flag numbering resumes at 25 here because the Successfulauthentication checks above
         // take no parameter.
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Authenticateddatefrom) )
         {
            AddWhere(sWhereString, "(T1.SesLogDate >= :AV23Sess_15Authenticateddatef)");
         }
         else
         {
            GXv_int5[25] = 1;
         }
         if ( ! (DateTime.MinValue==AV23SessionLogFilter_gxTpr_Authenticateddateto) )
         {
            AddWhere(sWhereString, "(T1.SesLogDate <= :AV23Sess_16Authenticateddatet)");
         }
         else
         {
            GXv_int5[26] = 1;
         }
         // Anonymous "T" keeps type-1 sessions of the cached anonymous user GUID and type-3
         // sessions whose user is a device; "F" keeps the other type-1 and type-3 sessions. Each
         // branch has its own slot, 27 and 28, although both bind the same GUID name. With "T"
         // slot 28 is flagged, with "F" slot 27, and any other value flags both. Under either
         // branch, a type-3 session with no matching user matches neither test, because its
         // UserIsDevice is null.
         if ( StringUtil.StrCmp(AV23SessionLogFilter_gxTpr_Anonymous, "T") == 0 )
         {
            AddWhere(sWhereString, "(( T1.SesType = 1 and T1.UserGUID = :AV11Cach_17Anonymoususerguid) or ( T1.SesType = 3 and T2.UserIsDevice = 1))");
         }
         else
         {
            GXv_int5[27] = 1;
         }
         if ( StringUtil.StrCmp(AV23SessionLogFilter_gxTpr_Anonymous, "F") == 0 )
         {
            AddWhere(sWhereString, "(( T1.SesType = 1 and T1.UserGUID <> :AV11Cach_17Anonymoususerguid) or ( T1.SesType = 3 and Not T2.UserIsDevice = 1))");
         }
         else
         {
            GXv_int5[28] = 1;
         }
         // Worked example: a filter with only Login set and Anonymous empty yields the
         // parent-token clause and the SesLogin LIKE clause. Flags 1, 2 and 4 through 28 are set
         // to 1, and only slots 0 and 3 stay 0.
         scmdbuf = scmdbuf + sWhereString + "";
         // Rows come back sorted by repository, then by external token, user GUID and status.
         scmdbuf = scmdbuf + " ORDER BY T1.RepId, T1.SesExtToken, T1.UserGUID, T1.SesSts";
         GXv_Object6[0] = scmdbuf;
         GXv_Object6[1] = GXv_int5;
         return GXv_Object6 ;
      }

      /// <summary>
      /// For cursor 0, unpacks dynConstraints by position into conditional_P00TM2's 57 arguments.
      /// Entries 0..27 are the filter fields in parameter order, and entry 56 is the parent token.
      /// Each entry is unboxed to the exact parameter type, so a value boxed as another type, such
      /// as an int where a short is expected, throws InvalidCastException. Any other cursor number
      /// goes to the base implementation.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00TM2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (string)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] , (string)dynConstraints[6] , (short)dynConstraints[7] , (string)dynConstraints[8] , (string)dynConstraints[9] , (string)dynConstraints[10] , (short)dynConstraints[11] , (DateTime)dynConstraints[12] , (DateTime)dynConstraints[13] , (string)dynConstraints[14] , (int)dynConstraints[15] , (string)dynConstraints[16] , (DateTime)dynConstraints[17] , (DateTime)dynConstraints[18] , (long)dynConstraints[19] , (string)dynConstraints[20] , (DateTime)dynConstraints[21] , (DateTime)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (DateTime)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (string)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (DateTime)dynConstraints[32] , (string)dynConstraints[33] , (short)dynConstraints[34] , (string)dynConstraints[35] , (string)dynConstraints[36] , (string)dynConstraints[37] , (short)dynConstraints[38] , (DateTime)dynConstraints[39] , (string)dynConstraints[40] , (int)dynConstraints[41] , (string)dynConstraints[42] , (DateTime)dynConstraints[43] , (long)dynConstraints[44] , (string)dynConstraints[45] , (DateTime)dynConstraints[46] , (string)dynConstraints[47] , (DateTime)dynConstraints[48] , (string)dynConstraints[49] , (bool)dynConstraints[50] , (bool)dynConstraints[51] , (short)dynConstraints[52] , (DateTime)dynConstraints[53] , (DateTime)dynConstraints[54] , (string)dynConstraints[55] , (string)dynConstraints[56] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Calls cursorDefinitions first so that def is filled, then wraps each definition in a
      /// ForEachCursor. The position of each cursor in the returned array matches the case numbers
      /// in getResults.
      /// </summary>
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    private void cursorDefinitions( )
    {
            // Builds the cursor table only when def is still null, so later calls keep the first
            // table. P00TM3 and P00TM4 each take the repository id as a 9-digit Int32 and the
            // session token as a 120-character Char.
            if ( def == null )
            {
               Object[] prmP00TM3;
               prmP00TM3 = new Object[] {
               new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
               new ParDef("AV22SessionLog__Token",GXType.Char,120,0){ChkEmpty=true}
               };
               Object[] prmP00TM4;
               prmP00TM4 = new Object[] {
               new ParDef("AV11CacheRepository__Id",GXType.Int32,9,0) ,
               new ParDef("AV22SessionLog__Token",GXType.Char,120,0){ChkEmpty=true}
               };
               // One ParDef per flag slot of conditional_P00TM2, in the same order. Index 0 is the
               // parent token, 1..26 are the filter fields that bind a value, and 27 and 28 are
               // the anonymous-user GUID entries for the "T" and "F" branches. The names match the
               // :name placeholders in the built SQL.
               Object[] prmP00TM2;
               prmP00TM2 = new Object[] {
               new ParDef("AV27ParentToken",GXType.NChar,120,0){ChkEmpty=true} ,
               new ParDef("AV23SessionLogFilter__Token",GXType.Char,120,0){ChkEmpty=true} ,
               new ParDef("AV23Sess_1Userguid",GXType.Char,40,0){ChkEmpty=true} ,
               new ParDef("AV23SessionLogFilter__Login",GXType.NVarChar,250,60){ChkEmpty=true} ,
               new ParDef("AV23Sess_2Authenticationtypen",GXType.Char,60,0){ChkEmpty=true} ,
               new ParDef("AV23Sess_3Datefrom",GXType.DateTime,10,5) ,
               new ParDef("AV23SessionLogFilter__Dateto",GXType.DateTime,10,5) ,
               new ParDef("AV23SessionLogFilter__Status",GXType.Char,1,0){ChkEmpty=true} ,
               new ParDef("AV23SessionLogFilter__Type",GXType.Int16,2,0) ,
               new ParDef("AV23Sess_18Initialurl",GXType.NVarChar,2000,250){ChkEmpty=true} ,
               new ParDef("AV23Sess_19Initialipaddress",GXType.NChar,60,0){ChkEmpty=true} ,
               new ParDef("AV23Sess_4Initialdeviceid",GXType.Char,40,0){ChkEmpty=true} ,
               new ParDef("AV23Sess_5Browserid",GXType.Int16,4,0) ,
               new ParDef("AV23Sess_6Lastaccessfrom",GXType.DateTime,10,5) ,
               new ParDef("AV23Sess_7Lastaccessto",GXType.DateTime,10,5) ,
               new ParDef("AV23SessionLogFilter__Lasturl",GXType.NVarChar,2000,250){ChkEmpty=true} ,
               new ParDef("AV23Sess_8Loginretrycount",GXType.Int32,5,0) ,
               new ParDef("AV23Sess_9Externaltoken",GXType.Clob,9216,3072){ChkEmpty=true} ,
               new ParDef("AV23Sess_10Endedfrom",GXType.DateTime,10,5) ,
               new ParDef("AV23SessionLogFilter__Endedto",GXType.DateTime,10,5) ,
               new ParDef("AV23Sess_11Applicationid",GXType.Number,12,0) ,
               new ParDef("AV23Sess_20Applicationdata",GXType.NClob,65536,0){ChkEmpty=true} ,
               new ParDef("AV23Sess_12Tokenexpiresfrom",GXType.DateTime,10,5) ,
               new ParDef("AV23Sess_13Tokenexpiresto",GXType.DateTime,10,5) ,
               new ParDef("AV23Sess_14Refreshtoken",GXType.Char,40,0){ChkEmpty=true} ,
               new ParDef("AV23Sess_15Authenticateddatef",GXType.DateTime,10,5) ,
               new ParDef("AV23Sess_16Authenticateddatet",GXType.DateTime,10,5) ,
               new ParDef("AV11Cach_17Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true} ,
               new ParDef("AV11Cach_17Anonymoususerguid",GXType.Char,40,0){ChkEmpty=true}
               };
               // P00TM2's statement text and skip flags come from conditional_P00TM2 through
               // getDynamicStatement. P00TM3 reads SessionLogAtt and P00TM4 reads SessionLog, each
               // for one RepId and SesToken pair and ordered by those keys. All three use the same
               // error mask and have caching set to OFF.
               def= new CursorDef[] {
                   new CursorDef("P00TM2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00TM2, 100,GxCacheFrequency.OFF ,true,false )
                  ,new CursorDef("P00TM3", "SELECT SesToken, RepId, SesAttUserLog, SesAttQtyLog FROM SessionLogAtt WHERE RepId = :AV11CacheRepository__Id and SesToken = :AV22SessionLog__Token ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TM3,100, GxCacheFrequency.OFF ,false,false )
                 ,new CursorDef("P00TM4", "SELECT SesLogDetail, SesToken, RepId, SesLogType, SesLogGuid, SesLogDateTime FROM SessionLog WHERE RepId = :AV11CacheRepository__Id and SesToken = :AV22SessionLog__Token ORDER BY RepId, SesToken " ,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00TM4,100, GxCacheFrequency.OFF ,false,false )
               };
            }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. Each entry of buf is a one-element
    /// array of the matching element type, and a wrong element type throws InvalidCastException.
    /// Column numbers are 1-based positions in that cursor's SELECT list.
    /// </summary>
    public  void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
    {
          switch ( cursor )
          {
                // Cursor 0 fills 112 buffer slots from 71 columns. A column read with a wasNull
                // check takes two consecutive slots, the value and then its null flag, so buffer
                // indexes run ahead of column numbers. For example, column 2 (SesJson) goes to
                // buf[1] with its null flag in buf[2], and column 71 (UserNameSpace) ends at
                // buf[111]. Fixed-length strings are read at their column width, such as 120 for
                // SesToken and 40 for UserGUID.
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                   ((string[]) buf[1])[0] = rslt.getLongVarchar(2) ;
                   ((bool[]) buf[2])[0] = rslt.wasNull(2);
                   ((string[]) buf[3])[0] = rslt.getLongVarchar(3) ;
                   ((bool[]) buf[4])[0] = rslt.wasNull(3);
                   ((string[]) buf[5])[0] = rslt.getVarchar(4) ;
                   ((bool[]) buf[6])[0] = rslt.wasNull(4);
                   ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5) ;
                   ((bool[]) buf[8])[0] = rslt.wasNull(5);
                   ((short[]) buf[9])[0] = rslt.getShort(6) ;
                   ((bool[]) buf[10])[0] = rslt.getBool(7) ;
                   ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(8) ;
                   ((string[]) buf[12])[0] = rslt.getString(9, 40) ;
                   ((bool[]) buf[13])[0] = rslt.wasNull(9);
                   ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10) ;
                   ((bool[]) buf[15])[0] = rslt.wasNull(10);
                   ((long[]) buf[16])[0] = rslt.getLong(11) ;
                   ((bool[]) buf[17])[0] = rslt.wasNull(11);
                   ((DateTime[]) buf[18])[0] = rslt.getGXDateTime(12) ;
                   ((int[]) buf[19])[0] = rslt.getInt(13) ;
                   ((string[]) buf[20])[0] = rslt.getVarchar(14) ;
                   ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(15) ;
                   ((short[]) buf[22])[0] = rslt.getShort(16) ;
                   ((bool[]) buf[23])[0] = rslt.wasNull(16);
                   ((string[]) buf[24])[0] = rslt.getString(17, 40) ;
                   ((bool[]) buf[25])[0] = rslt.wasNull(17);
                   ((string[]) buf[26])[0] = rslt.getString(18, 60) ;
                   ((string[]) buf[27])[0] = rslt.getVarchar(19) ;
                   ((short[]) buf[28])[0] = rslt.getShort(20) ;
                   ((string[]) buf[29])[0] = rslt.getString(21, 1) ;
                   ((DateTime[]) buf[30])[0] = rslt.getGXDateTime(22) ;
                   ((string[]) buf[31])[0] = rslt.getString(23, 60) ;
                   ((bool[]) buf[32])[0] = rslt.wasNull(23);
                   ((string[]) buf[33])[0] = rslt.getVarchar(24) ;
                   ((string[]) buf[34])[0] = rslt.getString(25, 40) ;
                   ((bool[]) buf[35])[0] = rslt.wasNull(25);
                   ((string[]) buf[36])[0] = rslt.getString(26, 120) ;
                   ((string[]) buf[37])[0] = rslt.getString(27, 120) ;
                   ((string[]) buf[38])[0] = rslt.getVarchar(28) ;
                   ((bool[]) buf[39])[0] = rslt.wasNull(28);
                   ((string[]) buf[40])[0] = rslt.getVarchar(29) ;
                   ((string[]) buf[41])[0] = rslt.getString(30, 60) ;
                   ((bool[]) buf[42])[0] = rslt.wasNull(30);
                   ((string[]) buf[43])[0] = rslt.getString(31, 60) ;
                   ((bool[]) buf[44])[0] = rslt.wasNull(31);
                   ((DateTime[]) buf[45])[0] = rslt.getGXDate(32) ;
                   ((bool[]) buf[46])[0] = rslt.wasNull(32);
                   ((string[]) buf[47])[0] = rslt.getString(33, 1) ;
                   ((string[]) buf[48])[0] = rslt.getVarchar(34) ;
                   ((bool[]) buf[49])[0] = rslt.wasNull(34);
                   ((string[]) buf[50])[0] = rslt.getVarchar(35) ;
                   ((bool[]) buf[51])[0] = rslt.wasNull(35);
                   ((string[]) buf[52])[0] = rslt.getString(36, 254) ;
                   ((bool[]) buf[53])[0] = rslt.wasNull(36);
                   ((string[]) buf[54])[0] = rslt.getString(37, 254) ;
                   ((bool[]) buf[55])[0] = rslt.wasNull(37);
                   ((string[]) buf[56])[0] = rslt.getString(38, 254) ;
                   ((bool[]) buf[57])[0] = rslt.wasNull(38);
                   ((string[]) buf[58])[0] = rslt.getString(39, 254) ;
                   ((bool[]) buf[59])[0] = rslt.wasNull(39);
                   ((string[]) buf[60])[0] = rslt.getString(40, 254) ;
                   ((bool[]) buf[61])[0] = rslt.wasNull(40);
                   ((string[]) buf[62])[0] = rslt.getString(41, 9) ;
                   ((bool[]) buf[63])[0] = rslt.wasNull(41);
                   ((string[]) buf[64])[0] = rslt.getString(42, 60) ;
                   ((bool[]) buf[65])[0] = rslt.wasNull(42);
                   ((string[]) buf[66])[0] = rslt.getString(43, 15) ;
                   ((bool[]) buf[67])[0] = rslt.wasNull(43);
                   ((string[]) buf[68])[0] = rslt.getString(44, 60) ;
                   ((bool[]) buf[69])[0] = rslt.wasNull(44);
                   ((bool[]) buf[70])[0] = rslt.getBool(45) ;
                   ((bool[]) buf[71])[0] = rslt.getBool(46) ;
                   ((DateTime[]) buf[72])[0] = rslt.getGXDateTime(47) ;
                   ((bool[]) buf[73])[0] = rslt.wasNull(47);
                   ((bool[]) buf[74])[0] = rslt.getBool(48) ;
                   ((DateTime[]) buf[75])[0] = rslt.getGXDateTime(49) ;
                   ((bool[]) buf[76])[0] = rslt.wasNull(49);
                   ((bool[]) buf[77])[0] = rslt.getBool(50) ;
                   ((bool[]) buf[78])[0] = rslt.getBool(51) ;
                   ((bool[]) buf[79])[0] = rslt.getBool(52) ;
                   ((DateTime[]) buf[80])[0] = rslt.getGXDateTime(53) ;
                   ((bool[]) buf[81])[0] = rslt.wasNull(53);
                   ((DateTime[]) buf[82])[0] = rslt.getGXDateTime(54) ;
                   ((bool[]) buf[83])[0] = rslt.wasNull(54);
                   ((bool[]) buf[84])[0] = rslt.getBool(55) ;
                   ((DateTime[]) buf[85])[0] = rslt.getGXDateTime(56) ;
                   ((bool[]) buf[86])[0] = rslt.wasNull(56);
                   ((string[]) buf[87])[0] = rslt.getVarchar(57) ;
                   ((bool[]) buf[88])[0] = rslt.wasNull(57);
                   ((DateTime[]) buf[89])[0] = rslt.getGXDateTime(58) ;
                   ((bool[]) buf[90])[0] = rslt.wasNull(58);
                   ((string[]) buf[91])[0] = rslt.getVarchar(59) ;
                   ((bool[]) buf[92])[0] = rslt.wasNull(59);
                   ((string[]) buf[93])[0] = rslt.getString(60, 60) ;
                   ((short[]) buf[94])[0] = rslt.getShort(61) ;
                   ((bool[]) buf[95])[0] = rslt.wasNull(61);
                   ((string[]) buf[96])[0] = rslt.getVarchar(62) ;
                   ((bool[]) buf[97])[0] = rslt.wasNull(62);
                   ((string[]) buf[98])[0] = rslt.getVarchar(63) ;
                   ((bool[]) buf[99])[0] = rslt.wasNull(63);
                   ((string[]) buf[100])[0] = rslt.getVarchar(64) ;
                   ((bool[]) buf[101])[0] = rslt.wasNull(64);
                   ((short[]) buf[102])[0] = rslt.getShort(65) ;
                   ((bool[]) buf[103])[0] = rslt.wasNull(65);
                   ((int[]) buf[104])[0] = rslt.getInt(66) ;
                   ((bool[]) buf[105])[0] = rslt.wasNull(66);
                   ((bool[]) buf[106])[0] = rslt.getBool(67) ;
                   ((bool[]) buf[107])[0] = rslt.wasNull(67);
                   ((int[]) buf[108])[0] = rslt.getInt(68) ;
                   ((string[]) buf[109])[0] = rslt.getVarchar(69) ;
                   ((string[]) buf[110])[0] = rslt.getString(70, 60) ;
                   ((string[]) buf[111])[0] = rslt.getString(71, 60) ;
                   break;
                // Cursor 1 maps P00TM3's four columns in order: SesToken (120 characters), RepId,
                // SesAttUserLog and SesAttQtyLog, none of them with a null flag.
                case 1 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 120) ;
                   ((int[]) buf[1])[0] = rslt.getInt(2) ;
                   ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                   ((short[]) buf[3])[0] = rslt.getShort(4) ;
                   break;
                // Cursor 2 maps P00TM4's six columns. Only SesLogDetail, a long text column, has a
                // null flag, so after it the buffer indexes run one ahead of the column numbers;
                // SesToken, column 2, lands in buf[2].
                case 2 :
                   ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((string[]) buf[2])[0] = rslt.getString(2, 120) ;
                   ((int[]) buf[3])[0] = rslt.getInt(3) ;
                   ((string[]) buf[4])[0] = rslt.getString(4, 30) ;
                   ((string[]) buf[5])[0] = rslt.getString(5, 40) ;
                   ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6) ;
                   break;
          }
    }

    /// <summary>
    /// Names the data store that all three cursors in this helper run against.
    /// </summary>
    public override string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
