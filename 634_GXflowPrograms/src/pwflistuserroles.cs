/*
 * Returns the roles held by a user, given the user code. A first query checks that the user
 * exists. If none is found, error 108 is set and the role list stays empty. Otherwise a second
 * query walks the user's roles, filling one reusable role object with id and trimmed description
 * and adding its clone to the result per row. execute and executeUdp run this synchronously, while
 * executeSubmit queues it on the thread pool.
 */
using GeneXus.Configuration;
using System;
using System.Threading;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GXflow.Programs {
  public class pwflistuserroles : GeneXus.Procedure.GXProcedure
  {
    /// <summary>
    /// 0 when the user was found; 108 when the user query returned no row.
    /// </summary>
    private short AV9WFError ;
    /// <summary>
    /// Set to 1 as soon as the user query yields a row; still 0 afterwards means no such user.
    /// </summary>
    private short AV18GXLvl11 ;
    private short A480WFUsrDel ;
    private short A1025WFRolDel ;
    private int A86WFRolCod ;
    private String AV10WFUsrSH ;
    private String AV12UsrCod ;
    private String scmdbuf ;
    private String A80WFUsrCod ;
    private String A244WFRolDsc ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
    /// <summary>
    /// One-element fetch buffers the data-store provider fills on each row; initialize registers
    /// them per cursor in this field order.
    /// </summary>
    private short[] P005E2_A480WFUsrDel ;
    private String[] P005E2_A80WFUsrCod ;
    private int[] P005E3_A86WFRolCod ;
    private short[] P005E3_A1025WFRolDel ;
    private String[] P005E3_A80WFUsrCod ;
    private String[] P005E3_A244WFRolDsc ;
    private GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ;
    private short aP3_WFError ;
    private GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV15roles ;
    private SdtWFSDTRoles_WFSDTRole AV14role ;
    private static String _GXflowDataStore = null;
    private String GXflowDataStore
    {
      get {
        if ( (object)_GXflowDataStore == null )
        {
          if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
            _GXflowDataStore = "Default";
        }
        return _GXflowDataStore;
      }
    }

    public pwflistuserroles( )
    {
       // A standalone call builds its own context and loads the data stores; IsMain true makes
       // cleanup close the connections.
       context = new GeneXus.Application.GxContext();
       GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore(GXflowDataStore);
       IsMain = true;
       context.SetDefaultTheme("gxflow_default");
    }

    /// <summary>
    /// A nested call shares the caller's context, and IsMain false leaves its connections open for
    /// the caller.
    /// </summary>
    public pwflistuserroles( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {
    }

    public void execute( String aP0_WFUsrSH ,
                         String aP1_UsrCod ,
                         out GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                         out short aP3_WFError )
    {
       this.AV10WFUsrSH = aP0_WFUsrSH;
       this.AV12UsrCod = aP1_UsrCod;
       // A fresh collection per call, so no roles from an earlier run carry over.
       this.AV15roles = new GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow") ;
       this.AV9WFError = 0 ;
       initialize();
       executePrivate();
       aP2_roles=this.AV15roles;
       aP3_WFError=this.AV9WFError;
    }

    /// <summary>
    /// Same flow as execute, but also returns the error code so it can be used as an expression.
    /// </summary>
    public short executeUdp( String aP0_WFUsrSH ,
                             String aP1_UsrCod ,
                             out GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles )
    {
       this.AV10WFUsrSH = aP0_WFUsrSH;
       this.AV12UsrCod = aP1_UsrCod;
       this.AV15roles = new GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow") ;
       this.AV9WFError = 0 ;
       initialize();
       executePrivate();
       aP2_roles=this.AV15roles;
       aP3_WFError=this.AV9WFError;
       return AV9WFError ;
    }

    /// <summary>
    /// Works on a new instance whose fields are filled here; the out values are taken from this
    /// instance's own fields, not from the queued one.
    /// </summary>
    public void executeSubmit( String aP0_WFUsrSH ,
                               String aP1_UsrCod ,
                               out GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP2_roles ,
                               out short aP3_WFError )
    {
       pwflistuserroles objpwflistuserroles;
       objpwflistuserroles = new pwflistuserroles();
       objpwflistuserroles.AV10WFUsrSH = aP0_WFUsrSH;
       objpwflistuserroles.AV12UsrCod = aP1_UsrCod;
       objpwflistuserroles.AV15roles = new GeneXus.Utils.GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow") ;
       objpwflistuserroles.AV9WFError = 0 ;
       objpwflistuserroles.context.SetSubmitInitialConfig(context);
       objpwflistuserroles.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwflistuserroles);
       aP2_roles=this.AV15roles;
       aP3_WFError=this.AV9WFError;
    }

    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          pwflistuserroles stateInfoAsPwflistuserroles = (pwflistuserroles)stateInfo;
          stateInfoAsPwflistuserroles.executePrivate();
       }
       catch ( Exception e )
       {
          // Logs the exception to the event log, then rethrows it on the thread-pool thread.
          GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
          throw;
       }
    }

    void executePrivate( )
    {
       AV18GXLvl11 = 0 ;
       /* Using cursor P005E2 */
       pr_default.execute(0, new Object[] {AV12UsrCod});
       // break stops after the first row, because only whether the user exists matters here.
       while ( (pr_default.getStatus(0) != 101) )
       {
          A480WFUsrDel = P005E2_A480WFUsrDel[0] ;
          A80WFUsrCod = P005E2_A80WFUsrCod[0] ;
          AV18GXLvl11 = 1 ;
          break;
       }
       pr_default.close(0);
       // Returning early still runs cleanup, so cursors and, for a main call, connections are
       // closed.
       if ( AV18GXLvl11 == 0 )
       {
          AV9WFError = 108 ;
          cleanup();
         return  ;
       }
       /* Using cursor P005E3 */
       pr_default.execute(1, new Object[] {AV12UsrCod});
       while ( (pr_default.getStatus(1) != 101) )
       {
          A86WFRolCod = P005E3_A86WFRolCod[0] ;
          A1025WFRolDel = P005E3_A1025WFRolDel[0] ;
          A80WFUsrCod = P005E3_A80WFUsrCod[0] ;
          A244WFRolDsc = P005E3_A244WFRolDsc[0] ;
          A1025WFRolDel = P005E3_A1025WFRolDel[0] ;
          A244WFRolDsc = P005E3_A244WFRolDsc[0] ;
          // The single AV14role object is overwritten on every row, and what is added is its
          // Clone() result.
          AV14role.gxTpr_Id = A86WFRolCod;
          AV14role.gxTpr_Name = StringUtil.Trim( A244WFRolDsc);
          AV15roles.Add((SdtWFSDTRoles_WFSDTRole)(AV14role.Clone()), 0);
          pr_default.readNext(1);
       }
       pr_default.close(1);
       cleanup();
    }

    public override void cleanup( )
    {
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections() ;
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// Must run before executePrivate; the provider gets the fetch buffers in cursor order, user
    /// query first and role query second.
    /// </summary>
    public override void initialize( )
    {
       scmdbuf = "";
       P005E2_A480WFUsrDel = new short[1] ;
       P005E2_A80WFUsrCod = new String[] {""} ;
       A80WFUsrCod = "";
       P005E3_A86WFRolCod = new int[1] ;
       P005E3_A1025WFRolDel = new short[1] ;
       P005E3_A80WFUsrCod = new String[] {""} ;
       P005E3_A244WFRolDsc = new String[] {""} ;
       A244WFRolDsc = "";
       AV14role = new SdtWFSDTRoles_WFSDTRole(context);
       pr_default = new DataStoreProvider(context, new pwflistuserroles__default(),
          new Object[][] {
              new Object[] {
             P005E2_A480WFUsrDel, P005E2_A80WFUsrCod
             }
             , new Object[] {
             P005E3_A86WFRolCod, P005E3_A1025WFRolDel, P005E3_A80WFUsrCod, P005E3_A244WFRolDsc
             }
         }
      );
      context.Gx_err = 0;
    }

  }

}
