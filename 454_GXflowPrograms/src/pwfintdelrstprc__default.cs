/*
 * Supplies the SQL cursors for a workflow procedure that works on one process instance's
 * restrictions. Its queries read the instance's status columns, look up a restriction code and a
 * code/value pair, delete the instance's matching WFPrcIns rows, rewrite the instance's detail
 * restriction columns, and recount its WFPrcIns rows for a count update. getCursors builds the
 * eight definitions once into a static array and wraps each one in a ForEachCursor for reads or an
 * UpdateCursor for writes. The position in that array is the cursor number the caller passes.
 * getResults uses the same number to copy the current row of a read cursor into the caller's
 * buffers.
 */
using GeneXus.Utils;using GeneXus;using System;using System.Data;using System.Diagnostics;
using GeneXus.Application;using GeneXus.Configuration;using GeneXus.Data;using GeneXus.Data.ADO;using GeneXus.Data.NTier;using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
public class pwfintdelrstprc__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by every instance of this helper and filled on the first getCursors call. The index of
   /// each definition is the cursor number used by getCursors and getResults, so inserting one
   /// shifts every later number.
   /// </summary>
   private static CursorDef[] def ;
   static private string _GXflowDataStore = null;
   private String GXflowDataStore
   {
     get {
       // Read from configuration on first access and kept in a static field, so later
       // configuration changes are not seen. If the key is missing, the store name falls back to
       // "Default".
       if ( _GXflowDataStore == null ) {
          if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
             _GXflowDataStore = "Default";
       }
       return _GXflowDataStore;
     }
   }
   static private string _GXflowDBSchema = null;
   private String GXflowDBSchema
   {
     get {
       if ( _GXflowDBSchema == null ) {
          // If the key is absent, the schema is empty, which makes GXflowDBSchemaPrefix empty and
          // leaves table names unqualified.
          if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
             _GXflowDBSchema = "";
       }
       return _GXflowDBSchema;
     }
   }
   static private string _GXFlowDeclareRI = null;
   private String GXFlowDeclareRI
   {
     get {
       if ( _GXFlowDeclareRI == null ) {
          if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
             _GXFlowDeclareRI = "";
       }
       return _GXFlowDeclareRI;
     }
   }
   private String GXflowDBSchemaPrefix
   {
     get
     {
       // Example: schema wf gives the prefix "wf." and the table text wf.[WFInstPrc]. An empty
       // schema gives plain [WFInstPrc].
       if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
     }
   }

   public override string getDataStoreName( )
   {
     return GXflowDataStore;
   }

   public ICursor[] getCursors( )
   {
     // Must run before def is indexed, because def stays null until cursorDefinitions fills it.
     cursorDefinitions();
     // Reads 0, 1, 2, 4 and 6 become ForEachCursor and writes 3, 5 and 7 become UpdateCursor. A
     // new array is returned on each call, while the definitions underneath are shared.
     return new Cursor[] {
      new ForEachCursor(def[0])
     ,new ForEachCursor(def[1])
     ,new ForEachCursor(def[2])
     ,new UpdateCursor(def[3])
     ,new ForEachCursor(def[4])
     ,new UpdateCursor(def[5])
     ,new ForEachCursor(def[6])
     ,new UpdateCursor(def[7])
    };
  }

  private void cursorDefinitions( )
  {
    // Builds the definitions once. The schema prefix is concatenated into the SQL text at that
    // moment and stays fixed for the life of the process.
    if ( def == null )
    {
      Object[] prmP00FX2;
      prmP00FX2 = new Object[] {
      new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
      };
      Object[] prmP00FX3;
      prmP00FX3 = new Object[] {
      new ParDef("@AV16WFRstCod",GXType.NVarChar,50,0)
      };
      Object[] prmP00FX4;
      prmP00FX4 = new Object[] {
      new ParDef("@AV16WFRstCod",GXType.NVarChar,50,0) ,
      new ParDef("@AV17WFRstValue",GXType.NVarChar,50,0)
      };
      // Parameters are the instance id, the restriction code and the value. The value placeholder
      // is used twice in the DELETE.
      Object[] prmP00FX5;
      prmP00FX5 = new Object[] {
      new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0) ,
      new ParDef("@AV16WFRstCod",GXType.NVarChar,50,0) ,
      new ParDef("@AV17WFRstValue",GXType.NVarChar,50,0)
      };
      Object[] prmP00FX6;
      prmP00FX6 = new Object[] {
      new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
      };
      Object[] prmP00FX7;
      prmP00FX7 = new Object[] {
      new ParDef("@WFInsPrcDetRstValue",GXType.NVarChar,50,0) ,
      new ParDef("@WFInsPrcDetRstCod",GXType.NVarChar,50,0) ,
      new ParDef("@WFInsPrcId",GXType.Int64,10,0)
      };
      Object[] prmP00FX9;
      prmP00FX9 = new Object[] {
      new ParDef("@AV12WFInsPrcId",GXType.Int64,10,0)
      };
      // New count first, then the instance id, matching the UPDATE's placeholders.
      Object[] prmP00FX10;
      prmP00FX10 = new Object[] {
      new ParDef("@WFInsPrcRstCount",GXType.Int64,10,0) ,
      new ParDef("@WFInsPrcId",GXType.Int64,10,0)
      };
      // P00FX5 deletes an instance's WFPrcIns rows for one code; when the value parameter is ''
      // the value test is dropped and every row for that code goes. P00FX6 and P00FX9 read with
      // UPDLOCK, so the instance row stays locked until the transaction ends, ahead of the updates
      // P00FX7 and P00FX10; the other reads use NOLOCK. P00FX9 left-joins a per-instance COUNT(*)
      // of WFPrcIns, so an instance with no rows there yields 0 through COALESCE, and one with
      // three rows yields 3.
      def= new CursorDef[] {
          new CursorDef("P00FX2", "SELECT [WFInsPrcId], [WFInsPrcOSta], [WFInsPrcSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX2,1, GxCacheFrequency.OFF ,true,true )
         ,new CursorDef("P00FX3", "SELECT [WFRstCod], [WFRstDet] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (NOLOCK) WHERE [WFRstCod] = @AV16WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX3,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
         ,new CursorDef("P00FX4", "SELECT [WFRstValue], [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestr1] WITH (NOLOCK) WHERE [WFRstCod] = @AV16WFRstCod and [WFRstValue] = @AV17WFRstValue ORDER BY [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX4,1, GxCacheFrequency.TIME_TO_TIME ,false,true )
         ,new CursorDef("P00FX5", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPrcIns]  WHERE ([WFInsPrcId] = @AV12WFInsPrcId and [WFRstCod] = @AV16WFRstCod) AND ([WFRstValue] = @AV17WFRstValue or ( (@AV17WFRstValue = '')))", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX5)
         ,new CursorDef("P00FX6", "SELECT [WFInsPrcId], [WFInsPrcDetRstValue], [WFInsPrcDetRstCod] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK) WHERE [WFInsPrcId] = @AV12WFInsPrcId ORDER BY [WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX6,1, GxCacheFrequency.OFF ,true,true )
         ,new CursorDef("P00FX7", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcDetRstValue]=@WFInsPrcDetRstValue, [WFInsPrcDetRstCod]=@WFInsPrcDetRstCod  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX7)
         ,new CursorDef("P00FX9", "SELECT T1.[WFInsPrcId], T1.[WFInsPrcRstCount], COALESCE( T2.[WFInsPrcRstCountAux], 0) AS WFInsPrcRstCountAux FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (UPDLOCK) LEFT JOIN (SELECT COUNT(*) AS WFInsPrcRstCountAux, [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) GROUP BY [WFInsPrcId] ) T2 ON T2.[WFInsPrcId] = T1.[WFInsPrcId]) WHERE T1.[WFInsPrcId] = @AV12WFInsPrcId ORDER BY T1.[WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX9,1, GxCacheFrequency.OFF ,true,true )
         ,new CursorDef("P00FX10", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFInsPrcRstCount]=@WFInsPrcRstCount  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX10)
      };
    }
  }

  /// <summary>
  /// Called for each fetched row, with the cursor number. Each case copies columns by 1-based
  /// position into element 0 of the buffers, in the SELECT's column order, so changing a SELECT
  /// needs its case changed too. Cursors 3, 5 and 7 return no rows and have no case.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
    switch ( cursor )
    {
          case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
          case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
          case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                return;
          case 4 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
          case 6 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
    }
  }

}

}
