// Written for this build from its caller (twfcalendars_bc, the calendars WFCalendars with their levels
// of working hours WFWork, yearly holidays WFHolidays and fixed holidays WFFHolidays): no part holds
// this data-store helper. Its cursors are the ones twfcalendars_bc runs, in the order it numbers them;
// the tables and columns are those of the workflow's reorganization (WFCalendars: WFCalId NUMERIC(4),
// WFCalName NVARCHAR2(100), WFCalDsc NVARCHAR2(254), both may be null; WFWork: WFWrkDayBegin NUMERIC(1),
// WFWrkHourBegin NCHAR(8), WFWrkDayEnd NUMERIC(1), WFWrkHourEnd NCHAR(8); WFHolidays: WFHolMonth and
// WFHolDay NUMERIC(2); WFFHolidays: WFHolDate DATE). Its delete checks read the calendar's users
// (WFUsers.WFCalId) and processes (WFProcess.WFCalId) and the process instances by WFInsPrcCal, the
// one calendar column that the reorganization gives WFInstPrc.
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   public class twfcalendars_bc__default : DataStoreHelperBase, IDataStoreHelper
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
         return new Cursor[] { new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5]), new ForEachCursor(def[6]), new ForEachCursor(def[7]), new ForEachCursor(def[8]), new ForEachCursor(def[9]), new UpdateCursor(def[10]), new UpdateCursor(def[11]), new UpdateCursor(def[12]), new ForEachCursor(def[13]), new ForEachCursor(def[14]), new ForEachCursor(def[15]), new ForEachCursor(def[16]), new ForEachCursor(def[17]), new ForEachCursor(def[18]), new UpdateCursor(def[19]), new UpdateCursor(def[20]), new UpdateCursor(def[21]), new ForEachCursor(def[22]), new ForEachCursor(def[23]), new ForEachCursor(def[24]), new UpdateCursor(def[25]), new UpdateCursor(def[26]), new ForEachCursor(def[27]), new ForEachCursor(def[28]), new ForEachCursor(def[29]), new UpdateCursor(def[30]), new UpdateCursor(def[31]), new ForEachCursor(def[32]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmCal = new Object[] {
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmBC001V12 = new Object[] {
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFCalName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@WFCalDsc",GXType.NVarChar,254,0){Nullable=true}
            };
            Object[] prmBC001V13 = new Object[] {
            new ParDef("@WFCalName",GXType.NVarChar,100,0){Nullable=true} ,
            new ParDef("@WFCalDsc",GXType.NVarChar,254,0){Nullable=true} ,
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true}
            };
            Object[] prmWrk = new Object[] {
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFWrkDayBegin",GXType.Int16,1,0) ,
            new ParDef("@WFWrkHourBegin",GXType.NChar,8,0) ,
            new ParDef("@WFWrkDayEnd",GXType.Int16,1,0)
            };
            Object[] prmBC001V21 = new Object[] {
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFWrkDayBegin",GXType.Int16,1,0) ,
            new ParDef("@WFWrkHourBegin",GXType.NChar,8,0) ,
            new ParDef("@WFWrkDayEnd",GXType.Int16,1,0) ,
            new ParDef("@WFWrkHourEnd",GXType.NChar,8,0)
            };
            Object[] prmBC001V22 = new Object[] {
            new ParDef("@WFWrkHourEnd",GXType.NChar,8,0) ,
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFWrkDayBegin",GXType.Int16,1,0) ,
            new ParDef("@WFWrkHourBegin",GXType.NChar,8,0) ,
            new ParDef("@WFWrkDayEnd",GXType.Int16,1,0)
            };
            Object[] prmHol = new Object[] {
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFHolMonth",GXType.Int16,2,0) ,
            new ParDef("@WFHolDay",GXType.Int16,2,0)
            };
            Object[] prmFHol = new Object[] {
            new ParDef("@WFCalId",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("@WFHolDate",GXType.Date,8,0)
            };
            string cal = GXflowDBSchemaPrefix + "[WFCalendars]";
            string wrk = GXflowDBSchemaPrefix + "[WFWork]";
            string hol = GXflowDBSchemaPrefix + "[WFHolidays]";
            string fhol = GXflowDBSchemaPrefix + "[WFFHolidays]";
            string calCols = "[WFCalId], [WFCalName], [WFCalDsc]";
            string wrkCols = "[WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd], [WFWrkHourEnd]";
            string wrkWhere = " WHERE [WFCalId] = @WFCalId AND [WFWrkDayBegin] = @WFWrkDayBegin AND [WFWrkHourBegin] = @WFWrkHourBegin AND [WFWrkDayEnd] = @WFWrkDayEnd";
            string holCols = "[WFCalId], [WFHolMonth], [WFHolDay]";
            string holWhere = " WHERE [WFCalId] = @WFCalId AND [WFHolMonth] = @WFHolMonth AND [WFHolDay] = @WFHolDay";
            string fholWhere = " WHERE [WFCalId] = @WFCalId AND [WFHolDate] = @WFHolDate";
            def = new CursorDef[] {
                new CursorDef("BC001V2", "SELECT [WFCalId], [WFHolDate] FROM " + fhol + " WITH (UPDLOCK)" + fholWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmFHol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V3", "SELECT [WFCalId], [WFHolDate] FROM " + fhol + " WITH (NOLOCK)" + fholWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmFHol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V4", "SELECT " + holCols + " FROM " + hol + " WITH (UPDLOCK)" + holWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmHol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V5", "SELECT " + holCols + " FROM " + hol + " WITH (NOLOCK)" + holWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmHol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V6", "SELECT " + wrkCols + " FROM " + wrk + " WITH (UPDLOCK)" + wrkWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmWrk,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V7", "SELECT " + wrkCols + " FROM " + wrk + " WITH (NOLOCK)" + wrkWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmWrk,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V8", "SELECT " + calCols + " FROM " + cal + " WITH (UPDLOCK) WHERE [WFCalId] = @WFCalId ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V9", "SELECT " + calCols + " FROM " + cal + " WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V10", "SELECT TM1.[WFCalId], TM1.[WFCalName], TM1.[WFCalDsc] FROM " + cal + " TM1 WITH (NOLOCK) WHERE TM1.[WFCalId] = @WFCalId ORDER BY TM1.[WFCalId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmCal,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V11", "SELECT [WFCalId] FROM " + cal + " WITH (NOLOCK) WHERE [WFCalId] = @WFCalId  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmCal,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V12", "INSERT INTO " + cal + "(" + calCols + ") VALUES(@WFCalId, @WFCalName, @WFCalDsc)", GxErrorMask.GX_NOMASK, prmBC001V12) ,
                new CursorDef("BC001V13", "UPDATE " + cal + " SET [WFCalName]=@WFCalName, [WFCalDsc]=@WFCalDsc  WHERE [WFCalId] = @WFCalId", GxErrorMask.GX_NOMASK, prmBC001V13) ,
                new CursorDef("BC001V14", "DELETE FROM " + cal + "  WHERE [WFCalId] = @WFCalId", GxErrorMask.GX_NOMASK, prmCal) ,
                new CursorDef("BC001V15", "SELECT TOP 1 [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcCal] = @WFCalId ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001V16", "SELECT TOP 1 [WFUsrCod] FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001V17", "SELECT TOP 1 [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,1, GxCacheFrequency.OFF ,true,true ) ,
                new CursorDef("BC001V18", "SELECT TM1.[WFCalId], TM1.[WFCalName], TM1.[WFCalDsc] FROM " + cal + " TM1 WITH (NOLOCK) WHERE TM1.[WFCalId] = @WFCalId ORDER BY TM1.[WFCalId]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmCal,100, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V19", "SELECT " + wrkCols + " FROM " + wrk + " WITH (NOLOCK)" + wrkWhere + " ORDER BY [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] ",true, GxErrorMask.GX_NOMASK, false, this,prmWrk,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V20", "SELECT [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] FROM " + wrk + " WITH (NOLOCK)" + wrkWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmWrk,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V21", "INSERT INTO " + wrk + "(" + wrkCols + ") VALUES(@WFCalId, @WFWrkDayBegin, @WFWrkHourBegin, @WFWrkDayEnd, @WFWrkHourEnd)", GxErrorMask.GX_NOMASK, prmBC001V21) ,
                new CursorDef("BC001V22", "UPDATE " + wrk + " SET [WFWrkHourEnd]=@WFWrkHourEnd " + wrkWhere, GxErrorMask.GX_NOMASK, prmBC001V22) ,
                new CursorDef("BC001V23", "DELETE FROM " + wrk + " " + wrkWhere, GxErrorMask.GX_NOMASK, prmWrk) ,
                new CursorDef("BC001V24", "SELECT " + wrkCols + " FROM " + wrk + " WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFWrkDayBegin], [WFWrkHourBegin], [WFWrkDayEnd] ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V25", "SELECT " + holCols + " FROM " + hol + " WITH (NOLOCK)" + holWhere + " ORDER BY [WFCalId], [WFHolMonth], [WFHolDay] ",true, GxErrorMask.GX_NOMASK, false, this,prmHol,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V26", "SELECT " + holCols + " FROM " + hol + " WITH (NOLOCK)" + holWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmHol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V27", "INSERT INTO " + hol + "(" + holCols + ") VALUES(@WFCalId, @WFHolMonth, @WFHolDay)", GxErrorMask.GX_NOMASK, prmHol) ,
                new CursorDef("BC001V28", "DELETE FROM " + hol + " " + holWhere, GxErrorMask.GX_NOMASK, prmHol) ,
                new CursorDef("BC001V29", "SELECT " + holCols + " FROM " + hol + " WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolMonth], [WFHolDay] ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V30", "SELECT [WFCalId], [WFHolDate] FROM " + fhol + " WITH (NOLOCK)" + fholWhere + " ORDER BY [WFCalId], [WFHolDate] ",true, GxErrorMask.GX_NOMASK, false, this,prmFHol,11, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V31", "SELECT [WFCalId], [WFHolDate] FROM " + fhol + " WITH (NOLOCK)" + fholWhere + " ",true, GxErrorMask.GX_NOMASK, false, this,prmFHol,1, GxCacheFrequency.OFF ,true,false ) ,
                new CursorDef("BC001V32", "INSERT INTO " + fhol + "([WFCalId], [WFHolDate]) VALUES(@WFCalId, @WFHolDate)", GxErrorMask.GX_NOMASK, prmFHol) ,
                new CursorDef("BC001V33", "DELETE FROM " + fhol + " " + fholWhere, GxErrorMask.GX_NOMASK, prmFHol) ,
                new CursorDef("BC001V34", "SELECT [WFCalId], [WFHolDate] FROM " + fhol + " WITH (NOLOCK) WHERE [WFCalId] = @WFCalId ORDER BY [WFCalId], [WFHolDate] ",true, GxErrorMask.GX_NOMASK, false, this,prmCal,11, GxCacheFrequency.OFF ,true,false )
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
               case 28 :
               case 29 :
               case 32 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  return;
               case 2 :
               case 3 :
               case 23 :
               case 24 :
               case 27 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 4 :
               case 5 :
               case 17 :
               case 22 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 8);
                  return;
               case 6 :
               case 7 :
               case 8 :
               case 16 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 13 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  return;
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 18 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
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
