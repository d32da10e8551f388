/*
 * Copies every row of the WFUsrVFld table into the GXA0106 table, one insert per row, and commits
 * at the end. execute runs the copy on the calling thread, while executeSubmit runs it on a
 * thread-pool thread in a fresh instance. initialize has to run first because it creates the row
 * buffers and the DataStoreProvider that executePrivate reads through. cleanup, reached at the end
 * of executePrivate, commits and, for a self-created context, closes the connections.
 */
using System;

using GeneXus.Data.NTier;
namespace GXflow.Programs {
  public class wfusrvfldconversion : GeneXus.Procedure.GXProcedure
  {
    /// <summary>
    /// Standalone entry point: builds its own context and loads the data stores, and IsMain = true
    /// makes cleanup close the connections.
    /// </summary>
    public  wfusrvfldconversion( )
    {
       context = new GeneXus.Application.GxContext();
       GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
       dsDefault = context.GetDataStore(GXflowDataStore);
       IsMain = true;
    }

    /// <summary>
    /// Runs inside a caller's context; IsMain = false leaves the connections open for the caller.
    /// </summary>
    public  wfusrvfldconversion( GeneXus.Application.IGxContext context )
    {
       this.context = context;
       IsMain = false;
       dsDefault = context.GetDataStore(GXflowDataStore);
    }

    public  void release( )
    {
    }

    public  void execute( )
    {
       initialize();
       executePrivate();
    }

