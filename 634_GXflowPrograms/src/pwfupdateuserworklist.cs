/*
 * Brings a user's work list up to date, depending on a boolean setting. If setting 1200 is off, it
 * only flags the user for a later rebuild through one UPDATE and marks WFUsers as changed in the
 * smart cache. Otherwise it hands the user code and the rebuild flag to
 * pwfinternalupdateuserworklistwcommit. The rebuild argument is used only on that second path.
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
  public class pwfupdateuserworklist : GeneXus.Procedure.GXProcedure
  {
    private String AV32WFUsrCod ;
    /// <summary>
    /// Procedure name used as the prefix of the debug log line; initialize sets it.
    /// </summary>
    private String AV37Pgmname ;
    private bool AV23rebuild ;
    private IGxDataStore dsGAM ;
    private IGxDataStore dsDefault ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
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

    /// <summary>
    /// A standalone call gets its own context, and IsMain makes cleanup close the connections.
    /// </summary>
    public pwfupdateuserworklist( )
    {
       context = new GeneXus.Application.GxContext();
       GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore(GXflowDataStore);
       IsMain = true;
       context.SetDefaultTheme("gxflow_default");
    }

    public pwfupdateuserworklist( IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsGAM = context.GetDataStore("GAM");
       dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public void release( )
    {
    }

    public void execute( String aP0_WFUsrCod ,
                         bool aP1_rebuild )
    {
       this.AV32WFUsrCod = aP0_WFUsrCod;
       this.AV23rebuild = aP1_rebuild;
       initialize();
       executePrivate();
    }

    /// <summary>
    /// Runs on the thread pool on a new instance; the caller gets no result back.
    /// </summary>
    public void executeSubmit( String aP0_WFUsrCod ,
                               bool aP1_rebuild )
    {
       pwfupdateuserworklist objpwfupdateuserworklist;
       objpwfupdateuserworklist = new pwfupdateuserworklist();
       objpwfupdateuserworklist.AV32WFUsrCod = aP0_WFUsrCod;
       objpwfupdateuserworklist.AV23rebuild = aP1_rebuild;
       objpwfupdateuserworklist.context.SetSubmitInitialConfig(context);
       objpwfupdateuserworklist.initialize();
       ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfupdateuserworklist);
    }

    private void executePrivateCatch( object stateInfo )
    {
       try
       {
          pwfupdateuserworklist stateInfoAsPwfupdateuserworklist = (pwfupdateuserworklist)stateInfo;
          stateInfoAsPwfupdateuserworklist.executePrivate();
       }
       catch ( Exception e )
       {
          GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
          throw;
       }
    }

    void executePrivate( )
    {
       // Example log text: "PWFUpdateUserWorklist(WFUsrCod: u1)", with the user code trimmed.
       new GeneXus.Core.genexus.common.SdtLog(context).debug( AV37Pgmname+"(WFUsrCod: "+StringUtil.Trim( AV32WFUsrCod)+")", "GXFLOW.WORKLIST_MANAGER");
       // With setting 1200 off, the work list is not rebuilt now; the user is only marked to need
       // one.
       if ( ! new pwfgetsettingboolean(context).executeUdp(1200) )
       {
          /* Using cursor P00OO2 */
          pr_default.execute(0, new Object[] {AV32WFUsrCod});
          pr_default.close(0);
          // Tells the smart cache the WFUsers table changed, so cached reads of it are refreshed.
          dsDefault.SmartCacheProvider.SetUpdated("WFUsers") ;
          new GeneXus.Core.genexus.common.SdtLog(context).debug( "Rebuild: False", "GXFLOW.WORKLIST_MANAGER");
          cleanup();
         return  ;
       }
       new pwfinternalupdateuserworklistwcommit(context).execute( AV32WFUsrCod, AV23rebuild);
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

    public override void initialize( )
    {
       AV37Pgmname = "";
       // The only cursor is an UPDATE, so the provider gets an empty buffer list.
       pr_default = new DataStoreProvider(context, new pwfupdateuserworklist__default(),
          new Object[][] {
             new Object[] {
            }
         }
      );
      AV37Pgmname = "PWFUpdateUserWorklist";
      /* GeneXus formulas. */
      AV37Pgmname = "PWFUpdateUserWorklist";
      context.Gx_err = 0;
    }

  }

}
