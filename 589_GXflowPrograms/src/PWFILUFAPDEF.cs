/*
 * Looks up the activities a workflow user may create, starting from the user's session handle. The
 * entry points store the handle, prepare an empty activity collection and a zero error code, then
 * run executePrivate. executePrivate first resolves the handle to a user code through pwfcsh. Only
 * when that reports no error does it ask pwfinternallistusercreatableactivities for the list,
 * which comes back through the activities and error out parameters.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
    public class pwfilufapdef : GXProcedure
    {
        /// <summary>
        /// The value is read from configuration on first access and cached in a static field, so
        /// every instance in the process shares it. When the key is missing, the data store name
        /// falls back to "Default".
        /// </summary>
        private string GXflowDataStore
        {
            get
            {
                if (_GXflowDataStore == null)
                {
                    if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default";
                }
                return _GXflowDataStore;
            }
        }
        static private string _GXflowDataStore = null;
        private string GXflowDBSchema
        {
            get
            {
                if (_GXflowDBSchema == null)
                {
                    if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = "";
                }
                return _GXflowDBSchema;
            }
        }
        static private string _GXflowDBSchema = null;
        private string GXFlowDeclareRI
        {
            get
            {
                if (_GXFlowDeclareRI == null)
                {
                    if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = "";
                }
                return _GXFlowDeclareRI;
            }
        }
        static private string _GXFlowDeclareRI = null;
        /// <summary>
        /// Appends a dot to a configured schema so it can prefix table names. For example, schema
        /// "wf" yields "wf.", and an empty schema yields an empty prefix.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
            }
        }
        /// <summary>
        /// Standalone use: this constructor builds its own context and loads the data stores.
        /// Because IsMain is true, cleanup later closes this context's connections.
        /// </summary>
        public pwfilufapdef()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Nested use: the procedure runs on the caller's context, and because IsMain is false,
        /// cleanup leaves the caller's connections open.
        /// </summary>
        public pwfilufapdef( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( string aP0_WFUsrSH ,
                             out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                             out short aP2_WFError )
        {
            // The inputs are set before initialize, which resets only the activity collection, the
            // user code and Gx_err, so the handle and the zero error code survive into
            // executePrivate.
            this.AV10WFUsrSH = aP0_WFUsrSH;
            this.AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>(context, "WFSDTTask", "kbaux") ;
            this.AV9WFError = 0 ;
            initialize();
            executePrivate();
            aP1_activities=this.AV15activities;
            aP2_WFError=this.AV9WFError;
        }

        /// <summary>
        /// Returns the error code as the method result, while the activity list still comes back
        /// through aP1_activities.
        /// </summary>
        public short executeUdp( string aP0_WFUsrSH ,
                                 out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities )
        {
            execute(aP0_WFUsrSH, out aP1_activities, out aP2_WFError);
            return AV9WFError ;
        }

        public void executeSubmit( string aP0_WFUsrSH ,
                                   out GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                                   out short aP2_WFError )
        {
            pwfilufapdef objpwfilufapdef;
            // The work runs on a separate instance with its own context, seeded with the caller's
            // submit settings. This call returns without waiting for that work to finish.
            objpwfilufapdef = new pwfilufapdef();
            objpwfilufapdef.AV10WFUsrSH = aP0_WFUsrSH;
            objpwfilufapdef.AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>(context, "WFSDTTask", "kbaux") ;
            objpwfilufapdef.AV9WFError = 0 ;
            objpwfilufapdef.context.SetSubmitInitialConfig(context);
            objpwfilufapdef.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfilufapdef);
            aP1_activities=this.AV15activities;
            aP2_WFError=this.AV9WFError;
        }

        /// <summary>
        /// Thread-pool entry point: any exception is written to the event log under "SaltoStable"
        /// and then rethrown.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pwfilufapdef)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("SaltoStable",e);
                throw;
            }
        }

        private void executePrivate()
        {
            // Resolves the session handle into AV8WFUsrCod. An AV9WFError above zero marks a
            // failed lookup.
            new pwfcsh(context ).execute(  AV10WFUsrSH, out  AV8WFUsrCod, out  AV9WFError) ;
            // On an error the listing is skipped, so the caller gets the error code together with
            // the empty collection made in initialize. With error 0, the activity call runs and
            // overwrites both the list and AV9WFError.
            if ( AV9WFError > 0 )
            {
                cleanup();
            }
            else
            {
                new pwfinternallistusercreatableactivities(context ).execute(  AV8WFUsrCod, out  AV15activities, out  AV9WFError) ;
                cleanup();
            }
        }

        public override void cleanup( )
        {
            CloseOpenCursors();
            if ( IsMain )
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
        {

        }

        /// <summary>
        /// Both paths in executePrivate call cleanup, so the connections of a standalone instance
        /// are closed whether or not the lookup succeeded.
        /// </summary>
        public override void initialize( )
        {
            AV15activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>(context, "WFSDTTask", "kbaux");
            AV8WFUsrCod = "";
            context.Gx_err = 0;
        }

        private string AV10WFUsrSH ;
        private short AV9WFError ;
        private string AV8WFUsrCod ;
        private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ;
        private short aP2_WFError ;
        private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV15activities ;
    }

}
