/*
 * Defines the SQL for the "Session" table in the GAM data store. One statement reads a single
 * session row by repository id and token, and the other inserts a full row of 37 columns.
 * cursorDefinitions builds a static array of cursor definitions the first time it runs, and later
 * calls reuse it; the array index is the cursor number used by getResults and setParameters.
 * getResults copies the columns of a fetched row into single-element arrays that the caller
 * supplies. Parameter binding is handed to the base helper.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Security.API
{
   public  class gamclonesessiontodb__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one cursor array; index 0 is the select and index 1 is
      /// the insert.
      /// </summary>
      static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The array is built only while def is null, so the parameter lists and SQL text are
         // created once and then reused.
         if ( def == null )
         {
            // Select parameters, in the order of the :placeholders in the WHERE clause: the
            // repository id as an int of up to 9 digits, then the token as a varchar of up to 120
            // characters.
            Object[] prmP00PS2;
            prmP00PS2 = new Object[] {
            new ParDef("AV33Sessions_1_repositoryid",GXType.Int32,9,0) ,
            new ParDef("AV34Sessions_2_token",GXType.VarChar,120,0){ChkEmpty=true}
            } ;
            // Insert parameters, listed in the same order as the column and VALUES lists of the
            // insert; the values passed in must follow this order too. Entries marked
            // Nullable=true are the columns that may be written as NULL.
            Object[] prmP00PS3;
            prmP00PS3 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("SesToken",GXType.VarChar,120,0){ChkEmpty=true} ,
            new ParDef("SesDate",GXType.DateTime,10,5) ,
            new ParDef("SesSts",GXType.VarChar,1,0){ChkEmpty=true} ,
            new ParDef("SesType",GXType.Int16,2,0) ,
            new ParDef("SesURL",GXType.LongVarChar,2000,250){ChkEmpty=true} ,
            new ParDef("SesIPAdd",GXType.VarChar,60,0){ChkEmpty=true} ,
            new ParDef("OpeSysId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("SesLastAcc",GXType.DateTime,10,5) ,
            new ParDef("SesTimeOut",GXType.Int16,4,0) ,
            new ParDef("SesLogAtt",GXType.Int32,5,0) ,
            new ParDef("SesLogDate",GXType.DateTime,10,5) ,
            new ParDef("SesSharedData",GXType.Blob,65536,0){ChkEmpty=true} ,
            new ParDef("SesEndDate",GXType.DateTime,10,5) ,
            new ParDef("SesReload",GXType.Boolean,4,0) ,
            new ParDef("BrwId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("SesLastURL",GXType.LongVarChar,2000,250){ChkEmpty=true} ,
            new ParDef("SesLogin",GXType.LongVarChar,250,60){ChkEmpty=true} ,
            new ParDef("SesExtToken",GXType.VarChar,120,0){ChkEmpty=true} ,
            new ParDef("UserGUID",GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesAppTokenExp",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("SesRefreshToken",GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesAppId",GXType.Number,12,0){Nullable=true} ,
            new ParDef("SesDeviceId",GXType.VarChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesExtToken2",GXType.LongVarChar,1024,250){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesAutTypeName",GXType.VarChar,60,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesOauthTokenMaxRenew",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("SesOauthTokenExpires",GXType.Int32,6,0){Nullable=true} ,
            new ParDef("SesOauthScope",GXType.LongVarChar,2000,250){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesExtToken3",GXType.Blob,8192,2048){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesExtTokenExpires",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("SesExtTokenRefresh",GXType.LongVarChar,2000,900){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesJson",GXType.Blob,32768,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesIdToken",GXType.LongVarChar,2000,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesOTP",GXType.LongVarChar,250,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("SesOTPExpire",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("SesEndedByOtherLogin",GXType.Boolean,1,0){Nullable=true}
            } ;
            // Cursor positions matter: getResults handles cursor 0, so the select must stay first.
            // The select returns columns in a different order from the insert, and getResults
            // follows the select's order.
            def= new CursorDef[] {
                new CursorDef("P00PS2", "SELECT SesJson, SesExtToken3, SesSharedData, SesAppTokenExp, SesReload, SesLogDate, SesLogAtt, SesLastAcc, SesSts, SesDate, SesToken, SesEndedByOtherLogin, SesOTPExpire, SesOTP, SesIdToken, SesExtTokenRefresh, SesExtTokenExpires, SesOauthScope, SesOauthTokenExpires, SesOauthTokenMaxRenew, SesAutTypeName, SesExtToken2, SesDeviceId, SesAppId, SesRefreshToken, UserGUID, SesExtToken, SesLogin, SesLastURL, BrwId, SesEndDate, SesTimeOut, OpeSysId, SesIPAdd, SesURL, SesType, RepId FROM \"Session\" WHERE RepId = :AV33Sessions_1_repositoryid and SesToken = :AV34Sessions_2_token ORDER BY RepId, SesToken ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PS2,1, GxCacheFrequency.OFF ,true,true ),
                new CursorDef("P00PS3", "INSERT INTO \"Session\"(RepId, SesToken, SesDate, SesSts, SesType, SesURL, SesIPAdd, OpeSysId, SesLastAcc, SesTimeOut, SesLogAtt, SesLogDate, SesSharedData, SesEndDate, SesReload, BrwId, SesLastURL, SesLogin, SesExtToken, UserGUID, SesAppTokenExp, SesRefreshToken, SesAppId, SesDeviceId, SesExtToken2, SesAutTypeName, SesOauthTokenMaxRenew, SesOauthTokenExpires, SesOauthScope, SesExtToken3, SesExtTokenExpires, SesExtTokenRefresh, SesJson, SesIdToken, SesOTP, SesOTPExpire, SesEndedByOtherLogin) VALUES(:RepId, :SesToken, :SesDate, :SesSts, :SesType, :SesURL, :SesIPAdd, :OpeSysId, :SesLastAcc, :SesTimeOut, :SesLogAtt, :SesLogDate, :SesSharedData, :SesEndDate, :SesReload, :BrwId, :SesLastURL, :SesLogin, :SesExtToken, :UserGUID, :SesAppTokenExp, :SesRefreshToken, :SesAppId, :SesDeviceId, :SesExtToken2, :SesAutTypeName, :SesOauthTokenMaxRenew, :SesOauthTokenExpires, :SesOauthScope, :SesExtToken3, :SesExtTokenExpires, :SesExtTokenRefresh, :SesJson, :SesIdToken, :SesOTP, :SesOTPExpire, :SesEndedByOtherLogin)", GxErrorMask.GX_NOMASK, prmP00PS3)
             };
         }
      }

      /// <summary>
      /// Fills buf from the current row of cursor 0, reading each column by its 1-based position in
      /// the SELECT list. A column that can be NULL takes two slots: the value, then the wasNull
      /// flag. So the slot index drifts away from the column number: SesJson (column 1) goes to
      /// buf[0] with its flag in buf[1], and SesSharedData (column 3) has no flag and lands in
      /// buf[4]. That puts SesAppTokenExp (column 4) in buf[5] with its flag in buf[6]. The caller
      /// must supply arrays of exactly the cast types, or the casts throw InvalidCastException.
      /// </summary>
      public  void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
              switch ( cursor )
        {
                    // Only cursor 0 has a result set; any other cursor number matches no case and
                    // leaves buf untouched. The last column, RepId (37), ends up in buf[56], so
                    // buf needs 57 slots.
                    case 0 :
                    ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                    ((bool[]) buf[1])[0] = rslt.wasNull(1);
                    ((string[]) buf[2])[0] = rslt.getLongVarchar(2);
                    ((bool[]) buf[3])[0] = rslt.wasNull(2);
                    ((string[]) buf[4])[0] = rslt.getLongVarchar(3);
                    ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(4);
                    ((bool[]) buf[6])[0] = rslt.wasNull(4);
                    ((bool[]) buf[7])[0] = rslt.getBool(5);
                    ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
                    ((int[]) buf[9])[0] = rslt.getInt(7);
                    ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                    ((string[]) buf[11])[0] = rslt.getString(9, 1);
                    ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(10);
                    ((string[]) buf[13])[0] = rslt.getString(11, 120);
                    ((bool[]) buf[14])[0] = rslt.getBool(12);
                    ((bool[]) buf[15])[0] = rslt.wasNull(12);
                    ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(13);
                    ((bool[]) buf[17])[0] = rslt.wasNull(13);
                    ((string[]) buf[18])[0] = rslt.getVarchar(14);
                    ((bool[]) buf[19])[0] = rslt.wasNull(14);
                    ((string[]) buf[20])[0] = rslt.getVarchar(15);
                    ((bool[]) buf[21])[0] = rslt.wasNull(15);
                    ((string[]) buf[22])[0] = rslt.getVarchar(16);
                    ((bool[]) buf[23])[0] = rslt.wasNull(16);
                    ((DateTime[]) buf[24])[0] = rslt.getGXDateTime(17);
                    ((bool[]) buf[25])[0] = rslt.wasNull(17);
                    ((string[]) buf[26])[0] = rslt.getVarchar(18);
                    ((bool[]) buf[27])[0] = rslt.wasNull(18);
                    ((int[]) buf[28])[0] = rslt.getInt(19);
                    ((bool[]) buf[29])[0] = rslt.wasNull(19);
                    ((short[]) buf[30])[0] = rslt.getShort(20);
                    ((bool[]) buf[31])[0] = rslt.wasNull(20);
                    ((string[]) buf[32])[0] = rslt.getString(21, 60);
                    ((bool[]) buf[33])[0] = rslt.wasNull(21);
                    ((string[]) buf[34])[0] = rslt.getVarchar(22);
                    ((bool[]) buf[35])[0] = rslt.wasNull(22);
                    ((string[]) buf[36])[0] = rslt.getString(23, 40);
                    ((bool[]) buf[37])[0] = rslt.wasNull(23);
                    ((long[]) buf[38])[0] = rslt.getLong(24);
                    ((bool[]) buf[39])[0] = rslt.wasNull(24);
                    ((string[]) buf[40])[0] = rslt.getString(25, 40);
                    ((bool[]) buf[41])[0] = rslt.wasNull(25);
                    ((string[]) buf[42])[0] = rslt.getString(26, 40);
                    ((bool[]) buf[43])[0] = rslt.wasNull(26);
                    ((string[]) buf[44])[0] = rslt.getString(27, 120);
                    ((string[]) buf[45])[0] = rslt.getVarchar(28);
                    ((string[]) buf[46])[0] = rslt.getVarchar(29);
                    ((short[]) buf[47])[0] = rslt.getShort(30);
                    ((bool[]) buf[48])[0] = rslt.wasNull(30);
                    ((DateTime[]) buf[49])[0] = rslt.getGXDateTime(31);
                    ((short[]) buf[50])[0] = rslt.getShort(32);
                    ((short[]) buf[51])[0] = rslt.getShort(33);
                    ((bool[]) buf[52])[0] = rslt.wasNull(33);
                    ((string[]) buf[53])[0] = rslt.getString(34, 60);
                    ((string[]) buf[54])[0] = rslt.getVarchar(35);
                    ((short[]) buf[55])[0] = rslt.getShort(36);
                    ((int[]) buf[56])[0] = rslt.getInt(37);
                    // Returns once the whole row is copied, so a change to the SELECT column list
                    // must be matched here slot by slot.
                    return;
        }
      }

      /// <summary>
      /// Names the data store these cursors belong to.
      /// </summary>
      public override String  getDataStoreName( )
      {
         return "GAM";
      }

     /// <summary>
     /// Explicit interface implementation, so it is reached only through IDataStoreHelper; parms
     /// must follow the ParDef order of the chosen cursor.
     /// </summary>
     void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
     {
              // All binding work is left to DataStoreHelperBase; this class adds no handling of
              // its own for either cursor.
              base.setParameters(cursor, rslt, parms);
     }

   }

}
