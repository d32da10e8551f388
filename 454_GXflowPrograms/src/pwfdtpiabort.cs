/*
 * Sends one process instance through pwfstatemachine with a fixed set of arguments, commits with
 * the resulting error code, and reports that code to the caller. The instance id is logged under
 * the "GXFLOW.API" category on entry and logged again with the error at the end. No cursors are
 * opened here; all database work happens inside the called procedures, which share this instance's
 * context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
  public class pwfdtpiabort : GXProcedure
  {
    public pwfdtpiabort( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    public pwfdtpiabort( IGxContext context )
    {
      this.context = context;
      IsMain = false;
    }

    /// <summary>
    /// initialize must run before ExecutePrivate so that the log name fields are reset and the
    /// program name is set.
    /// </summary>
    public void execute( long aP0_parmInsPrcId ,
                         out short aP1_WFError )
    {
      this.AV13parmInsPrcId = aP0_parmInsPrcId;
      this.AV10WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP1_WFError=this.AV10WFError;
    }

    public short executeUdp( long aP0_parmInsPrcId )
    {
      execute(aP0_parmInsPrcId, out aP1_WFError);
      return AV10WFError ;
    }

    public void executeSubmit( long aP0_parmInsPrcId ,
                               out short aP1_WFError )
    {
      this.AV13parmInsPrcId = aP0_parmInsPrcId;
      this.AV10WFError = 0 ;
      SubmitImpl();
      aP1_WFError=this.AV10WFError;
    }

    /// <summary>
    /// ExecutePrivate ends by calling cleanup itself, so the context is released before execute
    /// copies the error out.
    /// </summary>
    protected override void ExecutePrivate( )
    {
      /* GeneXus formulas. */
      AV9WFInsPrcId = AV13parmInsPrcId;
      // With program name "PWFDTPIAbort" and id 42, Str pads the id to 10 digits and Trim strips
      // the padding, giving "PWFDTPIAbort(WFInsPrcId: 42)".
      AV14PgmLog = StringUtil.Trim( AV15Pgmname) + "(WFInsPrcId: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFInsPrcId), 10, 0)) + ")";
      new GeneXus.Core.genexus.common.SdtLog(context).debug( AV14PgmLog, "GXFLOW.API");
      // These scratch values are reset on every run because they are passed by ref or out, so
      // nothing left from an earlier call reaches the state machine.
      GXt_int1 = 0;
      GXt_char2 = "";
      GXt_char3 = "";
      GXt_int4 = 0;
      // The instance id goes by ref, so the state machine may change AV9WFInsPrcId, and the error
      // it reports lands directly in AV10WFError.
      new pwfstatemachine(context ).execute(  ref  GXt_int1,  "I",  "",  "B", out  GXt_char2, out  GXt_char3, ref  GXt_int4,  0,  ref  AV9WFInsPrcId, out  AV10WFError) ;
      // pwfcommit receives the error code from the state machine, so the commit step sees whether
      // that call failed.
      new pwfcommit(context ).execute(  AV10WFError) ;
      // An error of 0 logs as "End PWFDTPIAbort(WFInsPrcId: 42) Error: 0"; LTrimStr formats the
      // code in up to 4 digits with leading blanks removed.
      new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "End %1 Error: %2", AV14PgmLog, StringUtil.LTrimStr( (decimal)(AV10WFError), 4, 0), "", "", "", "", "", "", ""), "GXFLOW.API");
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
      AV14PgmLog = "";
      AV15Pgmname = "";
      GXt_char2 = "";
      GXt_char3 = "";
      /* GeneXus formulas. */
      AV15Pgmname = "PWFDTPIAbort";
   }

    private int GXt_int4 ;
    private long AV13parmInsPrcId ;
    private long AV9WFInsPrcId ;
    private long GXt_int1 ;
    private string AV14PgmLog ;
    private string AV15Pgmname ;
    private string GXt_char2 ;
    private string GXt_char3 ;
    private short AV10WFError ;
    private short aP1_WFError ;
    private string GXflowDataStore
    {
       get
       {
          if (_GXflowDataStore==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
          }
       return _GXflowDataStore ; }
    }

    private string GXflowDBSchema
    {
      get
      {
          if (_GXflowDBSchema==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
          }
          return _GXflowDBSchema ;
      }
    }

    private string GXFlowDeclareRI
    {
       get
       {
          if (_GXFlowDeclareRI==null)
          {
             if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
          }
       return _GXFlowDeclareRI ; }
    }

    private string GXflowDBSchemaPrefix
    {
       get {
         return  (GXflowDBSchema!=string.Empty ? GXflowDBSchema + "." : string.Empty) ;
       }
    }

    private static string _GXflowDataStore =null ;
    private static string _GXflowDBSchema =null ;
    private static string _GXFlowDeclareRI =null ;
  }

}
