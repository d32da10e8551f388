/*
 * Defines the SQL Server cursors a data store provider uses to refresh the day-of-week value
 * stored on DWFItems rows. Cursor 0 reads every item joined to its DWFDay row under an update
 * lock, in full-key order. Cursor 1 writes a day-of-week value back to one item, matched on all
 * eleven key columns. The data store name and schema come from configuration; each is read once
 * and cached in static fields. getResults copies each fetched row, column by column, into
 * one-element arrays the caller supplies.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
 /// <summary>
 /// Gives the provider the data store name, the SQL text and the row mapping. Cursor index 0 is the
 /// joined read and index 1 is the update.
 /// </summary>
 public class dwfitemsloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
 {
  public override String getDataStoreName( )
  {
    return GXflowDataStore ;
  }

  /// <summary>
  /// These fields are static, so all instances of this class share them. Null means the
  /// configuration key has not been read yet.
  /// </summary>
  static String _GXflowDataStore ;
  static String _GXflowDBSchema ;
  static String _GXFlowDeclareRI ;

  private String GXflowDataStore
  {
      get {
         if ( _GXflowDataStore == null){
            // If the GXflowDataStore key is absent, the name falls back to "Default". The two
            // properties below fall back to an empty string instead.
            if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            _GXflowDataStore = "Default";
         }
         return _GXflowDataStore;
      }
  }

  private String GXflowDBSchema
  {
      get {
         if ( _GXflowDBSchema == null){
            if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            _GXflowDBSchema = "";
         }
         return _GXflowDBSchema;
      }
  }

  private String GXFlowDeclareRI
  {
      get {
         if ( _GXFlowDeclareRI == null){
            if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            _GXFlowDeclareRI = "";
         }
         return _GXFlowDeclareRI;
      }
  }

  /// <summary>
  /// Qualifies table names with the configured schema. For example, schema "wf" turns "[DWFItems]"
  /// into "wf.[DWFItems]". An empty schema leaves the bare name.
  /// </summary>
  private String GXflowDBSchemaPrefix
  {
      get {
         if ( GXflowDBSchema != String.Empty )
						  return GXflowDBSchema + ".";
					else
						return String.Empty;
      }
  }

  private static CursorDef[] def;
  /// <summary>
  /// def is static and built only while null, so the SQL is assembled once per process. The schema
  /// prefix in effect at that first call is baked into the text and stays there.
  /// </summary>
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmDWFITEMSLO2;
        prmDWFITEMSLO2 = new Object[] {
        };
        Object[] prmdwfitemsloadredundancy__default;
        // Values passed to cursor 1 must follow this order: the new day-of-week first, then the
        // key columns in the same order as the WHERE clause.
        prmdwfitemsloadredundancy__default = new Object[] {
        new ParDef("@DWFDayWeekId",GXType.Int16,1,0) ,
        new ParDef("@DWFYearId",GXType.Int16,4,0) ,
        new ParDef("@DWFMonthId",GXType.Int16,2,0) ,
        new ParDef("@DWFDayId",GXType.Int16,2,0) ,
        new ParDef("@DWFPrjName",GXType.NVarChar,100,0) ,
        new ParDef("@DWFPrcName",GXType.NVarChar,100,0) ,
        new ParDef("@DWFPrcVerId",GXType.Int32,6,0) ,
        new ParDef("@DWFUsrCod",GXType.NVarChar,40,0) ,
        new ParDef("@DWFStsId",GXType.NVarChar,30,0) ,
        new ParDef("@DWFInsPrcId",GXType.Decimal,10,0) ,
        new ParDef("@DWFTaskCod",GXType.Int16,4,0) ,
        new ParDef("@DWFRolCod",GXType.Int32,6,0)
        };
        // UPDLOCK keeps the rows read by cursor 0 locked for update, which guards them against
        // concurrent writers while the same rows are rewritten through cursor 1. The query returns
        // both the item's stored day-of-week and the one on the matching DWFDay row.
        def= new CursorDef[] {
            new CursorDef("DWFITEMSLO2", "SELECT T1.[DWFDayWeekId], T2.[DWFDayWeekId], T1.[DWFPrjName], T1.[DWFDayId], T1.[DWFMonthId], T1.[DWFYearId], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId], T1.[DWFTaskCod], T1.[DWFRolCod] FROM (" + GXflowDBSchemaPrefix + "[DWFItems] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[DWFDay] T2 ON T2.[DWFYearId] = T1.[DWFYearId] AND T2.[DWFMonthId] = T1.[DWFMonthId] AND T2.[DWFDayId] = T1.[DWFDayId]) ORDER BY T1.[DWFYearId], T1.[DWFMonthId], T1.[DWFDayId], T1.[DWFPrjName], T1.[DWFPrcName], T1.[DWFPrcVerId], T1.[DWFUsrCod], T1.[DWFStsId], T1.[DWFInsPrcId], T1.[DWFTaskCod], T1.[DWFRolCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmDWFITEMSLO2, 1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("DWFITEMSLO3", "UPDATE " + GXflowDBSchemaPrefix + "[DWFItems] SET [DWFDayWeekId]=@DWFDayWeekId  WHERE [DWFYearId] = @DWFYearId AND [DWFMonthId] = @DWFMonthId AND [DWFDayId] = @DWFDayId AND [DWFPrjName] = @DWFPrjName AND [DWFPrcName] = @DWFPrcName AND [DWFPrcVerId] = @DWFPrcVerId AND [DWFUsrCod] = @DWFUsrCod AND [DWFStsId] = @DWFStsId AND [DWFInsPrcId] = @DWFInsPrcId AND [DWFTaskCod] = @DWFTaskCod AND [DWFRolCod] = @DWFRolCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmdwfitemsloadredundancy__default)
        };
     }
  }

  /// <summary>
  /// For cursor 0, result column n goes to buf[n-1]. The lengths passed to getString (100, 40, 30)
  /// match the NVarChar sizes declared for those columns. Any other cursor index returns without
  /// reading, since the update produces no rows.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           case 0 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((String[]) buf[2])[0] = rslt.getString(3, 100);
              ((short[]) buf[3])[0] = rslt.getShort(4);
              ((short[]) buf[4])[0] = rslt.getShort(5);
              ((short[]) buf[5])[0] = rslt.getShort(6);
              ((String[]) buf[6])[0] = rslt.getString(7, 100);
              ((int[]) buf[7])[0] = rslt.getInt(8);
              ((String[]) buf[8])[0] = rslt.getString(9, 40);
              ((String[]) buf[9])[0] = rslt.getString(10, 30);
              ((long[]) buf[10])[0] = rslt.getLong(11);
              ((short[]) buf[11])[0] = rslt.getShort(12);
              ((int[]) buf[12])[0] = rslt.getInt(13);
              return;
     }
  }

  /// <summary>
  /// Delegates to the base class, which binds parms positionally using the ParDef list of the given
  /// cursor.
  /// </summary>
  void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
  {
     base.setParameters(cursor, rslt, parms);
  }

}

}
