/*
 * Copies each process's current version id and name onto every process instance row that has a
 * matching WFProcess row. The procedure opens a locked join cursor, then issues one update per
 * fetched row, keyed by the instance id. Both the instance's own version id and the process's
 * version id are fetched into one shared buffer array, and the name columns likewise share an
 * array. Because the process columns are read last, they overwrite the instance values, and those
 * are what get written back. The helper class holds the SQL, the parameter list and the
 * column-to-buffer mapping.
 */
using System;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {
 /// <summary>
 /// Callers must go through execute or executeSubmit. pr_default only exists after initialize has
 /// run.
 /// </summary>
 public class wfinstprcloadredundancy : GXProcedure
 {
    /// <summary>
    /// These fields hold the current row's values between the fetch and the update. They are reset
    /// on each loop pass.
    /// </summary>
    int A63WFPrcId ;
    int A241WFPrcVerId ;
    int O241WFPrcVerId ;
    long A62WFInsPrcId ;
    String A240WFPrcName ;
    String O240WFPrcName ;


  static String _GXflowDataStore ;
  static String _GXflowDBSchema ;
  static String _GXFlowDeclareRI ;

  private String GXflowDataStore
  {
      get {
         if ( _GXflowDataStore == null){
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

  private String GXflowDBSchemaPrefix
  {
      get {
         if ( GXflowDBSchema != String.Empty )
						  return GXflowDBSchema + ".";
					else
						return String.Empty;
      }
  }

    /// <summary>
    /// Standalone entry point. It builds and owns its own context, so IsMain is true and cleanup
    /// closes the connections.
    /// </summary>
    public wfinstprcloadredundancy( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( (GxContext)context);
       dsDefault = context.GetDataStore(GXflowDataStore);
       IsMain = true;
       context.SetDefaultTheme("kbaux", false);
    }

    /// <summary>
    /// Runs inside a caller's context. IsMain is false, so cleanup leaves that context's
    /// connections open for the caller.
    /// </summary>
    public wfinstprcloadredundancy( IGxContext context )
    {
        this.context = context;
        IsMain = false;
       dsDefault = context.GetDataStore(GXflowDataStore);
    }

   /// <summary>
   /// initialize must come first, because it creates pr_default and the fetch buffers that
   /// ExecutePrivate uses.
   /// </summary>
   public void execute( )
   {
      initialize();
      ExecutePrivate();
   }

   public void executeSubmit( )
   {
      this.SubmitImpl();
   }

   /// <summary>
   /// Fetch, update, advance loop. Status 101 from cursor 0 ends the loop; if the join yields no
   /// rows, the body never runs.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      /* Using cursor WFINSTPRCL2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         A63WFPrcId = WFINSTPRCL2_A63WFPrcId[0];
         A241WFPrcVerId = WFINSTPRCL2_A241WFPrcVerId[0];
         A241WFPrcVerId = WFINSTPRCL2_A241WFPrcVerId[0];
         A240WFPrcName = WFINSTPRCL2_A240WFPrcName[0];
         A240WFPrcName = WFINSTPRCL2_A240WFPrcName[0];
         A62WFInsPrcId = WFINSTPRCL2_A62WFInsPrcId[0];
         // The reassignments that follow leave the version id and name equal to the buffer values.
         // Those buffers already hold the process columns. For example, an instance stored at
         // version 3 whose process is now at version 5 is written back with 5.
         O241WFPrcVerId = A241WFPrcVerId;
         O240WFPrcName = A240WFPrcName;
         A241WFPrcVerId = WFINSTPRCL2_A241WFPrcVerId[0];
         A240WFPrcName = WFINSTPRCL2_A240WFPrcName[0];
         O241WFPrcVerId = A241WFPrcVerId;
         O240WFPrcName = A240WFPrcName;
         A241WFPrcVerId = O241WFPrcVerId;
         A240WFPrcName = O240WFPrcName;
         O241WFPrcVerId = A241WFPrcVerId;
         O240WFPrcName = A240WFPrcName;
         /* Using cursor WFINSTPRCL3 */
         pr_default.execute(1, new Object[] {A241WFPrcVerId, A240WFPrcName, A62WFInsPrcId});
         // Cursor 1 is closed after each single-row update before the read cursor moves on.
         pr_default.close(1);
         // Flags WFInstPrc as changed for the data store's smart cache.
         pr_default.SmartCacheProvider.SetUpdated("WFInstPrc") ;
         pr_default.readNext(0);
      }
      // The read cursor is closed before cleanup, which closes any remaining cursors and ends the
      // program.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Connections are closed only when this instance created the context.
   /// </summary>
   public override void cleanup( )
   {
      CloseCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
   }

   /// <summary>
   /// Each buffer is a one-element array that getResults writes into on every fetch.
   /// </summary>
   public override void initialize( )
   {
      WFINSTPRCL2_A63WFPrcId = new int[1] ;
      WFINSTPRCL2_A241WFPrcVerId = new int[1] ;
      WFINSTPRCL2_A240WFPrcName = new String[] {""} ;
      WFINSTPRCL2_A62WFInsPrcId = new long[1] ;
      A240WFPrcName = "";
      O240WFPrcName = "";
      // The buffer list for cursor 0 follows the SELECT column order. The version-id array and the
      // name array each appear twice, so the second, process-side write to each wins. Cursor 1
      // gets no buffers because it returns no rows.
      pr_default = new DataStoreProvider(context, new wfinstprcloadredundancy__default(),
         new Object[][] {
             new Object[] {
            WFINSTPRCL2_A63WFPrcId, WFINSTPRCL2_A241WFPrcVerId, WFINSTPRCL2_A241WFPrcVerId, WFINSTPRCL2_A240WFPrcName, WFINSTPRCL2_A240WFPrcName, WFINSTPRCL2_A62WFInsPrcId
            }
            , new Object[] {
            }
         }
      );
   }

   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default;
   private int[] WFINSTPRCL2_A63WFPrcId ;
   private int[] WFINSTPRCL2_A241WFPrcVerId ;
   private String[] WFINSTPRCL2_A240WFPrcName ;
   private long[] WFINSTPRCL2_A62WFInsPrcId ;
 }

 /// <summary>
 /// Supplies the SQL, parameter definitions and row mapping for the instance-refresh procedure.
 /// Index 0 is the read and index 1 is the update.
 /// </summary>
 public class wfinstprcloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
 {
  public override String getDataStoreName( )
  {
    return GXflowDataStore ;
  }

  static String _GXflowDataStore ;
  static String _GXflowDBSchema ;
  static String _GXFlowDeclareRI ;

  private String GXflowDataStore
  {
      get {
         if ( _GXflowDataStore == null){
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
  /// Built once per process because def is static. The schema prefix is captured at that first
  /// call.
  /// </summary>
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmWFINSTPRCL2;
        prmWFINSTPRCL2 = new Object[] {
        };
        Object[] prmwfinstprcloadredundancy__default;
        // The order of this list must match the array passed to cursor 1: version id, name,
        // instance id.
        prmwfinstprcloadredundancy__default = new Object[] {
        new ParDef("@WFPrcVerId",GXType.Int32,6,0) ,
        new ParDef("@WFPrcName",GXType.Clob,254,0) ,
        new ParDef("@WFInsPrcId",GXType.Decimal,10,0)
        };
        // Only instances with a matching WFProcess row are returned, because of the inner join.
        // The instance rows are locked for update and read in instance-id order.
        def= new CursorDef[] {
            new CursorDef("WFINSTPRCL2", "SELECT T1.[WFPrcId], T1.[WFPrcVerId], T2.[WFPrcVerId], T1.[WFPrcName], T2.[WFPrcName], T1.[WFInsPrcId] FROM (" + GXflowDBSchemaPrefix + "[WFInstPrc] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 ON T2.[WFPrcId] = T1.[WFPrcId]) ORDER BY T1.[WFInsPrcId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFINSTPRCL2, 1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("WFINSTPRCL3", "UPDATE " + GXflowDBSchemaPrefix + "[WFInstPrc] SET [WFPrcVerId]=@WFPrcVerId, [WFPrcName]=@WFPrcName  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmwfinstprcloadredundancy__default)
        };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Columns go to buf[0..5] in SELECT order. The process values in columns 3 and 5 land
           // after the instance values in columns 2 and 4. When the caller passes the same array
           // twice, the later write overwrites the earlier one.
           case 0 :
              ((int[]) buf[0])[0] = rslt.getInt(1);
              ((int[]) buf[1])[0] = rslt.getInt(2);
              ((int[]) buf[2])[0] = rslt.getInt(3);
              ((String[]) buf[3])[0] = rslt.getVarchar(4);
              ((String[]) buf[4])[0] = rslt.getVarchar(5);
              ((long[]) buf[5])[0] = rslt.getLong(6);
              return;
     }
  }

  /// <summary>
  /// Binds update parameters positionally through the base class.
  /// </summary>
  void IDataStoreHelper.setParameters(int cursor, IFieldSetter rslt, Object[] parms)
  {
     base.setParameters(cursor, rslt, parms);
  }

}

}
