/*
 * Assigns a workflow role to a user, identified by user code and role number, and reports a short
 * error code back to the caller. A caller either builds the procedure standalone, with its own
 * context and data stores, or hands in a shared context. execute and executeUdp reset the error to
 * 0, call initialize to set up the cursor provider, and then run executePrivate on the caller's
 * thread. executeSubmit instead prepares a fresh instance and runs it on the thread pool.
 * Data-store name and schema settings are read once from configuration and cached in static
 * fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.GxClasses;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public partial class pwfinternalassignrolewf : GXProcedure
   {
      /// <summary>
      /// The standalone constructor creates its own context, loads the data stores and sets IsMain,
      /// so cleanup will close this context's connections.
      /// </summary>
      public pwfinternalassignrolewf( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Shares the caller's context and clears IsMain, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pwfinternalassignrolewf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the caller's thread; AV8WFError starts at 0 and is copied to the out parameter
      /// only after executePrivate has finished.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           int aP1_WFRolCod ,
                           out short aP2_WFError )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFRolCod = aP1_WFRolCod;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Same steps as execute, but returns the error code instead of using an out parameter.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               int aP1_WFRolCod )
      {
         this.AV10WFUsrCod = aP0_WFUsrCod;
         this.AV9WFRolCod = aP1_WFRolCod;
         this.AV8WFError = 0 ;
         initialize();
         executePrivate();
         aP2_WFError=this.AV8WFError;
         return AV8WFError ;
      }

      /// <summary>
      /// Copies the inputs into a new instance whose context takes its initial configuration from
      /// this one, then queues that instance on the thread pool.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 int aP1_WFRolCod ,
                                 out short aP2_WFError )
      {
         pwfinternalassignrolewf objpwfinternalassignrolewf;
         objpwfinternalassignrolewf = new pwfinternalassignrolewf();
         objpwfinternalassignrolewf.AV10WFUsrCod = aP0_WFUsrCod;
         objpwfinternalassignrolewf.AV9WFRolCod = aP1_WFRolCod;
         objpwfinternalassignrolewf.AV8WFError = 0 ;
         objpwfinternalassignrolewf.context.SetSubmitInitialConfig(context);
         objpwfinternalassignrolewf.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternalassignrolewf);
         aP2_WFError=this.AV8WFError;
      }

      /// <summary>
      /// Thread-pool entry point: writes any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pwfinternalassignrolewf)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Logs the current error code at debug level under the GXFLOW.RESOURCE_MANAGER category,
      /// then fires an error event carrying the source name, the number 9, the error code and the
      /// user code.
      /// </summary>
      protected void S111( )
      {
         /* 'DEBUG' Routine */
         new GeneXus.Core.genexus.common.SdtLog(context ).debug( "error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8WFError), 10, 0)), "GXFLOW.RESOURCE_MANAGER");
         new pwffireerrorevent(context ).execute(  "Workflow Resource Manager",  9,  AV8WFError,  AV10WFUsrCod) ;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// When IsMain is set the context was created by this instance, so its connections are closed
      /// here.
      /// </summary>
      public override void cleanup( )
      {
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
      /// Resets the working variables and binds each cursor index to the one-element arrays the
      /// provider fills with each row's values. The third cursor has no output columns.
      /// </summary>
      public override void initialize( )
      {
         AV14Pgmname = "";
         scmdbuf = "";
         P00A72_A80WFUsrCod = new string[] {""} ;
         A80WFUsrCod = "";
         P00A73_A86WFRolCod = new int[1] ;
         Gx_emsg = "";
         pr_default = new DataStoreProvider(context, new pwfinternalassignrolewf__default(),
            new Object[][] {
                new Object[] {
               P00A72_A80WFUsrCod
               }
               , new Object[] {
               P00A73_A86WFRolCod
               }
               , new Object[] {
               }
            }
         );
         AV14Pgmname = "PWFInternalAssignRoleWF";
         /* GeneXus formulas. */
         AV14Pgmname = "PWFInternalAssignRoleWF";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Read on first use from the GXflowDataStore setting; if the setting is absent the name
      /// falls back to "Default". The result is cached for all instances.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ((object)_GXflowDataStore == null)
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ((object)_GXflowDBSchema == null)
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ((object)_GXFlowDeclareRI == null)
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Qualifies table names with the configured schema, for example "wf" gives "wf.", and an
      /// unset schema adds nothing.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

	  private static string _GXflowDataStore;
	  private static string _GXflowDBSchema;
	  private static string _GXFlowDeclareRI;
      private short AV8WFError ;
      private short AV15GXLvl5 ;
      private short AV16GXLvl13 ;
      private int AV9WFRolCod ;
      private int A86WFRolCod ;
      private int GX_INS159 ;
      private string AV10WFUsrCod ;
      private string AV14Pgmname ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string Gx_emsg ;
      private bool returnInSub ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00A72_A80WFUsrCod ;
      private int[] P00A73_A86WFRolCod ;
      private short aP2_WFError ;
   }

}
