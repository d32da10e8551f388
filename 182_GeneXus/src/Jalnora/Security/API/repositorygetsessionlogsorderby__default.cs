/*
 * Defines the read queries for a paged listing of sessions in one repository, and for each
 * session's attribute rows and log rows. Cursor 0 gets its SQL per call from conditional_P00EZ2,
 * which adds a WHERE condition only for filter values that are set and picks one of six orderings.
 * Cursors 1 and 2 have fixed SQL keyed by repository id and session token. getCursors must run
 * before the cursors are used, because it fills the static def array through cursorDefinitions.
 * setParameters binds values to each cursor's ? placeholders in the order the SQL text lists them,
 * and getResults copies each fetched row into typed buffer slots.
 */
using System;
 using GeneXus.Application;
 using GeneXus.Data;
 using GeneXus.Data.NTier;
 using GeneXus;
 using GeneXus.Utils;
 using GeneXus.Data.NTier.ADO;
 namespace Jalnora.Security.API {
   /// <summary>
   /// Holds the three cursor definitions and the per-cursor logic for building, binding and reading
   /// them. The cursor number passed to each method is the index into def: 0 is the filtered, paged
   /// session query, 1 reads SessionLogAtt and 2 reads SessionLog.
   /// </summary>
   public class repositorygetsessionlogsorderby__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so all instances share it. It is filled on the first getCursors call while still
      /// null. Its index order must match the case numbers in getDynamicStatement, getResults and
      /// setParameters.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Returns a two-element array: the SQL text for cursor 0, and a 30-entry short array of skip
      /// flags. Entry i is set to 1 when placeholder position i was left out of the SQL. Entries 0
      /// (repository id) and 25 to 29 (paging) always stay 0, since those placeholders are always
      /// present. setParameters reads these 30 flags from parms[0..29] and binds a value only where
      /// the flag is 0. This keeps the bound values lined up with the ? marks that actually appear
      /// in the text.
      /// </summary>
      protected Object[] conditional_P00EZ2( IGxContext context ,
                                             string AV16SessionLogFilter_gxTpr_Token ,
                                             string AV16SessionLogFilter_gxTpr_Userguid ,
                                             DateTime AV16SessionLogFilter_gxTpr_Datefrom ,
                                             DateTime AV16SessionLogFilter_gxTpr_Dateto ,
                                             string AV16SessionLogFilter_gxTpr_Status ,
                                             short AV16SessionLogFilter_gxTpr_Type ,
                                             string AV16SessionLogFilter_gxTpr_Initialurl ,
                                             string AV16SessionLogFilter_gxTpr_Initialipaddress ,
                                             string AV16SessionLogFilter_gxTpr_Initialdeviceid ,
                                             short AV16SessionLogFilter_gxTpr_Browserid ,
                                             string AV16SessionLogFilter_gxTpr_Name ,
                                             DateTime AV16SessionLogFilter_gxTpr_Lastaccessfrom ,
                                             DateTime AV16SessionLogFilter_gxTpr_Lastaccessto ,
                                             string AV16SessionLogFilter_gxTpr_Lasturl ,
                                             DateTime AV16SessionLogFilter_gxTpr_Logindatefrom ,
                                             DateTime AV16SessionLogFilter_gxTpr_Logindateto ,
                                             int AV16SessionLogFilter_gxTpr_Loginretrycount ,
                                             string AV16SessionLogFilter_gxTpr_Externaltoken ,
                                             DateTime AV16SessionLogFilter_gxTpr_Endedfrom ,
                                             DateTime AV16SessionLogFilter_gxTpr_Endedto ,
                                             long AV16SessionLogFilter_gxTpr_Applicationid ,
                                             DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresfrom ,
                                             DateTime AV16SessionLogFilter_gxTpr_Tokenexpiresto ,
                                             string AV16SessionLogFilter_gxTpr_Refreshtoken ,
                                             string A276SesToken ,
                                             string A286UserGUID ,
                                             DateTime A80SesDate ,
                                             string A82SesSts ,
                                             short A259SesType ,
                                             string A83SesURL ,
                                             string A84SesIPAdd ,
                                             string A1043SesDeviceId ,
                                             short A85BrwId ,
                                             string A502SesLogin ,
                                             DateTime A87SesLastAcc ,
                                             string A339SesLastURL ,
                                             DateTime A91SesLogDate ,
                                             int A90SesLogAtt ,
                                             string A534SesExtToken ,
                                             DateTime A94SesEndDate ,
                                             long A1031SesAppId ,
                                             DateTime A892SesAppTokenExp ,
                                             string A1030SesRefreshToken ,
                                             short AV21Order ,
                                             int A1RepId ,
                                             int AV9CacheRepository_gxTpr_Id )
      {
         String scmdbuf = "";
         String sWhereString = "";
         // Sized 30 to cover every possible placeholder: 1 repository id, 24 optional filters and
         // 5 paging values. New array entries start at 0, meaning the placeholder is present.
         short[] GXv_int1 = new short[30];
         Object[] GXv_Object2 = new Object[2];
         String sSelectString = " T1.SesRefreshToken, T1.SesAppTokenExp, T1.SesAppId, T1.SesEndDate, T1.SesExtToken, T1.SesLogAtt, T1.SesLogDate, T1.SesLastURL, T1.SesLastAcc, T1.SesLogin, T1.BrwId, T1.SesDeviceId, T1.SesIPAdd, T1.SesURL, T1.SesType, T1.SesSts, T1.SesDate, T1.UserGUID, T1.SesToken, T1.RepId, T2.UserExtId, T2.UserEMail, T2.UserFirstName, T2.UserLastName, T2.UserBirthday, T2.UserGender, T2.UserURLImage, T2.UserURLProf, T2.UserPhone, T2.UserAddress, T2.UserAddress2, T2.UserCity, T2.UserState, T2.CountryId, T2.UserPostCode, T2.UserLng, T2.UserTimeZone, T2.UserNotRcvInf, T2.UserIsBlk, T2.UserBlkLastDate, T2.UserIsAct, T2.UserActDate, T2.UserNotChgPwd, T2.UserChgPwdNexLog, T2.UserPwdNevExp, T2.UserDateLastChgPwd, T2.UserDateLastAuth, T2.UserIsDlt, T2.UserIsDevice, T2.UserCreDate, T2.UserCreUser, T2.UserUpdDate, T2.UserUpdUser, T1.OpeSysId, T1.SesSharedData, T1.SesOauthTokenMaxRenew, T1.SesOauthScope, T1.SesTimeOut, T2.UserName, T2.UserAutTypeName, T2.UserNameSpace";
         // The LEFT JOIN keeps sessions with no matching user row. Their user columns come back
         // null, which getResults records in the wasNull flags.
         String sFromString = " FROM (gam.Session T1 LEFT JOIN gam.User T2 ON T2.UserGUID = T1.UserGUID)";
         string sOrderString = "";
         // The repository condition is always present, so every result row belongs to the single
         // repository bound at placeholder 1.
         sWhereString = sWhereString + " WHERE (T1.RepId = ?)";
         // A string filter counts as unset when it is empty after trailing blanks are trimmed. A
         // value of only spaces therefore adds no condition and sets its skip flag instead.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Token), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesToken = ?)";
         }
         else
         {
            // The flag index equals the placeholder's position in prmP00EZ2. Here index 1 is the
            // token, after the repository id at index 0.
            GXv_int1[1] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Userguid), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.UserGUID = ?)";
         }
         else
         {
            GXv_int1[2] = 1;
         }
         // Date filters use DateTime.MinValue as "not set". Each range side is checked on its own,
         // so a caller can give only a lower bound or only an upper bound, and both ends are
         // inclusive.
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Datefrom) )
         {
            sWhereString = sWhereString + " and (T1.SesDate >= ?)";
         }
         else
         {
            GXv_int1[3] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Dateto) )
         {
            sWhereString = sWhereString + " and (T1.SesDate <= ?)";
         }
         else
         {
            GXv_int1[4] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Status), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesSts = ?)";
         }
         else
         {
            GXv_int1[5] = 1;
         }
         // Numeric filters use 0 as "not set", so a filter cannot select rows whose value is
         // exactly 0.
         if ( ! (0==AV16SessionLogFilter_gxTpr_Type) )
         {
            sWhereString = sWhereString + " and (T1.SesType = ?)";
         }
         else
         {
            GXv_int1[6] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Initialurl), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesURL like '%' CONCAT ?)";
         }
         else
         {
            GXv_int1[7] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Initialipaddress), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesIPAdd like '%' CONCAT ?)";
         }
         else
         {
            GXv_int1[8] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Initialdeviceid), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesDeviceId = ?)";
         }
         else
         {
            GXv_int1[9] = 1;
         }
         if ( ! (0==AV16SessionLogFilter_gxTpr_Browserid) )
         {
            sWhereString = sWhereString + " and (T1.BrwId = ?)";
         }
         else
         {
            GXv_int1[10] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Name), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesLogin like '%' CONCAT ?)";
         }
         else
         {
            GXv_int1[11] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Lastaccessfrom) )
         {
            sWhereString = sWhereString + " and (T1.SesLastAcc >= ?)";
         }
         else
         {
            GXv_int1[12] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Lastaccessto) )
         {
            sWhereString = sWhereString + " and (T1.SesLastAcc <= ?)";
         }
         else
         {
            GXv_int1[13] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Lasturl), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesLastURL like '%' CONCAT ?)";
         }
         else
         {
            GXv_int1[14] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Logindatefrom) )
         {
            sWhereString = sWhereString + " and (T1.SesLogDate >= ?)";
         }
         else
         {
            GXv_int1[15] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Logindateto) )
         {
            sWhereString = sWhereString + " and (T1.SesLogDate <= ?)";
         }
         else
         {
            GXv_int1[16] = 1;
         }
         // Unlike the other numeric filters, the retry count is a lower bound. For example, a
         // value of 3 keeps sessions with 3 or more login attempts.
         if ( ! (0==AV16SessionLogFilter_gxTpr_Loginretrycount) )
         {
            sWhereString = sWhereString + " and (T1.SesLogAtt >= ?)";
         }
         else
         {
            GXv_int1[17] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Externaltoken), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesExtToken = ?)";
         }
         else
         {
            GXv_int1[18] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Endedfrom) )
         {
            sWhereString = sWhereString + " and (T1.SesEndDate >= ?)";
         }
         else
         {
            GXv_int1[19] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Endedto) )
         {
            sWhereString = sWhereString + " and (T1.SesEndDate <= ?)";
         }
         else
         {
            GXv_int1[20] = 1;
         }
         if ( ! (0==AV16SessionLogFilter_gxTpr_Applicationid) )
         {
            sWhereString = sWhereString + " and (T1.SesAppId = ?)";
         }
         else
         {
            GXv_int1[21] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Tokenexpiresfrom) )
         {
            sWhereString = sWhereString + " and (T1.SesAppTokenExp >= ?)";
         }
         else
         {
            GXv_int1[22] = 1;
         }
         if ( ! (DateTime.MinValue==AV16SessionLogFilter_gxTpr_Tokenexpiresto) )
         {
            sWhereString = sWhereString + " and (T1.SesAppTokenExp <= ?)";
         }
         else
         {
            GXv_int1[23] = 1;
         }
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV16SessionLogFilter_gxTpr_Refreshtoken), "") != 0) )
         {
            sWhereString = sWhereString + " and (T1.SesRefreshToken = ?)";
         }
         else
         {
            GXv_int1[24] = 1;
         }
         // RepId leads every ordering. Codes 2, 4 and 6 are the descending forms of 1, 3 and 5,
         // and 5 and 6 group rows by user before sorting by date.
         if ( AV21Order == 1 )
         {
            sOrderString += " ORDER BY T1.RepId, T1.SesToken";
         }
         else if ( AV21Order == 2 )
         {
            sOrderString += " ORDER BY T1.RepId, T1.SesToken DESC";
         }
         else if ( AV21Order == 3 )
         {
            sOrderString += " ORDER BY T1.RepId, T1.SesDate";
         }
         else if ( AV21Order == 4 )
         {
            sOrderString += " ORDER BY T1.RepId, T1.SesDate DESC";
         }
         else if ( AV21Order == 5 )
         {
            sOrderString += " ORDER BY T1.RepId, T1.UserGUID, T1.SesDate";
         }
         else if ( AV21Order == 6 )
         {
            sOrderString += " ORDER BY T1.RepId, T1.UserGUID, T1.SesDate DESC";
         }
         else
         {
            // Any order code outside 1 to 6, including 0, falls back to the same ordering as code
            // 1.
            sOrderString += " ORDER BY T1.RepId, T1.SesToken";
         }
         // The inner query numbers the filtered rows in the chosen order, and the outer condition
         // keeps one page of them. The five paging placeholders are bound as From, To, To, From,
         // From. Because AND binds tighter than OR, the condition keeps rows whose number is
         // between From and To, or else, when To is less than From, every row from From onward.
         // For example, From=11 and To=20 returns rows 11 to 20, while From=11 and To=0 returns
         // row 11 and everything after it.
         scmdbuf = "SELECT * FROM (SELECT " + sSelectString + ", ROW_NUMBER() OVER (" + sOrderString + " ) AS GX_ROW_NUMBER" + sFromString + sWhereString + ") AS GX_CTE WHERE GX_ROW_NUMBER BETWEEN ? AND ? OR 0 + ? < ? AND GX_ROW_NUMBER >= ?";
         // Marks the cursor as read-only. The same clause closes the fixed SQL of cursors 1 and 2.
         scmdbuf = scmdbuf + " FOR FETCH ONLY";
         // Slot 0 carries the SQL text and slot 1 the skip flags. The caller depends on this
         // two-slot shape.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 has runtime-built SQL. It unpacks 46 constraint values and passes them to
      /// conditional_P00EZ2. Each cast must match the boxed type exactly, since unboxing a boxed
      /// int as short throws InvalidCastException. The index order must match the parameter order
      /// of conditional_P00EZ2.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00EZ2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (DateTime)dynConstraints[2] , (DateTime)dynConstraints[3] , (string)dynConstraints[4] , (short)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (string)dynConstraints[8] , (short)dynConstraints[9] , (string)dynConstraints[10] , (DateTime)dynConstraints[11] , (DateTime)dynConstraints[12] , (string)dynConstraints[13] , (DateTime)dynConstraints[14] , (DateTime)dynConstraints[15] , (int)dynConstraints[16] , (string)dynConstraints[17] , (DateTime)dynConstraints[18] , (DateTime)dynConstraints[19] , (long)dynConstraints[20] , (DateTime)dynConstraints[21] , (DateTime)dynConstraints[22] , (string)dynConstraints[23] , (string)dynConstraints[24] , (string)dynConstraints[25] , (DateTime)dynConstraints[26] , (string)dynConstraints[27] , (short)dynConstraints[28] , (string)dynConstraints[29] , (string)dynConstraints[30] , (string)dynConstraints[31] , (short)dynConstraints[32] , (string)dynConstraints[33] , (DateTime)dynConstraints[34] , (string)dynConstraints[35] , (DateTime)dynConstraints[36] , (int)dynConstraints[37] , (string)dynConstraints[38] , (DateTime)dynConstraints[39] , (long)dynConstraints[40] , (DateTime)dynConstraints[41] , (string)dynConstraints[42] , (short)dynConstraints[43] , (int)dynConstraints[44] , (int)dynConstraints[45] );
         }
         // Cursors 1 and 2 have fixed SQL, so their requests go to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// Fills def first, so the three cursors can be built from it. They are returned in index
      /// order, so cursor number n in the other methods refers to def[n].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
     }

     /// <summary>
     /// Builds the definitions only while def is null, so later calls reuse the same static array.
     /// Each parameter descriptor gives a name, a database type, a length and a decimal or extra
     /// size. The descriptors are listed in placeholder order.
     /// </summary>
     private void cursorDefinitions( )
     {
       if ( def == null )
       {
         // Cursors 1 and 2 take the same two parameters: a 9-digit repository id and a session
         // token of up to 120 characters. setParameters binds these as parms[0] and parms[1].
         Object[] prmP00EZ3 = new Object[] {
         new Object[] {"AV9CacheRepository__Id", GXType.Int32, 9, 0} ,
         new Object[] {"AV15SessionLog__Token", GXType.NVarChar, 120, 0}
         } ;
         Object[] prmP00EZ4 = new Object[] {
         new Object[] {"AV9CacheRepository__Id", GXType.Int32, 9, 0} ,
         new Object[] {"AV15SessionLog__Token", GXType.NVarChar, 120, 0}
         } ;
         // Has 30 entries: the repository id, the 24 optional filters in the order
         // conditional_P00EZ2 appends them, and then the five paging values. Entry i pairs with
         // skip flag i from the flag array. The paging names repeat as From, To, To, From, From
         // because the paging clause uses those values in that order.
         Object[] prmP00EZ2 = new Object[] {
         new Object[] {"AV9CacheRepository__Id", GXType.Int32, 9, 0} ,
         new Object[] {"AV16SessionLogFilter__Token", GXType.NVarChar, 120, 0} ,
         new Object[] {"AV16Sess_1Userguid", GXType.NVarChar, 40, 0} ,
         new Object[] {"AV16Sess_2Datefrom", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16SessionLogFilter__Dateto", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16SessionLogFilter__Status", GXType.NVarChar, 1, 0} ,
         new Object[] {"AV16SessionLogFilter__Type", GXType.Int16, 2, 0} ,
         new Object[] {"AV16Sess_3Initialurl", GXType.VarChar, 2048, 250} ,
         new Object[] {"AV16Sess_4Initialipaddress", GXType.NVarChar, 60, 0} ,
         new Object[] {"AV16Sess_5Initialdeviceid", GXType.NVarChar, 40, 0} ,
         new Object[] {"AV16Sess_6Browserid", GXType.Int16, 4, 0} ,
         new Object[] {"AV16SessionLogFilter__Name", GXType.NVarChar, 254, 0} ,
         new Object[] {"AV16Sess_7Lastaccessfrom", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16Sess_8Lastaccessto", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16SessionLogFilter__Lasturl", GXType.VarChar, 2048, 250} ,
         new Object[] {"AV16Sess_9Logindatefrom", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16Sess_10Logindateto", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16Sess_11Loginretrycount", GXType.Int32, 5, 0} ,
         new Object[] {"AV16Sess_12Externaltoken", GXType.NVarChar, 120, 0} ,
         new Object[] {"AV16Sess_13Endedfrom", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16SessionLogFilter__Endedto", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16Sess_14Applicationid", GXType.Int64, 12, 0} ,
         new Object[] {"AV16Sess_15Tokenexpiresfrom", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16Sess_16Tokenexpiresto", GXType.DateTime, 10, 5} ,
         new Object[] {"AV16Sess_17Refreshtoken", GXType.NVarChar, 40, 0} ,
         new Object[] {"GXPagingFrom2", GXType.Int32, 9, 0} ,
         new Object[] {"GXPagingTo2", GXType.Int32, 9, 0} ,
         new Object[] {"GXPagingTo2", GXType.Int32, 9, 0} ,
         new Object[] {"GXPagingFrom2", GXType.Int32, 9, 0} ,
         new Object[] {"GXPagingFrom2", GXType.Int32, 9, 0}
         } ;
         // Cursor 0 has no fixed query text here; getDynamicStatement supplies its SQL. Cursors 1
         // and 2 fetch, for one repository and session token, the attribute rows and the log rows,
         // sorted by their key columns.
         def= new CursorDef[] {
             new CursorDef("P00EZ2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00EZ2, 100,0,true,false )
             ,new CursorDef("P00EZ3", "SELECT SesToken, RepId, SesAttUserLog, SesAttQtyLog FROM gam.SessionLogAtt WHERE RepId = ? and SesToken = ? ORDER BY RepId, SesToken  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00EZ3, 100,0,false,false )
             ,new CursorDef("P00EZ4", "SELECT SesToken, RepId, SesLogType, SesLogGuid, SesLogDateTime, SesLogDetail FROM gam.SessionLog WHERE RepId = ? and SesToken = ? ORDER BY RepId, SesToken  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, prmP00EZ4, 100,0,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each typed array in buf. The buffer layout is set
    /// per cursor. A nullable column is followed by a bool slot holding its wasNull result, so
    /// buffer indexes drift away from column numbers.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reads the 61 selected columns in SELECT-list order into buf[0] to buf[92]. For
             // example, column 1 (SesRefreshToken) goes to buf[0] with its null flag in buf[1],
             // and column 4 (SesEndDate) lands in buf[6] with no flag. The outer SELECT * also
             // returns GX_ROW_NUMBER as a 62nd column, which is not read. getString takes a fixed
             // length, such as 40 for GUID-like columns, while getVarchar and getLongVarchar read
             // variable-length text.
             case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 40);
                   ((bool[]) buf[1])[0] = rslt.wasNull(1);
                   ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(2);
                   ((bool[]) buf[3])[0] = rslt.wasNull(2);
                   ((long[]) buf[4])[0] = rslt.getLong(3);
                   ((bool[]) buf[5])[0] = rslt.wasNull(3);
                   ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(4);
                   ((string[]) buf[7])[0] = rslt.getString(5, 120);
                   ((int[]) buf[8])[0] = rslt.getInt(6);
                   ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(7);
                   ((string[]) buf[10])[0] = rslt.getVarchar(8);
                   ((DateTime[]) buf[11])[0] = rslt.getGXDateTime(9);
                   ((string[]) buf[12])[0] = rslt.getVarchar(10);
                   ((short[]) buf[13])[0] = rslt.getShort(11);
                   ((bool[]) buf[14])[0] = rslt.wasNull(11);
                   ((string[]) buf[15])[0] = rslt.getString(12, 40);
                   ((bool[]) buf[16])[0] = rslt.wasNull(12);
                   ((string[]) buf[17])[0] = rslt.getString(13, 60);
                   ((string[]) buf[18])[0] = rslt.getVarchar(14);
                   ((short[]) buf[19])[0] = rslt.getShort(15);
                   ((string[]) buf[20])[0] = rslt.getString(16, 1);
                   ((DateTime[]) buf[21])[0] = rslt.getGXDateTime(17);
                   ((string[]) buf[22])[0] = rslt.getString(18, 40);
                   ((bool[]) buf[23])[0] = rslt.wasNull(18);
                   ((string[]) buf[24])[0] = rslt.getString(19, 120);
                   ((int[]) buf[25])[0] = rslt.getInt(20);
                   ((string[]) buf[26])[0] = rslt.getVarchar(21);
                   ((bool[]) buf[27])[0] = rslt.wasNull(21);
                   ((string[]) buf[28])[0] = rslt.getVarchar(22);
                   ((string[]) buf[29])[0] = rslt.getString(23, 60);
                   ((bool[]) buf[30])[0] = rslt.wasNull(23);
                   ((string[]) buf[31])[0] = rslt.getString(24, 60);
                   ((bool[]) buf[32])[0] = rslt.wasNull(24);
                   ((DateTime[]) buf[33])[0] = rslt.getGXDate(25);
                   ((bool[]) buf[34])[0] = rslt.wasNull(25);
                   ((string[]) buf[35])[0] = rslt.getString(26, 1);
                   ((string[]) buf[36])[0] = rslt.getVarchar(27);
                   ((bool[]) buf[37])[0] = rslt.wasNull(27);
                   ((string[]) buf[38])[0] = rslt.getVarchar(28);
                   ((bool[]) buf[39])[0] = rslt.wasNull(28);
                   ((string[]) buf[40])[0] = rslt.getString(29, 254);
                   ((bool[]) buf[41])[0] = rslt.wasNull(29);
                   ((string[]) buf[42])[0] = rslt.getString(30, 254);
                   ((bool[]) buf[43])[0] = rslt.wasNull(30);
                   ((string[]) buf[44])[0] = rslt.getString(31, 254);
                   ((bool[]) buf[45])[0] = rslt.wasNull(31);
                   ((string[]) buf[46])[0] = rslt.getString(32, 254);
                   ((bool[]) buf[47])[0] = rslt.wasNull(32);
                   ((string[]) buf[48])[0] = rslt.getString(33, 254);
                   ((bool[]) buf[49])[0] = rslt.wasNull(33);
                   ((string[]) buf[50])[0] = rslt.getString(34, 9);
                   ((bool[]) buf[51])[0] = rslt.wasNull(34);
                   ((string[]) buf[52])[0] = rslt.getString(35, 60);
                   ((bool[]) buf[53])[0] = rslt.wasNull(35);
                   ((string[]) buf[54])[0] = rslt.getString(36, 3);
                   ((bool[]) buf[55])[0] = rslt.wasNull(36);
                   ((string[]) buf[56])[0] = rslt.getString(37, 60);
                   ((bool[]) buf[57])[0] = rslt.wasNull(37);
                   ((bool[]) buf[58])[0] = rslt.getBool(38);
                   ((bool[]) buf[59])[0] = rslt.getBool(39);
                   ((DateTime[]) buf[60])[0] = rslt.getGXDateTime(40);
                   ((bool[]) buf[61])[0] = rslt.wasNull(40);
                   ((bool[]) buf[62])[0] = rslt.getBool(41);
                   ((DateTime[]) buf[63])[0] = rslt.getGXDateTime(42);
                   ((bool[]) buf[64])[0] = rslt.wasNull(42);
                   ((bool[]) buf[65])[0] = rslt.getBool(43);
                   ((bool[]) buf[66])[0] = rslt.getBool(44);
                   ((bool[]) buf[67])[0] = rslt.getBool(45);
                   ((DateTime[]) buf[68])[0] = rslt.getGXDateTime(46);
                   ((bool[]) buf[69])[0] = rslt.wasNull(46);
                   ((DateTime[]) buf[70])[0] = rslt.getGXDateTime(47);
                   ((bool[]) buf[71])[0] = rslt.wasNull(47);
                   ((bool[]) buf[72])[0] = rslt.getBool(48);
                   ((bool[]) buf[73])[0] = rslt.getBool(49);
                   ((DateTime[]) buf[74])[0] = rslt.getGXDateTime(50);
                   ((bool[]) buf[75])[0] = rslt.wasNull(50);
                   ((string[]) buf[76])[0] = rslt.getVarchar(51);
                   ((bool[]) buf[77])[0] = rslt.wasNull(51);
                   ((DateTime[]) buf[78])[0] = rslt.getGXDateTime(52);
                   ((bool[]) buf[79])[0] = rslt.wasNull(52);
                   ((string[]) buf[80])[0] = rslt.getVarchar(53);
                   ((bool[]) buf[81])[0] = rslt.wasNull(53);
                   ((short[]) buf[82])[0] = rslt.getShort(54);
                   ((bool[]) buf[83])[0] = rslt.wasNull(54);
                   ((string[]) buf[84])[0] = rslt.getLongVarchar(55);
                   ((short[]) buf[85])[0] = rslt.getShort(56);
                   ((bool[]) buf[86])[0] = rslt.wasNull(56);
                   ((string[]) buf[87])[0] = rslt.getVarchar(57);
                   ((bool[]) buf[88])[0] = rslt.wasNull(57);
                   ((short[]) buf[89])[0] = rslt.getShort(58);
                   ((string[]) buf[90])[0] = rslt.getVarchar(59);
                   ((string[]) buf[91])[0] = rslt.getString(60, 60);
                   ((string[]) buf[92])[0] = rslt.getString(61, 60);
                   break;
             // Reads one SessionLogAtt row as token, repository id, user-log text and a short
             // count, none of them with null flags.
             case 1 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 120);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((string[]) buf[2])[0] = rslt.getVarchar(3);
                   ((short[]) buf[3])[0] = rslt.getShort(4);
                   break;
             // Reads one SessionLog row. Only the last column, the long detail text, records
             // whether it was null, in buf[6].
             case 2 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 120);
                   ((int[]) buf[1])[0] = rslt.getInt(2);
                   ((string[]) buf[2])[0] = rslt.getString(3, 30);
                   ((string[]) buf[3])[0] = rslt.getString(4, 40);
                   ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                   ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                   ((bool[]) buf[6])[0] = rslt.wasNull(6);
                   break;
       }
    }

    /// <summary>
    /// Binds parameter values to the prepared statement for the given cursor. Placeholder numbers
    /// start at 1 and must follow the order of the ? marks in that cursor's SQL.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // sIdx counts only the values actually bound, so placeholder numbers stay contiguous
             // when filters are skipped. For example, with an empty token but a set user GUID, the
             // repository id binds as 1 and the user GUID as 2. Flag i is read from parms[i] and
             // its value from parms[30 + i].
             case 0 :
                   short sIdx = 0;
                   if ( (short)parms[0] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      // The repository id, whose flag is always 0, so it always takes placeholder
                      // 1.
                      stmt.SetParameter(sIdx, (int)parms[30]);
                   }
                   if ( (short)parms[1] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[31]);
                   }
                   if ( (short)parms[2] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[32]);
                   }
                   if ( (short)parms[3] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[33]);
                   }
                   if ( (short)parms[4] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[34]);
                   }
                   if ( (short)parms[5] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[35]);
                   }
                   if ( (short)parms[6] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (short)parms[36]);
                   }
                   if ( (short)parms[7] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[37]);
                   }
                   if ( (short)parms[8] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[38]);
                   }
                   if ( (short)parms[9] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[39]);
                   }
                   if ( (short)parms[10] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (short)parms[40]);
                   }
                   if ( (short)parms[11] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[41]);
                   }
                   if ( (short)parms[12] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[42]);
                   }
                   if ( (short)parms[13] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[43]);
                   }
                   if ( (short)parms[14] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[44]);
                   }
                   if ( (short)parms[15] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[45]);
                   }
                   if ( (short)parms[16] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[46]);
                   }
                   if ( (short)parms[17] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      // Bound as an int to match the Int32 descriptor for the retry count. The
                      // application id below uses long to match Int64.
                      stmt.SetParameter(sIdx, (int)parms[47]);
                   }
                   if ( (short)parms[18] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[48]);
                   }
                   if ( (short)parms[19] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[49]);
                   }
                   if ( (short)parms[20] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[50]);
                   }
                   if ( (short)parms[21] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (long)parms[51]);
                   }
                   if ( (short)parms[22] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[52]);
                   }
                   if ( (short)parms[23] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameterDatetime(sIdx, (DateTime)parms[53]);
                   }
                   if ( (short)parms[24] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (string)parms[54]);
                   }
                   // Flags 25 to 29 belong to the paging placeholders, which are always present.
                   // Their values in parms[55] to parms[59] must follow the From, To, To, From,
                   // From order of the paging clause.
                   if ( (short)parms[25] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (int)parms[55]);
                   }
                   if ( (short)parms[26] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (int)parms[56]);
                   }
                   if ( (short)parms[27] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (int)parms[57]);
                   }
                   if ( (short)parms[28] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (int)parms[58]);
                   }
                   if ( (short)parms[29] == 0 )
                   {
                      sIdx = (short)(sIdx+1);
                      stmt.SetParameter(sIdx, (int)parms[59]);
                   }
                   break;
             // Fixed SQL with two placeholders, so positions are hard-coded. The repository id
             // comes first and the session token second, the same as for cursor 2.
             case 1 :
                   stmt.SetParameter(1, (int)parms[0]);
                   stmt.SetParameter(2, (string)parms[1]);
                   break;
             case 2 :
                   stmt.SetParameter(1, (int)parms[0]);
                   stmt.SetParameter(2, (string)parms[1]);
                   break;
       }
    }

    /// <summary>
    /// Returns the name of the data store these cursors belong to. All three cursors share it.
    /// </summary>
    public string getDataStoreName( )
    {
       return "GAM";
    }

 }

}
