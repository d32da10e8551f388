/*
 * Sets a process's active-instances flag, but does not turn it off while the check cursor still
 * returns a row for that process. When the requested value is false, cursor 0 is opened with the
 * process id, and the first row found ends the procedure without any update. Otherwise cursor 1
 * writes the flag for the process id, and the WFProcess entry of the default data store's smart
 * cache is marked updated. initialize must run before executePrivate because it creates the
 * provider and the buffers that cursor 0 fills.
 */
using System;
 using System.Threading;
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
  public class pwfsetprocessactiveinstances : GXProcedure
  {
    /// <summary>
    /// Builds its own context and looks up the GAM data store and the GXflow data store named by
    /// configuration, "Default" if unset.
    /// </summary>
    public pwfsetprocessactiveinstances( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);

      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    public pwfsetprocessactiveinstances( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {
    }

    public void execute( int aP0_WFPrcId ,
                         bool aP1_WFPrcActInst )
    {
      this.AV9WFPrcId = aP0_WFPrcId;
      this.AV13WFPrcActInst = aP1_WFPrcActInst;
      initialize();
      executePrivate();
    }

    /// <summary>
    /// Queues the work on the thread pool and returns at once; the new instance carries both
    /// arguments and a copy of the submit configuration.
    /// </summary>
    public void executeSubmit( int aP0_WFPrcId ,
                               bool aP1_WFPrcActInst )
    {
      pwfsetprocessactiveinstances objpwfsetprocessactiveinstances;
      objpwfsetprocessactiveinstances = new pwfsetprocessactiveinstances();
      objpwfsetprocessactiveinstances.AV9WFPrcId = aP0_WFPrcId;
      objpwfsetprocessactiveinstances.AV13WFPrcActInst = aP1_WFPrcActInst;
      objpwfsetprocessactiveinstances.context.SetSubmitInitialConfig(context);
      objpwfsetprocessactiveinstances.initialize();
      ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfsetprocessactiveinstances);
    }

    private void executePrivateCatch( Object stateInfo )
    {
      try
      {
        ((pwfsetprocessactiveinstances)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
        GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
        throw e;
      }
    }

    private void executePrivate( )
    {
      if ( ! AV13WFPrcActInst )
      {
         /* Using cursor P00DT2 */
         pr_default.execute(0, new Object[] {AV9WFPrcId});
         // Runs until the cursor reports status 101, but the break below stops it after the first
         // row, so it only tests whether any row exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A261WFInsPrcOSta = P00DT2_A261WFInsPrcOSta[0];
            A243WFPrcId = P00DT2_A243WFPrcId[0];
            A242WFInsPrcId = P00DT2_A242WFInsPrcId[0];
            AV14exit = true;
            if (true) break;
         }
         pr_default.close(0);
         // The early exit still goes through cleanup, so connections opened by a standalone
         // instance are closed.
         if ( AV14exit )
         {
            cleanup();
            if (true) return;
         }
      }
      // Parameter order is the new flag and then the process id, matching cursor 1. The cursor is
      // closed right away because an update yields no rows.
      pr_default.execute(1, new Object[] {AV13WFPrcActInst, AV9WFPrcId});
      pr_default.close(1);
      // Without this, cached reads of WFProcess could return the flag value from before the
      // update.
      dsDefault.SmartCacheProvider.SetUpdated("WFProcess") ;
      cleanup();
   }

    public override void cleanup( )
    {
      CloseOpenCursors();
      if ( IsMain )
      {
        context.CloseConnections();
      }
      exitApplication();
    }

    protected void CloseOpenCursors()
    {
    }

    public override void initialize( )
    {
      scmdbuf = "";
      P00DT2_A261WFInsPrcOSta = new short[1] ;
      P00DT2_A243WFPrcId = new int[1] ;
      P00DT2_A242WFInsPrcId = new long[1] ;
      // The outer array is indexed by cursor number: cursor 0 writes its three columns into these
      // one-element arrays, and cursor 1 has no result buffers.
      pr_default = new DataStoreProvider(context, new pwfsetprocessactiveinstances__default(),
         new Object[][] {
             new Object[] {
            P00DT2_A261WFInsPrcOSta, P00DT2_A243WFPrcId, P00DT2_A242WFInsPrcId
            }
            , new Object[] {
            }
         }
      );
      /* GeneXus formulas. */
      context.Gx_err = 0;
    }

    /// <summary>
    /// Gives "schema." for a configured schema, for example "wf" gives "wf.", or an empty string
    /// otherwise.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
      get {
         string dbSchemaPrefix = "";
         if (GXflowDBSchema != string.Empty)
         {
            dbSchemaPrefix = GXflowDBSchema + ".";
         }
         else
         {
            dbSchemaPrefix = "";
         }
         return dbSchemaPrefix;
      }

    }

    private string GXflowDataStore
    {
      get {
         if ( _GXflowDataStore == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out  _GXflowDataStore)) { _GXflowDataStore = "Default" ;} }
         return _GXflowDataStore ;
      }

    }

    private string GXflowDBSchema
    {
      get {
         if ( _GXflowDBSchema == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out  _GXflowDBSchema)) { _GXflowDBSchema = "" ;} }
         return _GXflowDBSchema ;
      }

    }

    private string GXFlowDeclareRI
    {
      get {
         if ( _GXFlowDeclareRI == null ) { if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out  _GXFlowDeclareRI)) { _GXFlowDeclareRI = "" ;} }
         return _GXFlowDeclareRI ;
      }

    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
    private short A261WFInsPrcOSta ;
    private int AV9WFPrcId ;
    private int A243WFPrcId ;
    private long A242WFInsPrcId ;
    private String scmdbuf ;
    private bool AV13WFPrcActInst ;
    /// <summary>
    /// Stays false until cursor 0 yields a row, and a new instance starts false, so the update runs
    /// whenever no row is found.
    /// </summary>
    private bool AV14exit ;
    private GeneXus.Data.IGxDataStore dsGAM ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private short[] P00DT2_A261WFInsPrcOSta ;
    private int[] P00DT2_A243WFPrcId ;
    private long[] P00DT2_A242WFInsPrcId ;
  }

}
