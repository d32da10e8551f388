using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs
{
   /// <summary>
   /// pwfgeteventbyid's cursors, written for this build from its caller (no part holds them): 0 reads
   /// the event by its id with its target's description and its user's name (the joins of
   /// pwflistevents' cursor; the user is joined outer, as the caller keeps a null flag for the name
   /// and the engine's own events carry the user WFENGINE), 1 to 5 read the first detail row of a
   /// state, priority, assignment, data or action event. Tables and lengths as the workflow's other
   /// cursors on them name them.
   /// </summary>
   public class pwfgeteventbyid__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null)
            {
               if ( ! Config.GetValueOf("GXflowDataStore",out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null)
            {
               if ( ! Config.GetValueOf("GXflowDBSchema",out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[6];
         for ( int i = 0 ; i < 6 ; i++ )
            cursors[i] = new ForEachCursor(def[i]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP006T2 = new Object[] {new ParDef("@AV11WFEvnId",GXType.Int64,10,0)};
            Object[] prmP006T3 = new Object[] {new ParDef("@WFEvnId",GXType.Int64,10,0)};
            Object[] prmP006T4 = new Object[] {new ParDef("@WFEvnId",GXType.Int64,10,0)};
            Object[] prmP006T5 = new Object[] {new ParDef("@WFEvnId",GXType.Int64,10,0)};
            Object[] prmP006T6 = new Object[] {new ParDef("@WFEvnId",GXType.Int64,10,0)};
            Object[] prmP006T7 = new Object[] {new ParDef("@WFEvnId",GXType.Int64,10,0)};
            def= new CursorDef[] {
                new CursorDef("P006T2", "SELECT T1.[WFEvnId], T1.[WFEvnTime], T1.[WFEvnSource], T1.[WFEvnTarType], T2.[WFEvnTarDsc], T1.[WFEvnArg], T1.[WFEvnUser], T3.[WFUsrName] AS WFEvnUserName, T1.[WFEvnType] FROM ((" + GXflowDBSchemaPrefix + "[WFEvents] T1 WITH (NOLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFEvnTargets] T2 WITH (NOLOCK) ON T2.[WFEvnTarType] = T1.[WFEvnTarType]) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T3 WITH (NOLOCK) ON T3.[WFUsrCod] = T1.[WFEvnUser]) WHERE T1.[WFEvnId] = @AV11WFEvnId ORDER BY T1.[WFEvnId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006T3", "SELECT [WFStaEvnId], [WFStaEvnOldSta], [WFStaEvnNewSta] FROM " + GXflowDBSchemaPrefix + "[WFEvnState] WITH (NOLOCK) WHERE [WFStaEvnId] = @WFEvnId ORDER BY [WFStaEvnId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006T4", "SELECT [WFPtyEvnId], [WFPtyEvnOldPty], [WFPtyEvnNewPty] FROM " + GXflowDBSchemaPrefix + "[WFEvnPtys] WITH (NOLOCK) WHERE [WFPtyEvnId] = @WFEvnId ORDER BY [WFPtyEvnId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006T5", "SELECT [WFAssEvnId], [WFAssEvnType], [WFAssEvnOldAss], [WFAssEvnNewAss] FROM " + GXflowDBSchemaPrefix + "[WFEvnAss] WITH (NOLOCK) WHERE [WFAssEvnId] = @WFEvnId ORDER BY [WFAssEvnId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006T6", "SELECT [WFDtaEvnId], [WFDtaEvnAppData], [WFDtaEvnOValue], [WFDtaEvnNValue] FROM " + GXflowDBSchemaPrefix + "[WFEvnData] WITH (NOLOCK) WHERE [WFDtaEvnId] = @WFEvnId ORDER BY [WFDtaEvnId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P006T7", "SELECT [WFActEvnId], [WFActEvnAction] FROM " + GXflowDBSchemaPrefix + "[WFEvnActions] WITH (NOLOCK) WHERE [WFActEvnId] = @WFEvnId ORDER BY [WFActEvnId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006T7,1, GxCacheFrequency.OFF ,false,true )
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
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((string[]) buf[4])[0] = rslt.getVarchar(5) ;
                  ((string[]) buf[5])[0] = rslt.getString(6, 30) ;
                  ((string[]) buf[6])[0] = rslt.getString(7, 40) ;
                  ((string[]) buf[7])[0] = rslt.getString(8, 40) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(8) ;
                  ((short[]) buf[9])[0] = rslt.getShort(9) ;
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 1) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 1) ;
                  return;
               case 2 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  return;
               case 3 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 40) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 40) ;
                  return;
               case 4 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((string[]) buf[1])[0] = rslt.getString(2, 50) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 50) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 50) ;
                  return;
               case 5 :
                  ((long[]) buf[0])[0] = rslt.getLong(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  return;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