    /// <summary>
    /// The copy runs in a new instance with its own context, which takes the submit configuration
    /// from this one; this method returns before the copy finishes.
    /// </summary>
    public void executeSubmit( )
    {
       wfusrvfldconversion objwfusrvfldconversion;
       objwfusrvfldconversion = new wfusrvfldconversion();
       objwfusrvfldconversion.context.SetSubmitInitialConfig(context);
       objwfusrvfldconversion.initialize();
       System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch), objwfusrvfldconversion);
    }

    /// <summary>
    /// An exception on the pool thread is written to the event log under "Design" and then thrown
    /// again.
    /// </summary>
    private void executePrivateCatch( object stateInfo )
    {
       try
       {
           ((wfusrvfldconversion)stateInfo).executePrivate();
       }
       catch ( System.Exception exc )
       {
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", exc);
         throw exc;
       }
    }

    /// <summary>
    /// Each pass takes the current row from the one-element buffers filled by cursor 0, inserts it
    /// through cursor 1 and advances; the loop ends once the status of cursor 0 is 101.
    /// </summary>
    void executePrivate( )
    {
       /* Using cursor WFUSRVFLDC2 */
       pr_default.execute(0);
       while ( (pr_default.getStatus(0) != 101) )
       {
          A558WFUsrVFldFilter = P000C2_A558WFUsrVFldFilter[0];
          A559WFUsrVFldName = P000C2_A559WFUsrVFldName[0];
          A560WFUsrVFldApp = P000C2_A560WFUsrVFldApp[0];
          A9WFUsrCod = P000C2_A9WFUsrCod[0];
          AV2WFUsrCod = A9WFUsrCod;
          AV3WFUsrVFldApp = A560WFUsrVFldApp;
          AV4WFUsrVFldName = A559WFUsrVFldName;
          AV5WFUsrVFldFilter = A558WFUsrVFldFilter;
          /* Using cursor WFUSRVFLDC3 */
          pr_default.execute(1, new Object[] {AV2WFUsrCod, AV3WFUsrVFldApp, AV4WFUsrVFldName, AV5WFUsrVFldFilter});
          pr_default.close(1);
          // Marks GXA0106 as changed in the smart cache after every insert, whether or not that
          // insert succeeded.
          dsDefault.SmartCacheProvider.SetUpdated("GXA0106") ;
          // A status of 1 on the insert sets Gx_err to 1 and the noupdate message, but the loop
          // still moves on to the next row.
          if ( (pr_default.getStatus(1) == 1) )
          {
             context.Gx_err = 1;
             Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
          }
          else
          {
             context.Gx_err = 0;
             Gx_emsg = "";
          }
          pr_default.readNext(0);
       }
       pr_default.close(0);
       cleanup();
    }

    /// <summary>
    /// The commit comes before the connections are closed, so all inserts from the loop are
    /// committed in one call under the name WFUsrVFldConversion.
    /// </summary>
    public override void cleanup( )
    {
       context.CommitDataStores( "WFUsrVFldConversion");
       CloseOpenCursors();
       if ( IsMain )
       {
          context.CloseConnections();
       }
       exitApplication();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// The four buffer arrays go to the provider in the order filter, name, app, code, which is the
    /// order the helper's getResults writes buf 0 to 3; the second, empty array serves the insert
    /// cursor, which returns no columns.
    /// </summary>
    public override void initialize( )
    {
       scmdbuf = "";
       P000C2_A558WFUsrVFldFilter = new string[] {""} ;
       P000C2_A559WFUsrVFldName = new string[] {""} ;
       P000C2_A560WFUsrVFldApp = new string[] {""} ;
       P000C2_A9WFUsrCod = new string[] {""} ;
       A558WFUsrVFldFilter = "";
       A559WFUsrVFldName = "";
       A560WFUsrVFldApp = "";
       A9WFUsrCod = "";
       AV2WFUsrCod = "";
       AV3WFUsrVFldApp = "";
       AV4WFUsrVFldName = "";
       AV5WFUsrVFldFilter = "";
       Gx_emsg = "";
       pr_default = new DataStoreProvider(context, new wfusrvfldconversion__default(),
          new Object[][]{
              new Object[] {
             P000C2_A558WFUsrVFldFilter, P000C2_A559WFUsrVFldName, P000C2_A560WFUsrVFldApp, P000C2_A9WFUsrCod
             }
             , new Object[] {
            }
          }
       );
       context.Gx_err = 0;
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
    private int GIGXA0106 ;
    private String scmdbuf ;
    private String A559WFUsrVFldName ;
    private String A560WFUsrVFldApp ;
    private String A9WFUsrCod ;
    private String AV2WFUsrCod ;
    private String AV3WFUsrVFldApp ;
    private String AV4WFUsrVFldName ;
    private String Gx_emsg ;
    private String AV5WFUsrVFldFilter ;
    private String A558WFUsrVFldFilter ;
    private GeneXus.Data.IGxDataStore dsDefault ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
    private string[] P000C2_A558WFUsrVFldFilter ;
    private string[] P000C2_A559WFUsrVFldName ;
    private string[] P000C2_A560WFUsrVFldApp ;
    private string[] P000C2_A9WFUsrCod ;
    /// <summary>
    /// Read from configuration once and cached statically; it defaults to "Default" and picks
    /// dsDefault in both constructors.
    /// </summary>
    private String GXflowDataStore
    {
      get {
        if ( _GXflowDataStore == null)
        {
           if (! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
           {
              _GXflowDataStore = "Default";
           }
        }
        return _GXflowDataStore ;
      }
    }

    private String GXflowDBSchema
    {
      get {
        if ( _GXflowDBSchema == null)
        {
           if (! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
           {
              _GXflowDBSchema = "";
           }
        }
        return _GXflowDBSchema ;
      }
    }

    private String GXFlowDeclareRI
    {
      get {
        if ( _GXFlowDeclareRI == null)
        {
           if (! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
           {
              _GXFlowDeclareRI = "";
           }
        }
        return _GXFlowDeclareRI ;
      }
    }

    /// <summary>
    /// "schema." when a schema is configured, empty otherwise, the same rule the helper classes
    /// use.
    /// </summary>
    private String GXflowDBSchemaPrefix
    {
      get {
        if ( GXflowDBSchema != string.Empty)
        {
           return GXflowDBSchema + "." ;
        }
        else
        {
           return string.Empty ;
        }
      }
    }

  }

}
