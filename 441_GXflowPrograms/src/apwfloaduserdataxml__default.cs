// Written for this build from its caller (apwfloaduserdataxml, the loader of the workflow's user data
// from XML): no part holds this data-store helper. Its cursors are the ones the loader runs, in the order
// it numbers them, each section a lookup by key (locked where the row is then updated) with its update
// and its insert: the calendars (WFCalendars), the settings (WFPref), their allowed values (WFPref1), the
// notification templates (WFNotTpl), the organizational unit definitions (WFRestrictions, inserted with
// WFRstDet 0 as 454's pwfinternalcreateorganizationalunitdefinition inserts them) and their values
// (WFRestr1). Columns and types are those of the workflow's reorganization (607; WFPref1's value as 328's
// reorganization widens it); the tables are named as server/workflow.sql makes them (WFCalendars and
// WFNotTpl quoted, the others unquoted).
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class apwfloaduserdataxml__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new UpdateCursor(def[1]), new UpdateCursor(def[2]), new ForEachCursor(def[3]), new UpdateCursor(def[4]), new UpdateCursor(def[5]), new ForEachCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new ForEachCursor(def[9]), new UpdateCursor(def[10]), new ForEachCursor(def[11]), new UpdateCursor(def[12]), new ForEachCursor(def[13]), new UpdateCursor(def[14]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            ParDef calId = new ParDef("@WFCalId",GXType.Int16,4,0);
            ParDef calName = new ParDef("@WFCalName",GXType.VarChar,100,0){Nullable=true};
            ParDef calDsc = new ParDef("@WFCalDsc",GXType.VarChar,254,0){Nullable=true};
            ParDef prefId = new ParDef("@WFPrefId",GXType.Int16,4,0);
            ParDef[] pref = new ParDef[] {
            new ParDef("@WFPrefType",GXType.Char,1,0) ,
            new ParDef("@WFPrefDefValue",GXType.VarChar,100,0) ,
            new ParDef("@WFPrefEnb",GXType.Char,1,0) ,
            new ParDef("@WFPrefName",GXType.VarChar,100,0) ,
            new ParDef("@WFPrefDsc",GXType.VarChar,254,0) ,
            new ParDef("@WFPrefScope",GXType.NChar,20,0) ,
            new ParDef("@WFPrefGrpId",GXType.Int16,4,0) ,
            new ParDef("@WFPrefOrder",GXType.Int16,4,0) ,
            new ParDef("@WFPrefCtrlType",GXType.Char,1,0) ,
            new ParDef("@WFPrefDef",GXType.Char,1,0) ,
            new ParDef("@WFPrefEnbDef",GXType.Char,1,0) ,
            new ParDef("@WFPrefDepId",GXType.Int16,4,0) ,
            new ParDef("@WFPrefDepVal",GXType.VarChar,100,0) ,
            new ParDef("@WFPrefPro",GXType.Char,1,0) ,
            new ParDef("@WFPrefIsPwd",GXType.Char,1,0){Nullable=true} ,
            new ParDef("@WFPrefValue",GXType.VarChar,100,0) ,
            new ParDef("@WFPrefVis",GXType.Char,1,0)
            };
            ParDef prefVal = new ParDef("@WFPrefVal",GXType.VarChar,1000,0);
            ParDef prefText = new ParDef("@WFPrefText",GXType.NChar,20,0);
            ParDef prefValOrder = new ParDef("@WFPrefValOrder",GXType.Int16,4,0);
            ParDef tplId = new ParDef("@WFNotTplId",GXType.Int16,4,0);
            ParDef rstCod = new ParDef("@WFRstCod",GXType.VarChar,50,0);
            ParDef rstValue = new ParDef("@WFRstValue",GXType.VarChar,50,0);
            Object[] prmP00BA6 = new Object[18];
            Array.Copy(pref, prmP00BA6, 17);
            prmP00BA6[17] = prefId;
            Object[] prmP00BA7 = new Object[] { prefId, pref[3], pref[4], pref[0], pref[5], pref[15], pref[1], pref[9], pref[2], pref[10], pref[16], pref[6], pref[7], pref[8], pref[11], pref[12], pref[13], pref[14] };
            string p = GXflowDBSchemaPrefix;
            string prefCols = "WFPrefId, WFPrefType, WFPrefDefValue, WFPrefEnb, WFPrefName, WFPrefDsc, WFPrefScope, WFPrefGrpId, WFPrefOrder, WFPrefCtrlType, WFPrefDef, WFPrefEnbDef, WFPrefDepId, WFPrefDepVal, WFPrefPro, WFPrefIsPwd, WFPrefValue, WFPrefVis";
            def = new CursorDef[] {
                new CursorDef("P00BA2", "SELECT [WFCalId], [WFCalName], [WFCalDsc] FROM " + p + "[WFCalendars] WITH (UPDLOCK) WHERE [WFCalId] = @WFCalId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {calId}, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00BA3", "UPDATE " + p + "[WFCalendars] SET [WFCalName]=@WFCalName, [WFCalDsc]=@WFCalDsc  WHERE [WFCalId] = @WFCalId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {calName, calDsc, calId}) ,
                new CursorDef("P00BA4", "INSERT INTO " + p + "[WFCalendars]([WFCalId], [WFCalName], [WFCalDsc]) VALUES(@WFCalId, @WFCalName, @WFCalDsc)", GxErrorMask.GX_NOMASK, new Object[] {calId, calName, calDsc}) ,
                new CursorDef("P00BA5", "SELECT " + prefCols + " FROM " + p + "WFPref WHERE WFPrefId = @WFPrefId FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {prefId}, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00BA6", "UPDATE " + p + "WFPref SET WFPrefType=@WFPrefType, WFPrefDefValue=@WFPrefDefValue, WFPrefEnb=@WFPrefEnb, WFPrefName=@WFPrefName, WFPrefDsc=@WFPrefDsc, WFPrefScope=@WFPrefScope, WFPrefGrpId=@WFPrefGrpId, WFPrefOrder=@WFPrefOrder, WFPrefCtrlType=@WFPrefCtrlType, WFPrefDef=@WFPrefDef, WFPrefEnbDef=@WFPrefEnbDef, WFPrefDepId=@WFPrefDepId, WFPrefDepVal=@WFPrefDepVal, WFPrefPro=@WFPrefPro, WFPrefIsPwd=@WFPrefIsPwd, WFPrefValue=@WFPrefValue, WFPrefVis=@WFPrefVis  WHERE WFPrefId = @WFPrefId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00BA6) ,
                new CursorDef("P00BA7", "INSERT INTO " + p + "WFPref(WFPrefId, WFPrefName, WFPrefDsc, WFPrefType, WFPrefScope, WFPrefValue, WFPrefDefValue, WFPrefDef, WFPrefEnb, WFPrefEnbDef, WFPrefVis, WFPrefGrpId, WFPrefOrder, WFPrefCtrlType, WFPrefDepId, WFPrefDepVal, WFPrefPro, WFPrefIsPwd) VALUES(@WFPrefId, @WFPrefName, @WFPrefDsc, @WFPrefType, @WFPrefScope, @WFPrefValue, @WFPrefDefValue, @WFPrefDef, @WFPrefEnb, @WFPrefEnbDef, @WFPrefVis, @WFPrefGrpId, @WFPrefOrder, @WFPrefCtrlType, @WFPrefDepId, @WFPrefDepVal, @WFPrefPro, @WFPrefIsPwd)", GxErrorMask.GX_NOMASK, prmP00BA7) ,
                new CursorDef("P00BA8", "SELECT WFPrefVal, WFPrefId, WFPrefText, WFPrefValOrder FROM " + p + "WFPref1 WHERE WFPrefId = @WFPrefId AND WFPrefVal = @WFPrefVal FOR UPDATE", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {prefId, prefVal}, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00BA9", "UPDATE " + p + "WFPref1 SET WFPrefText=@WFPrefText, WFPrefValOrder=@WFPrefValOrder  WHERE WFPrefId = @WFPrefId AND WFPrefVal = @WFPrefVal", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, new Object[] {prefText, prefValOrder, prefId, prefVal}) ,
                new CursorDef("P00BA10", "INSERT INTO " + p + "WFPref1(WFPrefId, WFPrefVal, WFPrefText, WFPrefValOrder) VALUES(@WFPrefId, @WFPrefVal, @WFPrefText, @WFPrefValOrder)", GxErrorMask.GX_NOMASK, new Object[] {prefId, prefVal, prefText, prefValOrder}) ,
                new CursorDef("P00BA11", "SELECT [WFNotTplId] FROM " + p + "[WFNotTpl] WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {tplId}, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00BA12", "INSERT INTO " + p + "[WFNotTpl]([WFNotTplId], [WFNotTplName], [WFNotTplDsc], [WFNotTplSub], [WFNotTplBody]) VALUES(@WFNotTplId, @WFNotTplName, @WFNotTplDsc, @WFNotTplSub, @WFNotTplBody)", GxErrorMask.GX_NOMASK, new Object[] {tplId, new ParDef("@WFNotTplName",GXType.VarChar,100,0), new ParDef("@WFNotTplDsc",GXType.LongVarChar,2147483647,0), new ParDef("@WFNotTplSub",GXType.NChar,255,0), new ParDef("@WFNotTplBody",GXType.LongVarChar,2147483647,0)}) ,
                new CursorDef("P00BA13", "SELECT WFRstCod FROM " + p + "WFRestrictions WHERE WFRstCod = @WFRstCod", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {rstCod}, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00BA14", "INSERT INTO " + p + "WFRestrictions(WFRstCod, WFRstDsc, WFRstType, WFRstDet) VALUES(@WFRstCod, @WFRstDsc, @WFRstType, 0)", GxErrorMask.GX_NOMASK, new Object[] {rstCod, new ParDef("@WFRstDsc",GXType.VarChar,254,0), new ParDef("@WFRstType",GXType.NChar,1,0)}) ,
                new CursorDef("P00BA15", "SELECT WFRstValue, WFRstCod FROM " + p + "WFRestr1 WHERE WFRstCod = @WFRstCod AND WFRstValue = @WFRstValue", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {rstCod, rstValue}, 1, GxCacheFrequency.OFF, true, false) ,
                new CursorDef("P00BA16", "INSERT INTO " + p + "WFRestr1(WFRstCod, WFRstValue, WFRstValDsc) VALUES(@WFRstCod, @WFRstValue, @WFRstValDsc)", GxErrorMask.GX_NOMASK, new Object[] {rstCod, rstValue, new ParDef("@WFRstValDsc",GXType.VarChar,254,0){Nullable=true}})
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
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 20);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((string[]) buf[13])[0] = rslt.getVarchar(14);
                  ((string[]) buf[14])[0] = rslt.getString(15, 1);
                  ((string[]) buf[15])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[16])[0] = rslt.wasNull(16);
                  ((string[]) buf[17])[0] = rslt.getVarchar(17);
                  ((string[]) buf[18])[0] = rslt.getString(18, 1);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
