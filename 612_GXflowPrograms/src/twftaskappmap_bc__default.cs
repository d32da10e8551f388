// Written for this build from its caller (twftaskappmap_bc, the WFTaskAppMap business component): no part
// holds this data-store helper. Its cursors are the ones twftaskappmap_bc runs, in the order it numbers
// them (lock, read, the checks that the attribute (WFAttributes), the task (WFTask) and the
// application's parameter (WFAppParm) exist, load, exists, insert, update, delete, the load by key that
// its scan starts with, and the task and parameter checks of its key); the columns and types are those
// of the workflow's reorganization (WFTaskAppMap, WFAppParm) and of the tree's statements on them.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twftaskappmap_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new ForEachCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new UpdateCursor(def[9]), new ForEachCursor(def[10]), new ForEachCursor(def[11]), new ForEachCursor(def[12]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmKey = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0)
            };
            Object[] prmAtt = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFAttId",GXType.NChar,50,0)
            };
            Object[] prmTask = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFTaskCod",GXType.Int16,4,0)
            };
            Object[] prmParm = new Object[] {
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0)
            };
            Object[] prmIns = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFAttId",GXType.NChar,50,0) ,
            new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0)
            };
            Object[] prmUpd = new Object[] {
            new ParDef("@WFAttId",GXType.NChar,50,0) ,
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFAppUID",GXType.NChar,40,0) ,
            new ParDef("@WFAppParmIndex",GXType.Int16,4,0)
            };
            string table = GXflowDBSchemaPrefix + "[WFTaskAppMap]";
            string key = "[WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod AND [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex";
            string tm1Key = "TM1.[WFPrcId] = @WFPrcId and TM1.[WFTaskCod] = @WFTaskCod and TM1.[WFAppUID] = @WFAppUID and TM1.[WFAppParmIndex] = @WFAppParmIndex ORDER BY TM1.[WFPrcId], TM1.[WFTaskCod], TM1.[WFAppUID], TM1.[WFAppParmIndex]  OPTION (FAST 100)";
            string cols = "[WFPrcId], [WFAttId], [WFTaskCod], [WFAppUID], [WFAppParmIndex]";
            string tm1Cols = "TM1.[WFPrcId], TM1.[WFAttId], TM1.[WFTaskCod], TM1.[WFAppUID], TM1.[WFAppParmIndex]";
            string task = "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFTaskCod ";
            string parm = "SELECT [WFAppUID] FROM " + GXflowDBSchemaPrefix + "[WFAppParm] WITH (NOLOCK) WHERE [WFAppUID] = @WFAppUID AND [WFAppParmIndex] = @WFAppParmIndex ";
            def = new CursorDef[] {
                new CursorDef("BC003V2", "SELECT " + cols + " FROM " + table + " WITH (UPDLOCK) WHERE " + key + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V3", "SELECT " + cols + " FROM " + table + " WITH (NOLOCK) WHERE " + key + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V4", "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFAttId] = @WFAttId ",true, GxErrorMask.GX_NOMASK, false, this,prmAtt,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V5", task,true, GxErrorMask.GX_NOMASK, false, this,prmTask,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V6", parm,true, GxErrorMask.GX_NOMASK, false, this,prmParm,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V7", "SELECT " + tm1Cols + " FROM " + table + " TM1 WITH (NOLOCK) WHERE " + tm1Key,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V8", "SELECT [WFPrcId], [WFTaskCod], [WFAppUID], [WFAppParmIndex] FROM " + table + " WITH (NOLOCK) WHERE " + key + "  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V9", "INSERT INTO " + table + "(" + cols + ") VALUES(@WFPrcId, @WFAttId, @WFTaskCod, @WFAppUID, @WFAppParmIndex)", GxErrorMask.GX_NOMASK, prmIns) ,
                new CursorDef("BC003V10", "UPDATE " + table + " SET [WFAttId]=@WFAttId  WHERE " + key, GxErrorMask.GX_NOMASK, prmUpd) ,
                new CursorDef("BC003V11", "DELETE FROM " + table + "  WHERE " + key, GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC003V12", "SELECT " + tm1Cols + " FROM " + table + " TM1 WITH (NOLOCK) WHERE " + tm1Key,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V13", task,true, GxErrorMask.GX_NOMASK, false, this,prmTask,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC003V14", parm,true, GxErrorMask.GX_NOMASK, false, this,prmParm,1, GxCacheFrequency.OFF ,true,false )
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
               case 5 :
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 40);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 2 :
               case 3 :
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 4 :
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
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
