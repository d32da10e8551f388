/*
 * Declares the two statements used to copy WFPrcIns rows into GXA0057, with Informix-typed
 * parameters. Cursor 0 reads every row ordered by WFInsPrcId, WFRstCod and WFRstValue, and cursor
 * 1 inserts one row. A DataStoreProvider built with this helper calls getCursors, then getResults
 * for each fetched row and setParameters before each insert, with the same cursor numbers. Table
 * names get the GXflowDBSchema prefix when one is configured.
 */
using GeneXus;
using System;
using System.Web;
using Jayrock.Json;
using GeneXus.Programs;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using IBM.Data.Informix;
namespace GXflow.Programs {
   public class wfprcinsconversion__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore ;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index in this array is the cursor number a provider passes to execute: 0 reads, 1
         // inserts.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions()
    {
        // def is static, so the statements and the schema prefix are fixed on the first call in
        // the process.
        if ( def == null )
        {
           Object[] prmP002WX0;
           // Parameter order follows the INSERT column list: an Int8 id first, then code and value
           // as Char of length 40.
           prmP002WX0 = new Object[] {
           new Object[] {"AV2WFInsPrcId",IfxType.Int8,10,0} ,
           new Object[] {"AV3WFRstCod",IfxType.Char,40,0} ,
           new Object[] {"AV4WFRstValue",IfxType.Char,40,0}
           };
           def= new CursorDef[] {
               new CursorDef("WFPRCINSCO2", "SELECT WFRstValue, WFRstCod, WFInsPrcId FROM " + GXflowDBSchemaPrefix + "WFPrcIns ORDER BY WFInsPrcId, WFRstCod, WFRstValue ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, true, this, new Object[] {}, 100, 0, true, false )
              ,new CursorDef("WFPRCINSCO3", "INSERT INTO " + GXflowDBSchemaPrefix + "GXA0057 (WFInsPrcId, WFRstCod, WFRstValue) VALUES (?, ?, ?)", GxErrorMask.GX_NOMASK, prmP002WX0)
           };
        }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
          // The SELECT lists value, code, id, so buf must hold a string[] for WFRstValue (length
          // 30), a string[] for WFRstCod (length 20) and a long[] for WFInsPrcId, each filled at
          // element 0 per row.
          switch ( cursor )
          {
                case 0 :
                   ((string[]) buf[0])[0] = rslt.getString(1, 30) ;
                   ((string[]) buf[1])[0] = rslt.getString(2, 20) ;
                   ((long[]) buf[2])[0] = rslt.getLong(3) ;
                   return;
          }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
          // Unlike the SELECT, parms follows INSERT order: id as long, then code, then value. A
          // caller passing a fetched row must swap its first and third values.
          switch ( cursor )
          {
                case 1 :
                   stmt.SetParameter(1, (long)parms[0]);
                   stmt.SetParameter(2, (string)parms[1]);
                   stmt.SetParameter(3, (string)parms[2]);
                   return;
          }
    }

    /// <summary>
    /// Falls back to "Default" when GXflowDataStore is not configured, and caches the result in a
    /// static field.
    /// </summary>
    private string GXflowDataStore
    {
       get {
          if (false  || (_GXflowDataStore == null) )
             if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ))
                _GXflowDataStore = "Default";
          return _GXflowDataStore ;
       }
    }

    private string GXflowDBSchema
    {
       get {
          if (false  || (_GXflowDBSchema == null) )
             if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ))
                _GXflowDBSchema = "";
          return _GXflowDBSchema ;
       }
    }

    private string GXFlowDeclareRI
    {
       get {
          if (false  || (_GXFlowDeclareRI == null) )
             if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ))
                _GXFlowDeclareRI = "";
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// Example: a GXflowDBSchema of "wf" gives "wf.", so the insert targets wf.GXA0057; an empty
    /// setting leaves names bare.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get {
          if ( GXflowDBSchema != String.Empty )
             return GXflowDBSchema + "." ;
          return String.Empty;
       }
    }

    static CursorDef[] def;
    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
