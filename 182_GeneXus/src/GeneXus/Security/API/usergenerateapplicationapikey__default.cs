/*
 * Defines the four SQL statements used when an API key is generated for a user and an application
 * in the GAM store. None of them return rows. P00RP2 updates the UserApp row for a user GUID,
 * repository and application with the new key, dates, users and status 1, and P00RP3 inserts such
 * a row. P00RP4 and P00RP5 do the same for the UserAppProp row that holds the key's scopes. A
 * cursor's index is its position in getCursors, which follows the order of def.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   public class usergenerateapplicationapikey__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each statement is wrapped as an UpdateCursor, so indexes 0 to 3 map to P00RP2 to
         // P00RP5.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    /// <summary>
    /// Static and built lazily: the first getCursors call fills it, and every later instance reuses
    /// it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      if ( def == null )
      {
         Object[] prmP00RP2;
         // The order follows the placeholders in P00RP2: six SET values first, then the three
         // WHERE keys. The status is the literal 1 in the SQL, so it has no parameter.
         prmP00RP2 = new Object[] {
         new ParDef("UserAppUpdUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppApiKeyGenerationDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppApiKeyGenerationUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserAppApiKeyExpirationDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppApiKey",GXType.VarChar,2000,100){Nullable=true,ChkEmpty=true} ,
         new ParDef("AV12User__Guid",GXType.NVarChar,40,0){ChkEmpty=true} ,
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV19Application__Id",GXType.Number,12,0)
         };
         Object[] prmP00RP3;
         // Twelve parameters in the same order as the INSERT column list. Unlike the update, the
         // key status is passed in here.
         prmP00RP3 = new Object[] {
         new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
         new ParDef("RepId",GXType.Int32,9,0) ,
         new ParDef("UserAppAppId",GXType.Number,12,0) ,
         new ParDef("UserAppApiKey",GXType.VarChar,2000,100){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserAppApiKeyStatus",GXType.Int16,4,0){Nullable=true} ,
         new ParDef("UserAppApiKeyGenerationUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserAppApiKeyGenerationDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppApiKeyExpirationDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppCreDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppCreUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true} ,
         new ParDef("UserAppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
         new ParDef("UserAppUpdUser",GXType.VarChar,250,60){Nullable=true,ChkEmpty=true}
         };
         Object[] prmP00RP4;
         // The scope string is trimmed on both sides in SQL before it is stored.
         prmP00RP4 = new Object[] {
         new ParDef("AV21UserAppScopes",GXType.LongVarChar,2000,100){ChkEmpty=true} ,
         new ParDef("AV12User__Guid",GXType.NVarChar,40,0){ChkEmpty=true} ,
         new ParDef("AV9CacheRepository__Id",GXType.Int32,9,0) ,
         new ParDef("AV19Application__Id",GXType.Number,12,0)
         };
         Object[] prmP00RP5;
         // The six parameters follow the INSERT column order for UserAppProp; the property id and
         // token are both parameters here.
         prmP00RP5 = new Object[] {
         new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
         new ParDef("RepId",GXType.Int32,9,0) ,
         new ParDef("UserAppAppId",GXType.Number,12,0) ,
         new ParDef("UserAppPropId",GXType.Char,60,0){ChkEmpty=true} ,
         new ParDef("UserAppPropToken",GXType.Char,40,0){ChkEmpty=true} ,
         new ParDef("UserAppPropValue",GXType.VarChar,2000,100){Nullable=true,ChkEmpty=true}
         };
         // P00RP4 only touches the property row whose id is UserAppApiKeyScope and whose token is
         // '*'. No other property of the user's application is changed.
         def= new CursorDef[] {
             new CursorDef("P00RP2", "UPDATE UserApp SET UserAppUpdUser=:UserAppUpdUser, UserAppUpdDate=:UserAppUpdDate, UserAppApiKeyGenerationDate=:UserAppApiKeyGenerationDate, UserAppApiKeyGenerationUser=:UserAppApiKeyGenerationUser, UserAppApiKeyExpirationDate=:UserAppApiKeyExpirationDate, UserAppApiKeyStatus=1, UserAppApiKey=:UserAppApiKey  WHERE UserGUID = :AV12User__Guid and RepId = :AV9CacheRepository__Id and UserAppAppId = :AV19Application__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RP2)
            ,new CursorDef("P00RP3", "INSERT INTO UserApp(UserGUID, RepId, UserAppAppId, UserAppApiKey, UserAppApiKeyStatus, UserAppApiKeyGenerationUser, UserAppApiKeyGenerationDate, UserAppApiKeyExpirationDate, UserAppCreDate, UserAppCreUser, UserAppUpdDate, UserAppUpdUser) VALUES(:UserGUID, :RepId, :UserAppAppId, :UserAppApiKey, :UserAppApiKeyStatus, :UserAppApiKeyGenerationUser, :UserAppApiKeyGenerationDate, :UserAppApiKeyExpirationDate, :UserAppCreDate, :UserAppCreUser, :UserAppUpdDate, :UserAppUpdUser)", GxErrorMask.GX_NOMASK,prmP00RP3)
            ,new CursorDef("P00RP4", "UPDATE UserAppProp SET UserAppPropValue=RTRIM(LTRIM(:AV21UserAppScopes))  WHERE UserGUID = :AV12User__Guid and RepId = :AV9CacheRepository__Id and UserAppAppId = :AV19Application__Id and UserAppPropId = N'UserAppApiKeyScope' and UserAppPropToken = N'*'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RP4)
            ,new CursorDef("P00RP5", "INSERT INTO UserAppProp(UserGUID, RepId, UserAppAppId, UserAppPropId, UserAppPropToken, UserAppPropValue) VALUES(:UserGUID, :RepId, :UserAppAppId, :UserAppPropId, :UserAppPropToken, :UserAppPropValue)", GxErrorMask.GX_NOMASK,prmP00RP5)
         };
      }
   }

   /// <summary>
   /// Left empty because none of these statements return a result set to read.
   /// </summary>
   public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
   {
   }

   public override string getDataStoreName( )
   {
      // This name ties these statements to the GAM data store.
      return "GAM";
   }

}

}
