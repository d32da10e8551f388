/*
 * Supplies the SQL statements, parameters and column mapping for the restriction-deletion
 * procedure. getCursors returns six cursors in a fixed order: four row-reading queries and then
 * two deletes. That order is the index the procedure passes to execute and close.
 * cursorDefinitions builds the static definitions once, adding the configured schema prefix to
 * each table name. getResults copies the fetched columns into the one-element buffer arrays the
 * procedure allocated.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
   public class pwfinternaldeleteorganizationalunitdefinition__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static and shared by every instance: it is built on the first getCursors call and reused
      /// afterwards, so the schema prefix is fixed into the SQL at that point.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      private static string _GXflowDataStore = null;

private string GXflowDataStore
{
  get {
    if (_GXflowDataStore == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
    }
    return _GXflowDataStore;
  }
}

      /// <summary>
      /// Names the same store the procedure resolves as dsDefault, since both read GXflowDataStore
      /// with a "Default" fallback.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static string _GXflowDBSchema = null;

private string GXflowDBSchema
{
  get {
    if (_GXflowDBSchema == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
    }
    return _GXflowDBSchema;
  }
}

      private static string _GXFlowDeclareRI = null;

private string GXFlowDeclareRI
{
  get {
    if (_GXFlowDeclareRI == null) {
      if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI;
  }
}

private string GXflowDBSchemaPrefix
{
  get {
    if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
  }
}

      /// <summary>
      /// Positions here are the cursor indexes the procedure uses: 0–3 read rows and 4–5 run the
      /// deletes.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
     }

     private void cursorDefinitions( )
     {
        if ( def == null )
         {
          Object[] prmP00QG2;
          // Each statement takes one NVarChar(50) code. The procedure binds AV12WFRstCod to
          // cursors 0–3 and the fetched WFRstCod to cursors 4–5.
          prmP00QG2 = new Object[] {
          new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0)
          };
          Object[] prmP00QG3;
          prmP00QG3 = new Object[] {
          new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0)
          };
          Object[] prmP00QG4;
          prmP00QG4 = new Object[] {
          new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0)
          };
          Object[] prmP00QG5;
          prmP00QG5 = new Object[] {
          new ParDef("@AV12WFRstCod",GXType.NVarChar,50,0)
          };
          Object[] prmP00QG6;
          prmP00QG6 = new Object[] {
          new ParDef("@WFRstCod",GXType.NVarChar,50,0)
          };
          Object[] prmP00QG7;
          prmP00QG7 = new Object[] {
          new ParDef("@WFRstCod",GXType.NVarChar,50,0)
          };
          // Checks 0–2 use TOP 1 with NOLOCK because only whether a row exists matters. Query 3
          // uses UPDLOCK, taking an update lock on the matched row ahead of the deletes. Caching
          // is OFF only for the WFPrcIns check. With schema wf, the first query reads FROM
          // wf.[WFUsers1].
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P00QG2", "SELECT TOP 1 [WFRstCod], [WFUsrCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFRstCod] = @AV12WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QG2,1, GxCacheFrequency.TIME_TO_TIME ,false, true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00QG3", "SELECT TOP 1 [WFRstCod], [WFURRolCod], [WFUsrCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFURR] WITH (NOLOCK) WHERE [WFRstCod] = @AV12WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QG3,1, GxCacheFrequency.TIME_TO_TIME ,false, true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00QG4", "SELECT TOP 1 [WFRstCod], [WFInsPrcId], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFPrcIns] WITH (NOLOCK) WHERE [WFRstCod] = @AV12WFRstCod ORDER BY [WFRstCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QG4,1, GxCacheFrequency.OFF ,false, true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00QG5", "SELECT [WFRstCod] FROM " + GXflowDBSchemaPrefix + "[WFRestrictions] WITH (UPDLOCK) WHERE [WFRstCod] = @AV12WFRstCod ORDER BY [WFRstCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QG5,1, GxCacheFrequency.TIME_TO_TIME ,true, true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00QG6", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRestr1]  WHERE [WFRstCod] = @WFRstCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QG6)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00QG7", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFRestrictions]  WHERE [WFRstCod] = @WFRstCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00QG7)
          };
       }
    }

    /// <summary>
    /// Copies the current row into index 0 of each buffer array by 1-based column ordinal, in the
    /// order initialize listed the arrays.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             // Column 2 of the WFURR query, WFURRolCod, is read as an int into buf[1]. In case 2,
             // WFInsPrcId is read as a long.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
             // Only WFRstCod is selected. Cursors 4 and 5 have no case because the deletes return
             // no rows.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
       }
    }

    /// <summary>
    /// Parameter binding is passed to the base class unchanged.
    /// </summary>
    void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] buf )
    {
       base.setParameters(cursor, stmt, buf);
    }

}

}
