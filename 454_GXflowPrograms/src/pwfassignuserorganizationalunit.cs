/*
 * Runs as a workflow procedure that takes a WFUsrSH value, a user code, a restriction code and
 * value, and a role code, and hands back a short error code. Each entry point copies its arguments
 * into fields and zeroes the error before any work starts. execute then calls initialize to build
 * the GAM and default data store providers and runs ExecutePrivate, while executeSubmit hands the
 * work to SubmitImpl. Both providers are created with empty result-buffer lists, so no cursor
 * results are bound in this class.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GXflow.Programs
{
  public partial class pwfassignuserorganizationalunit : GXProcedure
  {
    /// <summary>
    /// Standalone construction builds its own context and loads the data stores, and sets IsMain so
    /// that cleanup later closes the connections this instance opened.
    /// </summary>
    public pwfassignuserorganizationalunit( )
    {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
    }

    /// <summary>
    /// Nested construction reuses the caller's context, and IsMain stays false so cleanup leaves
    /// the caller's connections open.
    /// </summary>
    public pwfassignuserorganizationalunit( IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
    }

    /// <summary>
    /// The fields must be filled before initialize and ExecutePrivate run, because those read them;
    /// the error is zeroed first so a run that sets nothing reports 0.
    /// </summary>
    public void execute( string aP0_WFUsrSH ,
                         string aP1_WFUsrCod ,
                         string aP2_WFRstCod ,
                         string aP3_WFRstValue ,
                         int aP4_WFRolCod ,
                         out short aP5_WFError )
    {
      this.AV16WFUsrSH = aP0_WFUsrSH;
      this.AV15WFUsrCod = aP1_WFUsrCod;
      this.AV13WFRstCod = aP2_WFRstCod;
      this.AV14WFRstValue = aP3_WFRstValue;
      this.AV12WFRolCod = aP4_WFRolCod;
      this.AV11WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP5_WFError=this.AV11WFError;
    }

    /// <summary>
    /// Performs the same run as execute but returns the error code as the function result; the out
    /// value is parked in the aP5_WFError field.
    /// </summary>
    public short executeUdp( string aP0_WFUsrSH ,
                             string aP1_WFUsrCod ,
                             string aP2_WFRstCod ,
                             string aP3_WFRstValue ,
                             int aP4_WFRolCod )
    {
      execute(aP0_WFUsrSH, aP1_WFUsrCod, aP2_WFRstCod, aP3_WFRstValue, aP4_WFRolCod, out aP5_WFError);
      return AV11WFError ;
    }

    /// <summary>
    /// The fields are set as in execute, but the work goes through SubmitImpl, and the error copied
    /// out is whatever the field holds when SubmitImpl returns.
    /// </summary>
    public void executeSubmit( string aP0_WFUsrSH ,
                               string aP1_WFUsrCod ,
                               string aP2_WFRstCod ,
                               string aP3_WFRstValue ,
                               int aP4_WFRolCod ,
                               out short aP5_WFError )
    {
      this.AV16WFUsrSH = aP0_WFUsrSH;
      this.AV15WFUsrCod = aP1_WFUsrCod;
      this.AV13WFRstCod = aP2_WFRstCod;
      this.AV14WFRstValue = aP3_WFRstValue;
      this.AV12WFRolCod = aP4_WFRolCod;
      this.AV11WFError = 0 ;
      SubmitImpl();
      aP5_WFError=this.AV11WFError;
    }

    /// <summary>
    /// Cursors are closed before connections, and connections only when this instance owns its
    /// context.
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

    public override void initialize( )
    {
      AV17Pgmname = "";
      /* Using cursors, execute statements or copy records that don't pertain to a standard NormeTra Program */
      pr_gam = new DataStoreProvider(context, new pwfassignuserorganizationalunit__gam(),
         new Object[][] {
         }
      );
      pr_default = new DataStoreProvider(context, new pwfassignuserorganizationalunit__default(),
         new Object[][] {
         }
      );
      /* GeneXus formulas. */
      AV17Pgmname = "PWFAssignUserOrganizationalUnit";
   }

    private short AV11WFError ;
    private short GXt_int1 ;
    private int AV12WFRolCod ;
    private string AV17Pgmname ;
    private string AV16WFUsrSH ;
    private string AV15WFUsrCod ;
    private string AV13WFRstCod ;
    private string AV14WFRstValue ;
    private GeneXus.Data.IGxDataStore dsGAM ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private IDataStoreProvider pr_default ;
    private IDataStoreProvider pr_gam ;
    private short aP5_WFError ;
    /// <summary>
    /// Reads the data store name from the GXflowDataStore configuration key once and caches it in a
    /// static shared by every instance; falls back to "Default" when the key is absent.
    /// </summary>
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

    /// <summary>
    /// Qualifies table names with the configured schema: schema "wf" gives "wf.", and an empty
    /// schema gives an empty prefix.
    /// </summary>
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
