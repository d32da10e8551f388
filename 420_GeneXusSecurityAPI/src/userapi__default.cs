/*
 * Defines the SQL run against the UserProp table, whose rows are keyed by user GUID, property id
 * and property token and carry a nullable text value. The cursor definitions are built once into a
 * static array: two identical inserts, a locking select of one row, an update of its value and a
 * delete by the full key. getResults copies the select's columns into caller buffers, and the data
 * store name sends every cursor to GAM.
 */
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Reorg;
using System;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Data;

namespace GeneXus.Security.API
{
   public class userapi__default : DataStoreHelperBase, IDataStoreHelper
   {
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       // Each parameter array lists its parameters in the order their placeholders appear in the
       // matching statement.
       Object[] prmP002B2;
       prmP002B2 = new Object[] {
       new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
       new ParDef("UserPropID",GXType.Char,60,0){ChkEmpty=true} ,
       new ParDef("UserPropToken",GXType.Char,40,0){ChkEmpty=true} ,
       new ParDef("UserPropValue",GXType.VarChar,2000,100){Nullable=true,ChkEmpty=true}
       } ;
       Object[] prmP002B3;
       prmP002B3 = new Object[] {
       new ParDef("AV13UserBC__Userguid",GXType.UniqueIdentifier,40,0){ChkEmpty=true} ,
       new ParDef("AV106UserPropID",GXType.Char,60,0){ChkEmpty=true} ,
       new ParDef("AV107UserPropToken",GXType.Char,40,0){ChkEmpty=true}
       } ;
       Object[] prmP002B4;
       // The new value comes first here because the SET placeholder precedes the three key
       // placeholders in the UPDATE text.
       prmP002B4 = new Object[] {
       new ParDef("UserPropValue",GXType.VarChar,2000,100){Nullable=true,ChkEmpty=true} ,
       new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
       new ParDef("UserPropID",GXType.Char,60,0){ChkEmpty=true} ,
       new ParDef("UserPropToken",GXType.Char,40,0){ChkEmpty=true}
       } ;
       Object[] prmP002B5;
       prmP002B5 = new Object[] {
       new ParDef("UserGUID",GXType.Char,40,0){ChkEmpty=true} ,
       new ParDef("UserPropID",GXType.Char,60,0){ChkEmpty=true} ,
       new ParDef("UserPropToken",GXType.Char,40,0){ChkEmpty=true} ,
       new ParDef("UserPropValue",GXType.VarChar,2000,100){Nullable=true,ChkEmpty=true}
       } ;
       Object[] prmP002B6;
       prmP002B6 = new Object[] {
       new ParDef("AV13UserBC__Userguid",GXType.UniqueIdentifier,40,0){ChkEmpty=true} ,
       new ParDef("AV106UserPropID",GXType.Char,60,0){ChkEmpty=true} ,
       new ParDef("AV107UserPropToken",GXType.Char,40,0){ChkEmpty=true}
       } ;
       // Array position is the cursor number callers use: 0 and 3 insert, 1 selects, 2 updates, 4
       // deletes. The select locks the matched value with FOR UPDATE NOWAIT, so a row already
       // locked by another transaction makes it fail at once instead of waiting.
       def= new CursorDef[] {
           new CursorDef("P002B2", "INSERT INTO UserProp(UserGUID, UserPropID, UserPropToken, UserPropValue) VALUES(:UserGUID, :UserPropID, :UserPropToken, :UserPropValue)", GxErrorMask.GX_NOMASK,prmP002B2)
          ,new CursorDef("P002B3", "SELECT UserPropToken, UserPropID, UserGUID, UserPropValue FROM UserProp WHERE UserGUID = :AV13UserBC__Userguid and UserPropID = :AV106UserPropID and UserPropToken = :AV107UserPropToken ORDER BY UserGUID, UserPropID, UserPropToken  FOR UPDATE OF UserPropValue NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002B3,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("P002B4", "UPDATE UserProp SET UserPropValue=:UserPropValue  WHERE UserGUID = :UserGUID AND UserPropID = :UserPropID AND UserPropToken = :UserPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B4)
          ,new CursorDef("P002B5", "INSERT INTO UserProp(UserGUID, UserPropID, UserPropToken, UserPropValue) VALUES(:UserGUID, :UserPropID, :UserPropToken, :UserPropValue)", GxErrorMask.GX_NOMASK,prmP002B5)
          ,new CursorDef("P002B6", "DELETE FROM UserProp  WHERE UserGUID = :AV13UserBC__Userguid and UserPropID = :AV106UserPropID and UserPropToken = :AV107UserPropToken", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP002B6)
       };
    }
 }

 /// <summary>
 /// Fills single-element arrays in buf that the caller reads back at index 0. Only cursor 1, the
 /// select, has columns, so any other cursor number leaves buf untouched.
 /// </summary>
 public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
 {
       switch ( cursor )
       {
             // Buffer order follows the SELECT column order, so buf[0] gets the token and buf[2]
             // the GUID, not the other way round. buf[4] records whether the value column was
             // NULL.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40) ;
                ((string[]) buf[1])[0] = rslt.getString(2, 60) ;
                ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
             return;
       }
 }

   /// <summary>
   /// Routes every cursor in this helper to the GAM data store.
   /// </summary>
   public override String getDataStoreName( )
   {
    return "GAM";
   }




}

}
