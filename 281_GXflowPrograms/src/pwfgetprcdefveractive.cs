/*
 * Returns two values for a process definition UID: the id stored in its active-version column, and
 * the version id of the WFProcess row with that id. ExecutePrivate reads the first WFProcessDef
 * row matching the UID into AV21activeProcess. It then uses that value to read the first WFProcess
 * row and copies its WFPrcVerId into AV11processVersion. When a lookup finds nothing, its output
 * stays 0 because execute resets both; a missing definition makes the second query run with 0. For
 * example, an active-version column of 12 and a WFProcess row 12 with version 3 yield
 * activeProcess 12 and processVersion 3.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
 public class pwfgetprcdefveractive : GXProcedure
 {
  /// <summary>
  /// Reads the data store name from configuration once and caches it in a static field; the
  /// fallback is "Default". The next two properties do the same with an empty fallback.
  /// </summary>
  private string GXflowDataStore
  {
   get
   {
    if (_GXflowDataStore == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
         _GXflowDataStore = "Default";
    }
    return _GXflowDataStore ;
   }
  }
  private string GXflowDBSchema
  {
   get
   {
    if (_GXflowDBSchema == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
         _GXflowDBSchema = "";
    }
    return _GXflowDBSchema ;
   }
  }
  private string GXFlowDeclareRI
  {
   get
   {
    if (_GXFlowDeclareRI == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
         _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI ;
   }
  }
  /// <summary>
  /// Yields "schema." or nothing, which is prefixed to the table names in both SQL statements.
  /// </summary>
  private string GXflowDBSchemaPrefix
  {
   get
   {
    if (GXflowDBSchema != String.Empty)
    {
     return GXflowDBSchema + ".";
    }
    else
    {
     return String.Empty;
    };
   }
  }
  /// <summary>
  /// Standalone entry: builds its own context, and IsMain true makes cleanup close the connections.
  /// </summary>
  public pwfgetprcdefveractive( )
  {
   context = new GxContext( );
   GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
   dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
   IsMain = true;
   context.SetDefaultTheme("GXflowDS", true);
  }
  /// <summary>
  /// Nested entry: shares the caller's context and leaves its connections open.
  /// </summary>
  public pwfgetprcdefveractive( IGxContext context )
  {
   this.context = context;
   IsMain = false;
   dsGAM = context.GetDataStore("GAM");dsDefault = context.GetDataStore(GXflowDataStore);
  }
  /// <summary>
  /// Resets both outputs to 0 before initialize and ExecutePrivate, then copies the fields into the
  /// out parameters after the run.
  /// </summary>
  public void execute( string aP0_WFPrcUID ,
                       out int aP1_processVersion ,
                       out int aP2_activeProcess )
  {
   this.AV22WFPrcUID = aP0_WFPrcUID;
   this.AV11processVersion = 0 ;
   this.AV21activeProcess = 0 ;
   initialize();
   ExecutePrivate();
   aP1_processVersion=this.AV11processVersion;
   aP2_activeProcess=this.AV21activeProcess;
  }

  /// <summary>
  /// Passes the private field aP2_activeProcess as the out target and returns AV21activeProcess,
  /// which holds the same value after execute.
  /// </summary>
  public int executeUdp( string aP0_WFPrcUID ,
                         out int aP1_processVersion )
  {
   execute(aP0_WFPrcUID, out aP1_processVersion, out aP2_activeProcess);
   return AV21activeProcess ;
  }

  /// <summary>
  /// Same argument handling as execute, but runs through SubmitImpl; the outputs are copied once
  /// SubmitImpl returns.
  /// </summary>
  public void executeSubmit( string aP0_WFPrcUID ,
                             out int aP1_processVersion ,
                             out int aP2_activeProcess )
  {
   this.AV22WFPrcUID = aP0_WFPrcUID;
   this.AV11processVersion = 0 ;
   this.AV21activeProcess = 0 ;
   SubmitImpl();
   aP1_processVersion=this.AV11processVersion;
   aP2_activeProcess=this.AV21activeProcess;
  }

  protected override void ExecutePrivate( )
  {
   /* Using cursor P00DO2 */
   pr_default.execute(0, new Object[] {AV22WFPrcUID});
   // Only the first matching definition row is read before the loop breaks.
   while ( (pr_default.getStatus(0) != 101) )
   {
    A1018WFPrcDefUID = P00DO2_A1018WFPrcDefUID[0];
    A1019WFPrcDefActVer = P00DO2_A1019WFPrcDefActVer[0];
    AV21activeProcess = A1019WFPrcDefActVer;
    /* Exiting from a For First loop. */
    if (true) break;
   }
   pr_default.close(0);
   /* Using cursor P00DO3 */
   pr_default.execute(1, new Object[] {AV21activeProcess});
   // This lookup depends on AV21activeProcess from the first query, so the two cursors must run in
   // this order.
   while ( (pr_default.getStatus(1) != 101) )
   {
    A243WFPrcId = P00DO3_A243WFPrcId[0];
    A256WFPrcVerId = P00DO3_A256WFPrcVerId[0];
    AV11processVersion = A256WFPrcVerId;
    /* Exiting from a For First loop. */
    if (true) break;
   }
   pr_default.close(1);
   cleanup();
  }

  public override void cleanup( )
  {
   CloseCursors();
   if ( IsMain )
   {
    context.CloseConnections();
   }
   ExitApp();
  }

  public override void initialize( )
  {
   // One-element buffers that getResults fills at index 0; they must be allocated before the
   // provider is built.
   P00DO2_A1018WFPrcDefUID = new string[] {""} ;
   P00DO2_A1019WFPrcDefActVer = new int[1] ;
   A1018WFPrcDefUID = "";
   P00DO3_A243WFPrcId = new int[1] ;
   P00DO3_A256WFPrcVerId = new int[1] ;
   // Inner lists follow cursor index order, and their element order matches the buf indices used
   // in getResults.
   pr_default = new DataStoreProvider(context, new pwfgetprcdefveractive__default(),
      new Object[][] {
          new Object[] {
          P00DO2_A1018WFPrcDefUID, P00DO2_A1019WFPrcDefActVer
          }
          , new Object[] {
          P00DO3_A243WFPrcId, P00DO3_A256WFPrcVerId
          }
         }
   );
  }

  private static string _GXflowDataStore = null;
  private static string _GXflowDBSchema = null;
  private static string _GXFlowDeclareRI = null;
  private int AV11processVersion ;
  private int AV21activeProcess ;
  private int A1019WFPrcDefActVer ;
  private int A243WFPrcId ;
  private int A256WFPrcVerId ;
  private string AV22WFPrcUID ;
  private string A1018WFPrcDefUID ;
  private IGxDataStore dsGAM ;
  private IGxDataStore dsDefault ;
  private IDataStoreProvider pr_default ;
  private string[] P00DO2_A1018WFPrcDefUID ;
  private int[] P00DO2_A1019WFPrcDefActVer ;
  private int[] P00DO3_A243WFPrcId ;
  private int[] P00DO3_A256WFPrcVerId ;
  private int aP1_processVersion ;
  private int aP2_activeProcess ;
 }

 public class pwfgetprcdefveractive__default : DataStoreHelperBase, IDataStoreHelper
 {
  private string GXflowDataStore
  {
   get
   {
    if (_GXflowDataStore == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) {
         _GXflowDataStore = "Default";
    }
    return _GXflowDataStore ;
   }
  }
  private string GXflowDBSchema
  {
   get
   {
    if (_GXflowDBSchema == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) {
         _GXflowDBSchema = "";
    }
    return _GXflowDBSchema ;
   }
  }
  private string GXFlowDeclareRI
  {
   get
   {
    if (_GXFlowDeclareRI == null)
        if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) {
         _GXFlowDeclareRI = "";
    }
    return _GXFlowDeclareRI ;
   }
  }
  private string GXflowDBSchemaPrefix
  {
   get
   {
    if (GXflowDBSchema != String.Empty)
    {
     return GXflowDBSchema + ".";
    }
    else
    {
     return String.Empty;
    };
   }
  }

  public override string getDataStoreName( )
  {
   return GXflowDataStore;
  }

  public ICursor[] getCursors( )
  {
   cursorDefinitions();
   return new Cursor[] {
    new ForEachCursor(def[0])
   ,new ForEachCursor(def[1])
   };
  }

  /// <summary>
  /// Static, so the SQL with its schema prefix is built once and reused by later instances.
  /// </summary>
  private static CursorDef[] def;
  private void cursorDefinitions( )
  {
   if ( def == null )
   {
    Object[] prmP00DO2;
    prmP00DO2 = new Object[] {
    new ParDef("@AV22WFPrcUID",GXType.NChar,40,0)
    };
    Object[] prmP00DO3;
    prmP00DO3 = new Object[] {
    new ParDef("@AV21activeProcess",GXType.Int32,6,0)
    };
    // Both SELECTs filter by equality on one key column and are read only for their first row.
    def= new CursorDef[] {
        new CursorDef("P00DO2", "SELECT [WFPrcDefUID], [WFPrcDefActVer] FROM " + GXflowDBSchemaPrefix + "[WFProcessDef] WITH (NOLOCK) WHERE [WFPrcDefUID] = @AV22WFPrcUID ORDER BY [WFPrcDefUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLICATES, false, this,prmP00DO2,1, GxCacheFrequency.OFF ,false,true )
       ,new CursorDef("P00DO3", "SELECT [WFPrcId], [WFPrcVerId] FROM " + GXflowDBSchemaPrefix + "[WFProcess] WITH (NOLOCK) WHERE [WFPrcId] = @AV21activeProcess ORDER BY [WFPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKDUPLICATES, false, this,prmP00DO3,1, GxCacheFrequency.HARDLY_EVER ,false,true )
    };
   }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
   switch ( cursor )
   {
         // Columns are 1-based; the UID is read with length 40, matching its parameter definition.
         case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 40);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
   }
  }

  private static string _GXflowDataStore = null;
  private static string _GXflowDBSchema = null;
  private static string _GXFlowDeclareRI = null;
 }

}
