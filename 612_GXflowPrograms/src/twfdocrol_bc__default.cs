// Written for this build from its caller (twfdocrol_bc, the document roles WFDocRol with their level of
// actions WFDocRo1): no part holds this data-store helper. Its cursors are the ones twfdocrol_bc runs,
// in the order it numbers them. WFDocRol's and WFDocRo1's columns are those the workflow's conversions
// read and write (473's wfdocrolconversion and WFDocRo1Conversion: WFPrcId, WFDocAppId, WFDocId,
// WFDocRRolCod, WFDocAcnId), typed as its statements bind them; the process's name comes from WFProcess,
// the document from WFDoc (473's wfdocconversion), the action's description from WFDocActions, and the
// role's description from WFRoles.WFRolDsc, the roles table named unquoted as the workflow's DB2 cursors
// name it.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfdocrol_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9]), new UpdateCursor(def[10]), new UpdateCursor(def[11]), new ForEachCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14]), new ForEachCursor(def[15]), new ForEachCursor(def[16]), new UpdateCursor(def[17]), new UpdateCursor(def[18]), new ForEachCursor(def[19]), new ForEachCursor(def[20]), new ForEachCursor(def[21]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPrc = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0)
            };
            Object[] prmDoc = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0)
            };
            Object[] prmRol = new Object[] {
            new ParDef("@WFDocRRolCod",GXType.Int32,6,0)
            };
            Object[] prmAcn = new Object[] {
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            Object[] prmKey = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocRRolCod",GXType.Int32,6,0)
            };
            Object[] prmAcnKey = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocRRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            string rol = GXflowDBSchemaPrefix + "[WFDocRol]";
            string ro1 = GXflowDBSchemaPrefix + "[WFDocRo1]";
            string keys = "[WFPrcId], [WFDocAppId], [WFDocId], [WFDocRRolCod]";
            string where = " WHERE [WFPrcId] = @WFPrcId AND [WFDocAppId] = @WFDocAppId AND [WFDocId] = @WFDocId AND [WFDocRRolCod] = @WFDocRRolCod";
            string load = "SELECT T3.WFRolDsc AS WFDocRRolDsc, T2.[WFPrcName], TM1.[WFPrcId], TM1.[WFDocAppId], TM1.[WFDocId], TM1.[WFDocRRolCod] FROM ((" + rol + " TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = TM1.[WFPrcId]) INNER JOIN " + GXflowDBSchemaPrefix + "WFRoles T3 WITH (NOLOCK) ON T3.WFRolCod = TM1.[WFDocRRolCod]) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFDocAppId] = @WFDocAppId and TM1.[WFDocId] = @WFDocId and TM1.[WFDocRRolCod] = @WFDocRRolCod ORDER BY TM1.[WFPrcId], TM1.[WFDocAppId], TM1.[WFDocId], TM1.[WFDocRRolCod]  OPTION (FAST 100)";
            string acnLoad = "SELECT T1.[WFPrcId], T1.[WFDocAppId], T1.[WFDocId], T1.[WFDocRRolCod], T2.[WFDocAcnDsc], T1.[WFDocAcnId] FROM (" + ro1 + " T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFDocActions] T2 WITH (NOLOCK) ON T2.[WFDocAcnId] = T1.[WFDocAcnId]) WHERE T1.[WFPrcId] = @WFPrcId and T1.[WFDocAppId] = @WFDocAppId and T1.[WFDocId] = @WFDocId and T1.[WFDocRRolCod] = @WFDocRRolCod";
            string prcName = "SELECT [WFPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ";
            string doc = "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFDoc] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFDocAppId] = @WFDocAppId AND [WFDocId] = @WFDocId ";
            string rolDsc = "SELECT WFRolDsc AS WFDocRRolDsc FROM " + GXflowDBSchemaPrefix + "WFRoles WITH (NOLOCK) WHERE WFRolCod = @WFDocRRolCod ";
            string acnDsc = "SELECT [WFDocAcnDsc] FROM " + GXflowDBSchemaPrefix + "[WFDocActions] WITH (NOLOCK) WHERE [WFDocAcnId] = @WFDocAcnId ";
            def = new CursorDef[] {
                new CursorDef("BC00262", "SELECT " + keys + ", [WFDocAcnId] FROM " + ro1 + " WITH (UPDLOCK)" + where + " AND [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00263", "SELECT " + keys + ", [WFDocAcnId] FROM " + ro1 + " WITH (NOLOCK)" + where + " AND [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00264", acnDsc,true, GxErrorMask.GX_NOMASK, false, this,prmAcn,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00265", "SELECT " + keys + " FROM " + rol + " WITH (UPDLOCK)" + where + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00266", "SELECT " + keys + " FROM " + rol + " WITH (NOLOCK)" + where + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00267", prcName,true, GxErrorMask.GX_NOMASK, false, this,prmPrc,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00268", doc,true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00269", rolDsc,true, GxErrorMask.GX_NOMASK, false, this,prmRol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002610", load,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002611", "SELECT " + keys + " FROM " + rol + " WITH (NOLOCK)" + where + "  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002612", "INSERT INTO " + rol + "(" + keys + ") VALUES(@WFPrcId, @WFDocAppId, @WFDocId, @WFDocRRolCod)", GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC002613", "DELETE FROM " + rol + " " + where, GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC002614", prcName,true, GxErrorMask.GX_NOMASK, false, this,prmPrc,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002615", rolDsc,true, GxErrorMask.GX_NOMASK, false, this,prmRol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002616", load,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002617", acnLoad + " and T1.[WFDocAcnId] = @WFDocAcnId ORDER BY T1.[WFPrcId], T1.[WFDocAppId], T1.[WFDocId], T1.[WFDocRRolCod], T1.[WFDocAcnId] ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002618", "SELECT " + keys + ", [WFDocAcnId] FROM " + ro1 + " WITH (NOLOCK)" + where + " AND [WFDocAcnId] = @WFDocAcnId ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002619", "INSERT INTO " + ro1 + "(" + keys + ", [WFDocAcnId]) VALUES(@WFPrcId, @WFDocAppId, @WFDocId, @WFDocRRolCod, @WFDocAcnId)", GxErrorMask.GX_NOMASK, prmAcnKey) ,
                new CursorDef("BC002620", "DELETE FROM " + ro1 + " " + where + " AND [WFDocAcnId] = @WFDocAcnId", GxErrorMask.GX_NOMASK, prmAcnKey) ,
                new CursorDef("BC002621", acnDsc,true, GxErrorMask.GX_NOMASK, false, this,prmAcn,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002622", acnLoad + " ORDER BY T1.[WFPrcId], T1.[WFDocAppId], T1.[WFDocId], T1.[WFDocRRolCod], T1.[WFDocAcnId] ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002623", doc,true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false )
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
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               case 2 :
               case 19 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               case 3 :
               case 4 :
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  return;
               case 5 :
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
               case 6 :
               case 21 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 7 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 8 :
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               case 15 :
               case 20 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 50);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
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
