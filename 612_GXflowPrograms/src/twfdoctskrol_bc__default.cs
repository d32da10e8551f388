// Written for this build from its caller (twfdoctskrol_bc, the document task roles WFDocTskRol with
// their level of actions WFDocTs1): no part holds this data-store helper. Its cursors are the ones
// twfdoctskrol_bc runs, in the order it numbers them. WFDocTskRol's and WFDocTs1's columns are those
// the workflow's conversions read and write (473's WFDocTskRol and wfdocts1conversion: WFPrcId,
// WFDocAppId, WFDocId, WFDocTTaskCod, WFDocTRolCod, WFDocAcnId, WFAcnReq CHAR(1)), typed as its
// statements bind them; the process's name comes from WFProcess, the document from WFDoc, the task's
// name from WFTask (a task need not be there), the action's description from WFDocActions, and the
// role's description from WFRoles.WFRolDsc, the roles table named unquoted as the workflow's DB2
// cursors name it.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfdoctskrol_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9]), new ForEachCursor(def[10]), new UpdateCursor(def[11]), new UpdateCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14]), new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]), new UpdateCursor(def[19]), new UpdateCursor(def[20]), new UpdateCursor(def[21]), new ForEachCursor(def[22]), new ForEachCursor(def[23]), new ForEachCursor(def[24]) };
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
            Object[] prmTask = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocTTaskCod",GXType.Int16,4,0)
            };
            Object[] prmRol = new Object[] {
            new ParDef("@WFDocTRolCod",GXType.Int32,6,0)
            };
            Object[] prmAcn = new Object[] {
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            Object[] prmKey = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocTTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFDocTRolCod",GXType.Int32,6,0)
            };
            Object[] prmBC002713 = new Object[] {
            new ParDef("@WFDocTTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocTRolCod",GXType.Int32,6,0)
            };
            Object[] prmAcnKey = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocTTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFDocTRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            Object[] prmBC002721 = new Object[] {
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocTTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFDocTRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFAcnReq",GXType.NChar,1,0) ,
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            Object[] prmBC002722 = new Object[] {
            new ParDef("@WFAcnReq",GXType.NChar,1,0) ,
            new ParDef("@WFPrcId",GXType.Int32,6,0) ,
            new ParDef("@WFDocAppId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocId",GXType.Decimal,10,0) ,
            new ParDef("@WFDocTTaskCod",GXType.Int16,4,0) ,
            new ParDef("@WFDocTRolCod",GXType.Int32,6,0) ,
            new ParDef("@WFDocAcnId",GXType.Int16,4,0)
            };
            string rol = GXflowDBSchemaPrefix + "[WFDocTskRol]";
            string ts1 = GXflowDBSchemaPrefix + "[WFDocTs1]";
            string keys = "[WFPrcId], [WFDocAppId], [WFDocId], [WFDocTTaskCod], [WFDocTRolCod]";
            string where = " WHERE [WFPrcId] = @WFPrcId AND [WFDocAppId] = @WFDocAppId AND [WFDocId] = @WFDocId AND [WFDocTTaskCod] = @WFDocTTaskCod AND [WFDocTRolCod] = @WFDocTRolCod";
            string acnWhere = where + " AND [WFDocAcnId] = @WFDocAcnId";
            string rolKeys = "[WFDocTTaskCod], [WFPrcId], [WFDocAppId], [WFDocId], [WFDocTRolCod]";
            string load = "SELECT T4.[WFTaskCod], TM1.[WFDocTTaskCod], T3.WFRolDsc AS WFDocTRolDsc, T2.[WFPrcName], TM1.[WFPrcId], TM1.[WFDocAppId], TM1.[WFDocId], TM1.[WFDocTRolCod], T4.[WFTaskName] AS WFTTaskName FROM (((" + rol + " TM1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 WITH (NOLOCK) ON T2.[WFPrcId] = TM1.[WFPrcId]) INNER JOIN " + GXflowDBSchemaPrefix + "WFRoles T3 WITH (NOLOCK) ON T3.WFRolCod = TM1.[WFDocTRolCod]) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFTask] T4 WITH (NOLOCK) ON T4.[WFPrcId] = TM1.[WFPrcId] AND T4.[WFTaskCod] = TM1.[WFDocTTaskCod]) WHERE TM1.[WFPrcId] = @WFPrcId and TM1.[WFDocAppId] = @WFDocAppId and TM1.[WFDocId] = @WFDocId and TM1.[WFDocTTaskCod] = @WFDocTTaskCod and TM1.[WFDocTRolCod] = @WFDocTRolCod ORDER BY TM1.[WFPrcId], TM1.[WFDocAppId], TM1.[WFDocId], TM1.[WFDocTTaskCod], TM1.[WFDocTRolCod]  OPTION (FAST 100)";
            string acnLoad = "SELECT T1.[WFPrcId], T1.[WFDocAppId], T1.[WFDocId], T1.[WFDocTTaskCod], T1.[WFDocTRolCod], T2.[WFDocAcnDsc], T1.[WFAcnReq], T1.[WFDocAcnId] FROM (" + ts1 + " T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFDocActions] T2 WITH (NOLOCK) ON T2.[WFDocAcnId] = T1.[WFDocAcnId]) WHERE T1.[WFPrcId] = @WFPrcId and T1.[WFDocAppId] = @WFDocAppId and T1.[WFDocId] = @WFDocId and T1.[WFDocTTaskCod] = @WFDocTTaskCod and T1.[WFDocTRolCod] = @WFDocTRolCod";
            string acnOrder = " ORDER BY T1.[WFPrcId], T1.[WFDocAppId], T1.[WFDocId], T1.[WFDocTTaskCod], T1.[WFDocTRolCod], T1.[WFDocAcnId] ";
            string prcName = "SELECT [WFPrcName] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId ";
            string doc = "SELECT [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFDoc] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFDocAppId] = @WFDocAppId AND [WFDocId] = @WFDocId ";
            string taskName = "SELECT [WFTaskName] AS WFTTaskName FROM " + GXflowDBSchemaPrefix + "[WFTask] WITH (NOLOCK) WHERE [WFPrcId] = @WFPrcId AND [WFTaskCod] = @WFDocTTaskCod ";
            string rolDsc = "SELECT WFRolDsc AS WFDocTRolDsc FROM " + GXflowDBSchemaPrefix + "WFRoles WITH (NOLOCK) WHERE WFRolCod = @WFDocTRolCod ";
            string acnDsc = "SELECT [WFDocAcnDsc] FROM " + GXflowDBSchemaPrefix + "[WFDocActions] WITH (NOLOCK) WHERE [WFDocAcnId] = @WFDocAcnId ";
            def = new CursorDef[] {
                new CursorDef("BC00272", "SELECT " + keys + ", [WFAcnReq], [WFDocAcnId] FROM " + ts1 + " WITH (UPDLOCK)" + acnWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00273", "SELECT " + keys + ", [WFAcnReq], [WFDocAcnId] FROM " + ts1 + " WITH (NOLOCK)" + acnWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00274", acnDsc,true, GxErrorMask.GX_NOMASK, false, this,prmAcn,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00275", "SELECT " + rolKeys + " FROM " + rol + " WITH (UPDLOCK)" + where + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00276", "SELECT " + rolKeys + " FROM " + rol + " WITH (NOLOCK)" + where + " ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00277", prcName,true, GxErrorMask.GX_NOMASK, false, this,prmPrc,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00278", doc,true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC00279", rolDsc,true, GxErrorMask.GX_NOMASK, false, this,prmRol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002710", taskName,true, GxErrorMask.GX_NOMASK, false, this,prmTask,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002711", load,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002712", "SELECT " + keys + " FROM " + rol + " WITH (NOLOCK)" + where + "  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002713", "INSERT INTO " + rol + "(" + rolKeys + ") VALUES(@WFDocTTaskCod, @WFPrcId, @WFDocAppId, @WFDocId, @WFDocTRolCod)", GxErrorMask.GX_NOMASK, prmBC002713) ,
                new CursorDef("BC002714", "DELETE FROM " + rol + " " + where, GxErrorMask.GX_NOMASK, prmKey) ,
                new CursorDef("BC002715", prcName,true, GxErrorMask.GX_NOMASK, false, this,prmPrc,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002716", taskName,true, GxErrorMask.GX_NOMASK, false, this,prmTask,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002717", rolDsc,true, GxErrorMask.GX_NOMASK, false, this,prmRol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002718", load,true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002719", acnLoad + " and T1.[WFDocAcnId] = @WFDocAcnId" + acnOrder,true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002720", "SELECT " + keys + ", [WFDocAcnId] FROM " + ts1 + " WITH (NOLOCK)" + acnWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmAcnKey,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002721", "INSERT INTO " + ts1 + "(" + keys + ", [WFAcnReq], [WFDocAcnId]) VALUES(@WFPrcId, @WFDocAppId, @WFDocId, @WFDocTTaskCod, @WFDocTRolCod, @WFAcnReq, @WFDocAcnId)", GxErrorMask.GX_NOMASK, prmBC002721) ,
                new CursorDef("BC002722", "UPDATE " + ts1 + " SET [WFAcnReq]=@WFAcnReq " + acnWhere, GxErrorMask.GX_NOMASK, prmBC002722) ,
                new CursorDef("BC002723", "DELETE FROM " + ts1 + " " + acnWhere, GxErrorMask.GX_NOMASK, prmAcnKey) ,
                new CursorDef("BC002724", acnDsc,true, GxErrorMask.GX_NOMASK, false, this,prmAcn,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002725", acnLoad + acnOrder,true, GxErrorMask.GX_NOMASK, false, this,prmKey,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC002726", doc,true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false )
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
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
               case 2 :
               case 22 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  return;
               case 3 :
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               case 5 :
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  return;
               case 6 :
               case 24 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 7 :
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 8 :
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  return;
               case 9 :
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 100);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[9])[0] = rslt.wasNull(9);
                  return;
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
               case 17 :
               case 23 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 50);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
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
