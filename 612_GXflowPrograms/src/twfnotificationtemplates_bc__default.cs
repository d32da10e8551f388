// Written for this build from its caller (twfnotificationtemplates_bc, the WFNotTpl business component
// with its level of recipients WFNotTpl1): no part holds this data-store helper. Its cursors are the
// ones twfnotificationtemplates_bc runs, in the order it numbers them; the tables and columns are those
// of the workflow's reorganization (WFNotTpl: WFNotTplId SMALLINT, WFNotTplName NVARCHAR2(100),
// WFNotTplDsc and WFNotTplBody NCLOB, WFNotTplSub NCHAR(255), WFParNotTplId, the parent template, may
// be null; WFNotTpl1: WFNotTplId, WFNotTplRcpId NCHAR(100), WFNotTplRcpType NCHAR(1), WFNotTplRcpPos
// NCHAR(2); WFNotifications names its template by WFNotTplId), written as 244's
// pwfadunotificationtemplate writes its statements on those tables.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfnotificationtemplates_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( _GXflowDBSchema == null && ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
            return _GXflowDBSchema != String.Empty ? _GXflowDBSchema + "." : String.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         if ( _GXflowDataStore == null && ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
         return _GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new ForEachCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new UpdateCursor(def[9]), new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14]), new ForEachCursor(def[15]), new UpdateCursor(def[16]), new UpdateCursor(def[17]), new UpdateCursor(def[18]), new ForEachCursor(def[19]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmId = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmParId = new Object[] {
            new ParDef("@WFParNotTplId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmRcpKey = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplRcpId",GXType.NChar,100,0)
            };
            Object[] prmBC00339 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplName",GXType.NVarChar,100,0) ,
            new ParDef("@WFNotTplDsc",GXType.NVarChar,32768,0) ,
            new ParDef("@WFNotTplSub",GXType.NChar,255,0) ,
            new ParDef("@WFNotTplBody",GXType.NVarChar,32768,0) ,
            new ParDef("@WFParNotTplId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC003310 = new Object[] {
            new ParDef("@WFNotTplName",GXType.NVarChar,100,0) ,
            new ParDef("@WFNotTplDsc",GXType.NVarChar,32768,0) ,
            new ParDef("@WFNotTplSub",GXType.NChar,255,0) ,
            new ParDef("@WFNotTplBody",GXType.NVarChar,32768,0) ,
            new ParDef("@WFParNotTplId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmBC003318 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplRcpId",GXType.NChar,100,0) ,
            new ParDef("@WFNotTplRcpType",GXType.NChar,1,0) ,
            new ParDef("@WFNotTplRcpPos",GXType.NChar,2,0)
            };
            Object[] prmBC003319 = new Object[] {
            new ParDef("@WFNotTplRcpType",GXType.NChar,1,0) ,
            new ParDef("@WFNotTplRcpPos",GXType.NChar,2,0) ,
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotTplRcpId",GXType.NChar,100,0)
            };
            string tpl = GXflowDBSchemaPrefix + "[WFNotTpl]";
            string rcp = GXflowDBSchemaPrefix + "[WFNotTpl1]";
            string cols = "[WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody], [WFParNotTplId]";
            string loadCols = "TM1.[WFNotTplId], TM1.[WFNotTplName], TM1.[WFNotTplDsc], TM1.[WFNotTplSub], TM1.[WFNotTplBody], T2.[WFNotTplName] AS WFParNotTplName, T2.[WFNotTplDsc] AS WFParNotTplDsc, T2.[WFNotTplSub] AS WFParNotTplSub, T2.[WFNotTplBody] AS WFParNotTplBody, TM1.[WFParNotTplId] FROM (" + tpl + " TM1 WITH (NOLOCK) LEFT JOIN " + tpl + " T2 WITH (NOLOCK) ON T2.[WFNotTplId] = TM1.[WFParNotTplId])";
            string parent = "SELECT [WFNotTplName] AS WFParNotTplName, [WFNotTplDsc] AS WFParNotTplDsc, [WFNotTplSub] AS WFParNotTplSub, [WFNotTplBody] AS WFParNotTplBody FROM " + tpl + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFParNotTplId ";
            string rcpCols = "[WFNotTplId], [WFNotTplRcpId], [WFNotTplRcpType], [WFNotTplRcpPos]";
            def = new CursorDef[] {
                new CursorDef("BC00332", "SELECT " + rcpCols + " FROM " + rcp + " WITH (UPDLOCK) WHERE [WFNotTplId] = @WFNotTplId AND [WFNotTplRcpId] = @WFNotTplRcpId ",true, GxErrorMask.GX_NOMASK, false, this,prmRcpKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00333", "SELECT " + rcpCols + " FROM " + rcp + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId AND [WFNotTplRcpId] = @WFNotTplRcpId ",true, GxErrorMask.GX_NOMASK, false, this,prmRcpKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00334", "SELECT " + cols + " FROM " + tpl + " WITH (UPDLOCK) WHERE [WFNotTplId] = @WFNotTplId ",true, GxErrorMask.GX_NOMASK, false, this,prmId,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00335", "SELECT " + cols + " FROM " + tpl + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId ",true, GxErrorMask.GX_NOMASK, false, this,prmId,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00336", parent,true, GxErrorMask.GX_NOMASK, false, this,prmParId,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00337", "SELECT " + loadCols + " WHERE TM1.[WFNotTplId] = @WFNotTplId ORDER BY TM1.[WFNotTplId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmId,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00338", "SELECT [WFNotTplId] FROM " + tpl + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmId,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00339", "INSERT INTO " + tpl + "(" + cols + ") VALUES(@WFNotTplId, @WFNotTplName, @WFNotTplDsc, @WFNotTplSub, @WFNotTplBody, @WFParNotTplId)", GxErrorMask.GX_NOMASK, prmBC00339) ,
                new CursorDef("BC003310", "UPDATE " + tpl + " SET [WFNotTplName]=@WFNotTplName, [WFNotTplDsc]=@WFNotTplDsc, [WFNotTplSub]=@WFNotTplSub, [WFNotTplBody]=@WFNotTplBody, [WFParNotTplId]=@WFParNotTplId  WHERE [WFNotTplId] = @WFNotTplId", GxErrorMask.GX_NOMASK, prmBC003310) ,
                new CursorDef("BC003311", "DELETE FROM " + tpl + "  WHERE [WFNotTplId] = @WFNotTplId", GxErrorMask.GX_NOMASK, prmId) ,
                new CursorDef("BC003312", parent,true, GxErrorMask.GX_NOMASK, false, this,prmParId,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003313", "SELECT TOP 1 [WFNotTplId] AS WFParNotTplId FROM " + tpl + " WITH (NOLOCK) WHERE [WFParNotTplId] = @WFNotTplId ",true, GxErrorMask.GX_NOMASK, false, this,prmId,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC003314", "SELECT TOP 1 [WFNotObjId], [WFNotObjType], [WFNotTrigger] FROM " + GXflowDBSchemaPrefix + "[WFNotifications] WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId ",true, GxErrorMask.GX_NOMASK, false, this,prmId,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC003315", "SELECT " + loadCols + " WHERE TM1.[WFNotTplId] = @WFNotTplId ORDER BY TM1.[WFNotTplId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmId,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003316", "SELECT " + rcpCols + " FROM " + rcp + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId and [WFNotTplRcpId] = @WFNotTplRcpId ORDER BY [WFNotTplId], [WFNotTplRcpId] ",true, GxErrorMask.GX_NOMASK, false, this,prmRcpKey,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003317", "SELECT [WFNotTplId], [WFNotTplRcpId] FROM " + rcp + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId AND [WFNotTplRcpId] = @WFNotTplRcpId ",true, GxErrorMask.GX_NOMASK, false, this,prmRcpKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003318", "INSERT INTO " + rcp + "(" + rcpCols + ") VALUES(@WFNotTplId, @WFNotTplRcpId, @WFNotTplRcpType, @WFNotTplRcpPos)", GxErrorMask.GX_NOMASK, prmBC003318) ,
                new CursorDef("BC003319", "UPDATE " + rcp + " SET [WFNotTplRcpType]=@WFNotTplRcpType, [WFNotTplRcpPos]=@WFNotTplRcpPos  WHERE [WFNotTplId] = @WFNotTplId AND [WFNotTplRcpId] = @WFNotTplRcpId", GxErrorMask.GX_NOMASK, prmBC003319) ,
                new CursorDef("BC003320", "DELETE FROM " + rcp + "  WHERE [WFNotTplId] = @WFNotTplId AND [WFNotTplRcpId] = @WFNotTplRcpId", GxErrorMask.GX_NOMASK, prmRcpKey) ,
                new CursorDef("BC003321", "SELECT " + rcpCols + " FROM " + rcp + " WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId ORDER BY [WFNotTplId], [WFNotTplRcpId] ",true, GxErrorMask.GX_NOMASK, false, this,prmId,11, GxCacheFrequency.OFF ,true,false )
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
               case 1 :
               case 14 :
               case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  return;
               case 2 :
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 255);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  return;
               case 4 :
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 255);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  return;
               case 5 :
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 255);
                  ((string[]) buf[4])[0] = rslt.getLongVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 255);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  return;
               case 6 :
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 15 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         setParameters( cursor , stmt , parms );
      }
   }
}
