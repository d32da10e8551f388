/*
 * Refreshes the enabled flag stored on each start-timer row from the WFProcess row it points to. A
 * locked join cursor walks the timers, and each fetched row is written back with one update keyed
 * by process id and task code. The timer's own flag and the process's flag are fetched into the
 * same one-element buffer. The process flag is read second, so it is the value that gets written.
 * The helper class holds the SQL, the parameters and the column mapping.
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
 /// pr_default and the buffers are created in initialize, so callers go through execute or
 /// executeSubmit.
 /// </summary>
 public class wfstarttimerloadredundancy : GXProcedure
 {
    /// <summary>
    /// These fields hold the current timer row's key and flag between the fetch and the update.
    /// </summary>
    short A267WFStartTaskCod ;
    int A266WFStartPrcId ;
    String A268WFStartPrcEnb ;
    String O268WFStartPrcEnb ;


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
    /// Owns a fresh context and loads the data stores itself. With IsMain true, cleanup closes the
    /// connections.
    /// </summary>
    public wfstarttimerloadredundancy( )
    {
       context = new GxContext( ) ;
       DataStoreUtil.LoadDataStores( (GxContext)context);
       dsDefault = context.GetDataStore(GXflowDataStore);
       IsMain = true;
       context.SetDefaultTheme("kbaux", false);
    }

    /// <summary>
    /// Shares the caller's context. With IsMain false, cleanup leaves its connections open.
    /// </summary>
    public wfstarttimerloadredundancy( IGxContext context )
    {
        this.context = context;
        IsMain = false;
       dsDefault = context.GetDataStore(GXflowDataStore);
    }

   /// <summary>
   /// initialize has to run before ExecutePrivate, which reads through pr_default.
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
   /// Loops until cursor 0 reports status 101. With no timer rows that join to a process, no update
   /// is issued.
   /// </summary>
   protected override void ExecutePrivate( )
   {
      /* Using cursor WFSTARTTIM2 */
      pr_default.execute(0);
      while ( (pr_default.getStatus(0) != 101) )
      {
         A268WFStartPrcEnb = WFSTARTTIM2_A268WFStartPrcEnb[0];
         A268WFStartPrcEnb = WFSTARTTIM2_A268WFStartPrcEnb[0];
         A267WFStartTaskCod = WFSTARTTIM2_A267WFStartTaskCod[0];
         A266WFStartPrcId = WFSTARTTIM2_A266WFStartPrcId[0];
         // After these assignments the flag equals the shared buffer value, which holds the
         // process's flag. For example, a timer stored as "N" whose process holds "Y" is updated
         // to "Y".
         O268WFStartPrcEnb = A268WFStartPrcEnb;
         A268WFStartPrcEnb = WFSTARTTIM2_A268WFStartPrcEnb[0];
         O268WFStartPrcEnb = A268WFStartPrcEnb;
         A268WFStartPrcEnb = O268WFStartPrcEnb;
         O268WFStartPrcEnb = A268WFStartPrcEnb;
         /* Using cursor WFSTARTTIM3 */
         pr_default.execute(1, new Object[] {A268WFStartPrcEnb, A266WFStartPrcId, A267WFStartTaskCod});
         // The single-row update cursor is closed before the read cursor advances.
         pr_default.close(1);
         // Flags WFStartTimer as changed for the data store's smart cache.
         pr_default.SmartCacheProvider.SetUpdated("WFStartTimer") ;
         pr_default.readNext(0);
      }
      // The read cursor is closed, then cleanup releases cursors and ends the program.
      pr_default.close(0);
      cleanup();
   }

   /// <summary>
   /// Connections are closed only for the standalone instance that created its context.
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
   /// Each buffer is a one-element array that getResults overwrites on every fetch.
   /// </summary>
   public override void initialize( )
   {
      WFSTARTTIM2_A268WFStartPrcEnb = new String[] {""} ;
      WFSTARTTIM2_A267WFStartTaskCod = new short[1] ;
      WFSTARTTIM2_A266WFStartPrcId = new int[1] ;
      A268WFStartPrcEnb = "";
      O268WFStartPrcEnb = "";
      // The flag array is listed twice, for the timer column and then the process column. The
      // process value, written second, is what remains after each fetch. Cursor 1 has no buffers.
      pr_default = new DataStoreProvider(context, new wfstarttimerloadredundancy__default(),
         new Object[][] {
             new Object[] {
            WFSTARTTIM2_A268WFStartPrcEnb, WFSTARTTIM2_A268WFStartPrcEnb, WFSTARTTIM2_A267WFStartTaskCod, WFSTARTTIM2_A266WFStartPrcId
            }
            , new Object[] {
            }
         }
      );
   }

   private IGxDataStore dsDefault ;
   private IDataStoreProvider pr_default;
   private String[] WFSTARTTIM2_A268WFStartPrcEnb ;
   private short[] WFSTARTTIM2_A267WFStartTaskCod ;
   private int[] WFSTARTTIM2_A266WFStartPrcId ;
 }

 /// <summary>
 /// Gives the provider the SQL and row mapping for the start-timer refresh. Index 0 is the joined
 /// read and index 1 is the update.
 /// </summary>
 public class wfstarttimerloadredundancy__default : DataStoreHelperBase, IDataStoreHelper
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
  /// The SQL is built once per process because def is static, with the schema prefix current at
  /// that first call.
  /// </summary>
  private void cursorDefinitions( )
  {
     if ( def == null )
     {
        Object[] prmWFSTARTTIM2;
        prmWFSTARTTIM2 = new Object[] {
        };
        Object[] prmwfstarttimerloadredundancy__default;
        // Cursor 1 values must arrive in this order: the flag, then process id, then task code,
        // matching the two key columns in the WHERE clause.
        prmwfstarttimerloadredundancy__default = new Object[] {
        new ParDef("@WFStartPrcEnb",GXType.NVarChar,1,0) ,
        new ParDef("@WFStartPrcId",GXType.Int32,6,0) ,
        new ParDef("@WFStartTaskCod",GXType.Int16,4,0)
        };
        // Both flag columns carry the same alias, but getResults reads by position, so the alias
        // does not matter. Timer rows are locked for update and read in key order.
        def= new CursorDef[] {
            new CursorDef("WFSTARTTIM2", "SELECT T1.[WFStartPrcEnb] AS WFStartPrcEnb, T2.[WFPrcEnb] AS WFStartPrcEnb, T1.[WFStartTaskCod], T1.[WFStartPrcId] AS WFStartPrcId FROM (" + GXflowDBSchemaPrefix + "[WFStartTimer] T1 WITH (UPDLOCK) INNER JOIN " + GXflowDBSchemaPrefix + "[WFProcess] T2 ON T2.[WFPrcId] = T1.[WFStartPrcId]) ORDER BY T1.[WFStartPrcId], T1.[WFStartTaskCod] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmWFSTARTTIM2, 1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("WFSTARTTIM3", "UPDATE " + GXflowDBSchemaPrefix + "[WFStartTimer] SET [WFStartPrcEnb]=@WFStartPrcEnb  WHERE [WFStartPrcId] = @WFStartPrcId AND [WFStartTaskCod] = @WFStartTaskCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmwfstarttimerloadredundancy__default)
        };
     }
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Each flag is read as a single character, matching the one-character NVarChar
           // parameter. buf[0] and buf[1] receive the timer flag and then the process flag.
           case 0 :
              ((String[]) buf[0])[0] = rslt.getString(1, 1);
              ((String[]) buf[1])[0] = rslt.getString(2, 1);
              ((short[]) buf[2])[0] = rslt.getShort(3);
              ((int[]) buf[3])[0] = rslt.getInt(4);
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
