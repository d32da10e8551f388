/*
 * Reports whether the license is local by reading workflow setting 1128 through pwfgetsetting. The
 * answer is true for any returned text other than exactly "0". It reaches no cursor of its own;
 * initialize resets the temporaries and executePrivate makes the call and ends with cleanup.
 * Results come back through execute, executeUdp or a queued executeSubmit. pwfin uses this answer
 * to choose which product codes to check.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GXflow.Programs {
  public class pwfislicenselocal : GeneXus.Procedure.GXProcedure {

    public pwfislicenselocal( )
    {
      context = new GxContext(  );
      DataStoreUtil.LoadDataStores( context);
      // This constructor owns its context, so IsMain is true and cleanup closes its connections.
      IsMain = true;
      context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// Shares the caller's context, so the connections opened by pwfgetsetting stay open for the
    /// caller.
    /// </summary>
    public pwfislicenselocal( GeneXus.Application.IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void release( )
    {
    }

    public void execute( out bool aP0_local )
    {
       this.AV9local = false ;
       initialize();
       executePrivate();
       aP0_local=this.AV9local;
    }

    public bool executeUdp( )
    {
       this.AV9local = false ;
       initialize();
       executePrivate();
       aP0_local=this.AV9local;
       return AV9local ;
    }

    public void executeSubmit( out bool aP0_local )
    {
       pwfislicenselocal objpwfislicenselocal;
       objpwfislicenselocal = new pwfislicenselocal();
       objpwfislicenselocal.AV9local = false ;
       objpwfislicenselocal.context.SetSubmitInitialConfig(context);
       objpwfislicenselocal.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfislicenselocal);
       // The out value is this instance's AV9local, still false, and not the queued run's answer.
       aP0_local=this.AV9local;
    }

    void executePrivateCatch( object stateInfo )
    {
       try
       {
          ((pwfislicenselocal)stateInfo).executePrivate();
       }
       catch ( Exception e )
       {
          // The exception is logged, then rethrown on the pool thread.
          GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
          throw e ;
       }
    }

    private void executePrivate( )
    {
       GXt_char1 = "";
       new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
       GXt_char2 = "";
       new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
       // Only the exact text "0" gives false; for example "1" or "N" both give true, and no
       // trimming is applied before the comparison.
       AV9local = (StringUtil.StrCmp(GXt_char2, "0")!=0) ;
       cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          // The context is closed only when this instance created it.
          context.CloseConnections() ;
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    public override void initialize( )
    {
       GXt_char1 = "";
       // Resetting here keeps each run from starting with a value left by an earlier call on the
       // same instance.
       GXt_char2 = "";
       /* GeneXus formulas. */
       context.Gx_err = 0;
    }

    private string GXt_char1 ;
    private string GXt_char2 ;
    private bool AV9local ;
    private bool aP0_local ;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore == null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                _GXFlowDeclareRI = "";
          }
          return _GXFlowDeclareRI ;
       }
    }

    /// <summary>
    /// Gives "schema." when a schema is configured and "" otherwise, with the schema read from
    /// configuration once per process.
    /// </summary>
    private string GXflowDBSchemaPrefix
    {
       get
       {
          if (GXflowDBSchema != string.Empty) 
             return GXflowDBSchema + "." ;
          else
             return string.Empty;
       }
    }

    private static string _GXflowDataStore ;
    private static string _GXflowDBSchema ;
    private static string _GXFlowDeclareRI ;
  }

}
