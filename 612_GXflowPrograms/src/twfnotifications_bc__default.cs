// Written for this build from its caller (twfnotifications_bc, the WFNotifications business component):
// no part holds this data-store helper. Its cursors are the ones twfnotifications_bc runs, in the order
// it numbers them; the table and columns are those of the workflow's reorganization (WFNotifications:
// WFNotObjId NCHAR(40), WFNotObjType NUMERIC(2), WFNotTrigger NUMERIC(2), WFNotTplId NUMERIC(4), the
// template, checked in WFNotTpl).
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfnotifications_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new UpdateCursor(def[5]), new UpdateCursor(def[6]), new UpdateCursor(def[7]), new ForEachCursor(def[8]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmKey = new Object[] {
            new ParDef("@WFNotObjId",GXType.NChar,40,0) ,
            new ParDef("@WFNotObjType",GXType.Int16,2,0) ,
            new ParDef("@WFNotTrigger",GXType.Int16,2,0)
            };
            Object[] prmTpl = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmBC00327 = new Object[] {
            new ParDef("@WFNotObjId",GXType.NChar,40,0) ,
            new ParDef("@WFNotObjType",GXType.Int16,2,0) ,
            new ParDef("@WFNotTrigger",GXType.Int16,2,0) ,
            new ParDef("@WFNotTplId",GXType.Int16,4,0)
            };
            Object[] prmBC00328 = new Object[] {
            new ParDef("@WFNotTplId",GXType.Int16,4,0) ,
            new ParDef("@WFNotObjId",GXType.NChar,40,0) ,
            new ParDef("@WFNotObjType",GXType.Int16,2,0) ,
            new ParDef("@WFNotTrigger",GXType.Int16,2,0)
            };
            string not = GXflowDBSchemaPrefix + "[WFNotifications]";
            string cols = "[WFNotObjId], [WFNotObjType], [WFNotTrigger], [WFNotTplId]";
            string where = " WHERE [WFNotObjId] = @WFNotObjId AND [WFNotObjType] = @WFNotObjType AND [WFNotTrigger] = @WFNotTrigger";
            string load = "SELECT TM1.[WFNotObjId], TM1.[WFNotObjType], TM1.[WFNotTrigger], TM1.[WFNotTplId] FROM " + not + " TM1 WITH (NOLOCK) WHERE TM1.[WFNotObjId] = @WFNotObjId and TM1.[WFNotObjType] = @WFNotObjType and TM1.[WFNotTrigger] = @WFNotTrigger ORDER BY TM1.[WFNotObjId], TM1.[WFNotObjType], TM1.[WFNotTrigger]  OPTION (FAST 100)";
            def = new CursorDef[] {
                new CursorDef("BC00322", "SELECT " + cols + " FROM " + not + " WITH (UPDLOCK)" + where + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00323", "SELECT " + cols + " FROM " + not + " WITH (NOLOCK)" + where + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00324", "SELECT [WFNotTplId] FROM " + GXflowDBSchemaPrefix + "[WFNotTpl] WITH (NOLOCK) WHERE [WFNotTplId] = @WFNotTplId ",true, GxErrorMask.GX_NOMASK, false, this,prmTpl,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00325", load,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00326", "SELECT [WFNotObjId], [WFNotObjType], [WFNotTrigger] FROM " + not + " WITH (NOLOCK)" + where + "  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00327", "INSERT INTO " + not + "(" + cols + ") VALUES(@WFNotObjId, @WFNotObjType, @WFNotTrigger, @WFNotTplId)", GxErrorMask.GX_NOMASK, prmBC00327) ,
                new CursorDef("BC00328", "UPDATE " + not + " SET [WFNotTplId]=@WFNotTplId " + where, GxErrorMask.GX_NOMASK, prmBC00328) ,
                new CursorDef("BC00329", "DELETE FROM " + not + " " + where, GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC003210", load,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false )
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
               case 3 :
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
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
