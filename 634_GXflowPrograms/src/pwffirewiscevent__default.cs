/*
 * Defines the SQL statements of a GXflow event-firing procedure and how values move in and out of
 * them. The data store layer calls getCursors to obtain five cursors, setParameters to bind inputs
 * before running one, and getResults to copy each fetched row into caller-supplied one-element
 * buffers. The cursor number used in all three must equal the position of the matching CursorDef
 * in def, so reordering one without the others mismatches statements and columns. Table names
 * carry the configured schema prefix, and the statements run against the configured data store.
 */
using System;
 using System.Data;
 using GeneXus.Application;
 using GeneXus.Procedure;
 using GeneXus.Configuration;
 using GeneXus.Utils;
 using GeneXus.Web;
 using GeneXus.Http;
 using System.Xml.Serialization;
 using GeneXus.Http.Client;
 using GeneXus.Data;
 using GeneXus.Data.ADO;
 using GeneXus.Data.NTier;
 using GeneXus.Data.NTier.ADO;
 using GeneXus.Programs;

 using GxClasses.Web;
 using GeneXus.Programs;
 namespace GXflow.Programs {
  public class pwffirewiscevent__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
     /// <summary>
     /// Static, so the definitions are built once per process and shared by all instances.
     /// </summary>
     private static GeneXus.Data.NTier.ADO.CursorDef[] def;
    private string GXflowDataStore { get {
     if (_GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore)) _GXflowDataStore = "Default"  ; } 
     return _GXflowDataStore ;
    }
    }
    private string GXflowDBSchema { get {
     if (_GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema)) _GXflowDBSchema = ""  ; } 
     return _GXflowDBSchema ;
    }
    }
    private string GXFlowDeclareRI { get {
     if (_GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI)) _GXFlowDeclareRI = ""  ; } 
     return _GXFlowDeclareRI ;
    }
    }
    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
    private string GXflowDBSchemaPrefix { get {
     string dbSchemaPrefix;
     dbSchemaPrefix = "";
    if ( (GXflowDBSchema != string.Empty) )
    {
       dbSchemaPrefix =  GXflowDBSchema + "." ;
    }
    else
    {
       dbSchemaPrefix =  "" ;
    }
    return dbSchemaPrefix ;
    }
    }

    /// <summary>
    /// Tells the data store layer which configured data store runs these cursors, "Default" when
    /// GXflowDataStore is not set.
    /// </summary>
    public override string getDataStoreName( )
    {
       return GXflowDataStore ;
    }

  public GeneXus.Data.NTier.ICursor[] getCursors( )
  {
     // Position in this array is the cursor number. Only position 2 is an update cursor, because
     // its INSERT returns no row. Position 1 is a ForEachCursor because its INSERT ends with
     // SELECT SCOPE_IDENTITY() and so returns a value.
     cursorDefinitions();
     return new Cursor[] {
      new ForEachCursor(def[0])
     ,new ForEachCursor(def[1])
     ,new UpdateCursor(def[2])
     ,new ForEachCursor(def[3])
     ,new ForEachCursor(def[4])
   };
  }

  private void cursorDefinitions( )
  {
     // Built only on the first call, and the schema prefix is read at that moment and stays in the
     // SQL text. A later change of GXflowDBSchema is therefore not picked up in this process.
     if ( def == null )
     {
    Object[] prmP00D22;
    prmP00D22 = new Object[] {
    } ;
    Object[] prmP00D23;
    // Each entry is parameter name, SQL type, size and scale, in the same order as the @
    // placeholders in the statement and the ordinals in setParameters.
    prmP00D23 = new Object[] {
    new Object[] {"@WFEvnTime",SqlDbType.DateTime,8,5} ,
    new Object[] {"@WFEvnType",SqlDbType.SmallInt,2,0} ,
    new Object[] {"@WFEvnSource",SqlDbType.Char,40,0} ,
    new Object[] {"@WFEvnTarType",SqlDbType.SmallInt,2,0} ,
    new Object[] {"@WFEvnArg",SqlDbType.Char,30,0} ,
    new Object[] {"@WFEvnUser",SqlDbType.Char,40,0}
    } ;
    Object[] prmP00D24;
    prmP00D24 = new Object[] {
    new Object[] {"@WFStaEvnId",SqlDbType.Decimal,10,0} ,
    new Object[] {"@WFStaEvnOldSta",SqlDbType.Char,1,0} ,
    new Object[] {"@WFStaEvnNewSta",SqlDbType.Char,1,0}
    } ;
    Object[] prmP00D25;
    prmP00D25 = new Object[] {
    new Object[] {"@AV13WFItemId",SqlDbType.Decimal,10,0}
    } ;
    Object[] prmP00D26;
    prmP00D26 = new Object[] {
    new Object[] {"@AV21WFEvnLisPrc",SqlDbType.Char,30,0} ,
    new Object[] {"@AV20WFEvnLisAct",SqlDbType.Char,30,0}
    } ;
    // Cursor 4 returns listeners of event type 2 whose scope is 1, or scope 2 with an argument
    // equal to the first parameter, or scope 3 with an argument equal to the second.
    def= new CursorDef[] {
        new CursorDef("P00D22", "SELECT [WFPrefId], [WFPrefValue] FROM " + GXflowDBSchemaPrefix + "[WFPref] WITH (NOLOCK) WHERE [WFPrefId] = 1300 or [WFPrefId] = 1302 ORDER BY [WFPrefId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLOOPINGCURSOR | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D22,100,0,false,false )
        ,new CursorDef("P00D23", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvents]([WFEvnTime], [WFEvnType], [WFEvnSource], [WFEvnTarType], [WFEvnArg], [WFEvnUser]) VALUES(@WFEvnTime, @WFEvnType, @WFEvnSource, @WFEvnTarType, @WFEvnArg, @WFEvnUser); SELECT SCOPE_IDENTITY()", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D23)
        ,new CursorDef("P00D24", "INSERT INTO " + GXflowDBSchemaPrefix + "[WFEvnState]([WFStaEvnId], [WFStaEvnOldSta], [WFStaEvnNewSta]) VALUES(@WFStaEvnId, @WFStaEvnOldSta, @WFStaEvnNewSta)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00D24)
        ,new CursorDef("P00D25", "SELECT [WFItemId], [WFPrcId], [WFTaskCod] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemId] = @AV13WFItemId ORDER BY [WFItemId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLOOPINGCURSOR | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D25,1,0,false,true )
        ,new CursorDef("P00D26", "SELECT [WFEvnLisArg], [WFEvnLisScope], [WFEvnType], [WFEvnLisApp] FROM " + GXflowDBSchemaPrefix + "[WFEvnListeners] WITH (NOLOCK) WHERE ([WFEvnType] = 2) AND ([WFEvnLisScope] = 1 or ( [WFEvnLisScope] = 2 and [WFEvnLisArg] = @AV21WFEvnLisPrc) or ( [WFEvnLisScope] = 3 and [WFEvnLisArg] = @AV20WFEvnLisAct)) ORDER BY [WFEvnType], [WFEvnLisScope], [WFEvnLisArg], [WFEvnLisApp] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLOOPINGCURSOR | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D26,100,2,true,false )
     };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // The second WFPref column is read as a string of at most 100 characters.
           case 0 :
              ((short[]) buf[0])[0] = rslt.getShort(1);
              ((String[]) buf[1])[0] = rslt.getString(2, 100);
              break;
           // Reads the single value returned by SCOPE_IDENTITY(), the identity generated by the
           // insert, as a long.
           case 1 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              break;
           case 3 :
              ((long[]) buf[0])[0] = rslt.getLong(1);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((short[]) buf[2])[0] = rslt.getShort(3);
              break;
           // Columns come back in SELECT order: argument (30 characters), scope, event type and
           // application (254 characters).
           case 4 :
              ((String[]) buf[0])[0] = rslt.getString(1, 30);
              ((short[]) buf[1])[0] = rslt.getShort(2);
              ((short[]) buf[2])[0] = rslt.getShort(3);
              ((String[]) buf[3])[0] = rslt.getString(4, 254);
              break;
     }
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           // Ordinals follow the INSERT column list, so parms must hold time, type, source, target
           // type, argument and user in that order.
           case 1 :
              stmt.SetParameterDatetime(1, (DateTime)parms[0]);
              stmt.SetParameter(2, (short)parms[1]);
              stmt.SetParameter(3, (string)parms[2]);
              stmt.SetParameter(4, (short)parms[3]);
              stmt.SetParameter(5, (string)parms[4]);
              stmt.SetParameter(6, (string)parms[5]);
              break;
           case 2 :
              stmt.SetParameter(1, (long)parms[0]);
              stmt.SetParameter(2, (String)parms[1]);
              stmt.SetParameter(3, (String)parms[2]);
              break;
           case 3 :
              stmt.SetParameter(1, (long)parms[0]);
              break;
           // Cursor 0 takes no parameters and so has no case here; an unlisted cursor number binds
           // nothing.
           case 4 :
              stmt.SetParameter(1, (string)parms[0]);
              stmt.SetParameter(2, (string)parms[1]);
              break;
     }
  }

}

}
