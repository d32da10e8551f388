/*
 * Supplies the GAM data store with the SQL for registering an application: two locking lookups of
 * an Application row (one by client id, one by GUID), the UPDATE statements that rewrite the
 * looked-up row, and an INSERT for a new row. Each statement is a CursorDef paired with a ParDef
 * array that describes its bound parameters. The data layer refers to a statement by its index in
 * the shared def array. It calls getResults with that index to copy a fetched row into
 * caller-supplied buffers. Only the two SELECT cursors produce rows, so only they are handled
 * there.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   /// <summary>
   /// The cursor numbers used by getResults and setParameters are the positions in def: 0 is P007D2
   /// and 6 is P007D8.
   /// </summary>
   public class gam_gxdevenv_applicationsdregister__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance reads the same definitions; they are built at most once, by the
      /// first call to cursorDefinitions that finds the field null.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         // Later calls see def already set and skip the rebuild, so all callers share the first
         // set of definitions.
         if ( def == null )
         {
            Object[] prmP007D2;
            // Parameters for P007D2 in placeholder order: the repository id, then the client id,
            // which is declared as Char 40 to match the AppCliId column read back in getResults.
            prmP007D2 = new Object[] {
            new ParDef("AV16CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV31Appl_1Clientid",GXType.Char,40,0){ChkEmpty=true}
            };
            Object[] prmP007D3;
            // Nine values in the order of the UPDATE text: the seven SET columns, then RepId and
            // AppId for the WHERE clause. Columns marked Nullable here are the same ones that get
            // a null flag in getResults.
            prmP007D3 = new Object[] {
            new ParDef("AppName",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppDsc",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliEncKey",GXType.NChar,32,0){ChkEmpty=true} ,
            new ParDef("AppCliAutoRegAnomymousUser",GXType.Byte,4,0) ,
            new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0)
            };
            Object[] prmP007D4;
            // Same shape as prmP007D3; P007D4 carries the same UPDATE text, so each needs its own
            // array at its own cursor position.
            prmP007D4 = new Object[] {
            new ParDef("AppName",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppDsc",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliEncKey",GXType.NChar,32,0){ChkEmpty=true} ,
            new ParDef("AppCliAutoRegAnomymousUser",GXType.Byte,4,0) ,
            new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0)
            };
            Object[] prmP007D5;
            // Parameters for P007D5: the repository id and an application GUID, declared as Char
            // 40 like the AppGUID column.
            prmP007D5 = new Object[] {
            new ParDef("AV16CacheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("AV31ApplicationCreate__Guid",GXType.Char,40,0){ChkEmpty=true}
            };
            Object[] prmP007D6;
            // Differs from prmP007D3 by AppCliId after AppDsc, matching the extra SET column in
            // P007D6, so an update found by GUID can also set the client id.
            prmP007D6 = new Object[] {
            new ParDef("AppName",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppDsc",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliId",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliEncKey",GXType.NChar,32,0){ChkEmpty=true} ,
            new ParDef("AppCliAutoRegAnomymousUser",GXType.Byte,4,0) ,
            new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0)
            };
            Object[] prmP007D7;
            prmP007D7 = new Object[] {
            new ParDef("AppName",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppDsc",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliId",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliEncKey",GXType.NChar,32,0){ChkEmpty=true} ,
            new ParDef("AppCliAutoRegAnomymousUser",GXType.Byte,4,0) ,
            new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0)
            };
            Object[] prmP007D8;
            // One ParDef per column of the INSERT, 22 in all, in the same order as the column list
            // and VALUES placeholders. A value lands in the wrong column if the two orders drift
            // apart.
            prmP007D8 = new Object[] {
            new ParDef("RepId",GXType.Int32,9,0) ,
            new ParDef("AppId",GXType.Number,12,0) ,
            new ParDef("AppName",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppGUID",GXType.NChar,40,0){ChkEmpty=true} ,
            new ParDef("AppVer",GXType.NChar,60,0){ChkEmpty=true} ,
            new ParDef("AppDsc",GXType.NChar,254,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppOrder",GXType.Int32,9,0) ,
            new ParDef("AppRetMnuOptWithoutPrm",GXType.Byte,4,0) ,
            new ParDef("AppCreDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("AppCreUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppUpdDate",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("AppUpdUser",GXType.NVarChar,250,60){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppIsBaseApplication",GXType.Byte,4,0) ,
            new ParDef("AppCliId",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliSecret",GXType.NChar,120,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliUserGUID",GXType.NChar,40,0){Nullable=true,ChkEmpty=true} ,
            new ParDef("AppCliRevoked",GXType.DateTime,10,5){Nullable=true} ,
            new ParDef("AppType",GXType.Int16,1,0) ,
            new ParDef("AppCliEncKey",GXType.NChar,32,0){ChkEmpty=true} ,
            new ParDef("AppAccessReqPrm",GXType.Byte,4,0) ,
            new ParDef("AppCliAccessUniqueByUser",GXType.Byte,4,0) ,
            new ParDef("AppCliAutoRegAnomymousUser",GXType.Byte,4,0)
            };
            // Index order matters because callers address cursors by position. FOR UPDATE ...
            // NOWAIT in the two SELECTs locks the matched row for the listed columns and fails at
            // once if another transaction already holds it, rather than waiting.
            def = new CursorDef[] {
                new CursorDef("P007D2", "SELECT AppCliId, RepId, AppName, AppDsc, AppCliSecret, AppCliEncKey, AppCliAutoRegAnomymousUser, AppUpdUser, AppUpdDate, AppId FROM Application WHERE RepId = :AV16CacheRepository__Id and AppCliId = :AV31Appl_1Clientid ORDER BY RepId, AppCliId  FOR UPDATE OF AppName, AppDsc, AppCliSecret, AppCliEncKey, AppCliAutoRegAnomymousUser, AppUpdUser, AppUpdDate NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007D2,1, GxCacheFrequency.HARDLY_EVER ,true,true )
               ,new CursorDef("P007D3", "UPDATE Application SET AppName=:AppName, AppDsc=:AppDsc, AppCliSecret=:AppCliSecret, AppCliEncKey=:AppCliEncKey, AppCliAutoRegAnomymousUser=:AppCliAutoRegAnomymousUser, AppUpdUser=:AppUpdUser, AppUpdDate=:AppUpdDate  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D3)
               ,new CursorDef("P007D4", "UPDATE Application SET AppName=:AppName, AppDsc=:AppDsc, AppCliSecret=:AppCliSecret, AppCliEncKey=:AppCliEncKey, AppCliAutoRegAnomymousUser=:AppCliAutoRegAnomymousUser, AppUpdUser=:AppUpdUser, AppUpdDate=:AppUpdDate  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D4)
               ,new CursorDef("P007D5", "SELECT AppGUID, RepId, AppName, AppDsc, AppCliId, AppCliSecret, AppCliEncKey, AppCliAutoRegAnomymousUser, AppUpdUser, AppUpdDate, AppId FROM Application WHERE RepId = :AV16CacheRepository__Id and AppGUID = :AV31ApplicationCreate__Guid ORDER BY RepId, AppGUID  FOR UPDATE OF AppName, AppDsc, AppCliId, AppCliSecret, AppCliEncKey, AppCliAutoRegAnomymousUser, AppUpdUser, AppUpdDate NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007D5,1, GxCacheFrequency.HARDLY_EVER ,true,true )
               ,new CursorDef("P007D6", "UPDATE Application SET AppName=:AppName, AppDsc=:AppDsc, AppCliId=:AppCliId, AppCliSecret=:AppCliSecret, AppCliEncKey=:AppCliEncKey, AppCliAutoRegAnomymousUser=:AppCliAutoRegAnomymousUser, AppUpdUser=:AppUpdUser, AppUpdDate=:AppUpdDate  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D6)
               ,new CursorDef("P007D7", "UPDATE Application SET AppName=:AppName, AppDsc=:AppDsc, AppCliId=:AppCliId, AppCliSecret=:AppCliSecret, AppCliEncKey=:AppCliEncKey, AppCliAutoRegAnomymousUser=:AppCliAutoRegAnomymousUser, AppUpdUser=:AppUpdUser, AppUpdDate=:AppUpdDate  WHERE RepId = :RepId AND AppId = :AppId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007D7)
               ,new CursorDef("P007D8", "INSERT INTO Application(RepId, AppId, AppName, AppGUID, AppVer, AppDsc, AppOrder, AppRetMnuOptWithoutPrm, AppCreDate, AppCreUser, AppUpdDate, AppUpdUser, AppIsBaseApplication, AppCliId, AppCliSecret, AppCliUserGUID, AppCliRevoked, AppType, AppCliEncKey, AppAccessReqPrm, AppCliAccessUniqueByUser, AppCliAutoRegAnomymousUser) VALUES(:RepId, :AppId, :AppName, :AppGUID, :AppVer, :AppDsc, :AppOrder, :AppRetMnuOptWithoutPrm, :AppCreDate, :AppCreUser, :AppUpdDate, :AppUpdUser, :AppIsBaseApplication, :AppCliId, :AppCliSecret, :AppCliUserGUID, :AppCliRevoked, :AppType, :AppCliEncKey, :AppAccessReqPrm, :AppCliAccessUniqueByUser, :AppCliAutoRegAnomymousUser)", GxErrorMask.GX_NOMASK,prmP007D8)
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf, where each entry is a one-element array the caller reads
      /// after the call. For every column that can be null, the value slot is followed by a wasNull
      /// flag slot, so buffer indexes run ahead of column ordinals.
      /// </summary>
      public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf ) {
         switch ( cursor )
         {
               // P007D2 row. For example, with null flags after columns 1, 3, 4, 5, 8 and 9,
               // column 10 (AppId) ends up in buf[15]. Column 7 is read with getBool into buf[10]
               // and has no flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 120);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 32);
                  ((bool[]) buf[10])[0] = rslt.getBool(7);
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((long[]) buf[15])[0] = rslt.getLong(10);
                  break;
               // P007D5 row. It has one more column than cursor 0 (AppCliId at ordinal 5), so
               // AppId moves to column 11 and buf[16]. AppGUID at column 1 gets no null flag,
               // unlike AppCliId in cursor 0.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 254);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 254);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 40);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 120);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 32);
                  ((bool[]) buf[11])[0] = rslt.getBool(8);
                  ((string[]) buf[12])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(10);
                  ((bool[]) buf[15])[0] = rslt.wasNull(10);
                  ((long[]) buf[16])[0] = rslt.getLong(11);
                  break;
         }
      }

      /// <summary>
      /// Identifies the data store these cursors run against; it must match the store name the data
      /// layer has loaded.
      /// </summary>
      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public gam_gxdevenv_applicationsdregister__default()
      {
      }

      /// <summary>
      /// Binding is left to the base helper, which is given the cursor number and the values in the
      /// order of that cursor's ParDef array.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                            IFieldSetter rslt ,
                                            Object[] parms )
      {
         base.setParameters( cursor, rslt, parms);
      }
   }

}
