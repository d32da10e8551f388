/*
 * Returns the role identifiers held by a workflow user, identified by a user code. executePrivate
 * logs a debug entry with the program name and loads a user-roles cache object through
 * pwfloaduserrolescache. It then reads the user's roles from that cache with getroles and logs
 * them as JSON before cleanup. The list reaches the caller through the roles out parameter, or as
 * the return value of executeUdp.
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
    public class pwfinternallistuserroles : GXProcedure
    {
        /// <summary>
        /// The value is read from configuration once, on first use, and cached in a static field
        /// shared by all instances. A missing key gives "Default".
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
        /// Adds a trailing dot to a non-empty schema (for example "wf" becomes "wf."); with no
        /// schema configured, the prefix is empty.
        /// </summary>
        private string GXflowDBSchemaPrefix
        {
            get
            {
                if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
            }
        }
        /// <summary>
        /// Owns a fresh context with the data stores loaded. Because IsMain is true, cleanup closes
        /// this context's connections.
        /// </summary>
        public pwfinternallistuserroles()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores( context);
            IsMain = true;
            context.SetDefaultTheme("gxflow_default");
        }

        /// <summary>
        /// Shares the caller's context; with IsMain false, its connections stay open after cleanup.
        /// </summary>
        public pwfinternallistuserroles( IGxContext context )
        {
            this.context = context;
            IsMain = false;
        }

        public void execute( string aP0_WFUsrCod ,
                             out GxSimpleCollection<int> aP1_roles )
        {
            // initialize must run after the user code is set and before executePrivate, because it
            // fills AV18Pgmname, which the first debug log uses.
            this.AV8WFUsrCod = aP0_WFUsrCod;
            this.AV14roles = new GxSimpleCollection<int>() ;
            initialize();
            executePrivate();
            aP1_roles=this.AV14roles;
        }

        /// <summary>
        /// Same work as execute, but the roles come back as the return value.
        /// </summary>
        public GxSimpleCollection<int> executeUdp( string aP0_WFUsrCod )
        {
            execute(aP0_WFUsrCod, out aP1_roles);
            return AV14roles ;
        }

        public void executeSubmit( string aP0_WFUsrCod ,
                                   out GxSimpleCollection<int> aP1_roles )
        {
            pwfinternallistuserroles objpwfinternallistuserroles;
            // A separate instance with its own context does the work on the thread pool, after
            // copying the caller's submit settings. The method returns without waiting for it.
            objpwfinternallistuserroles = new pwfinternallistuserroles();
            objpwfinternallistuserroles.AV8WFUsrCod = aP0_WFUsrCod;
            objpwfinternallistuserroles.AV14roles = new GxSimpleCollection<int>() ;
            objpwfinternallistuserroles.context.SetSubmitInitialConfig(context);
            objpwfinternallistuserroles.initialize();
            System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpwfinternallistuserroles);
            aP1_roles=this.AV14roles;
        }

        /// <summary>
        /// Writes any exception raised by the queued run to the event log under "SaltoStable", then
        /// rethrows it.
        /// </summary>
        private void executePrivateCatch( object stateInfo )
        {
            try
            {
                ((pwfinternallistuserroles)stateInfo).executePrivate();
            }
            catch ( Exception e )
            {
                GXUtil.SaveToEventLog("SaltoStable",e);
                throw;
            }
        }

        private void executePrivate()
        {
            new GeneXus.Core.genexus.common.SdtLog(context).debug( AV18Pgmname, "GXFLOW.API");
            // The cache is passed as an out argument, so it goes through the temporary
            // GXt_SdtWFCacheUserRoles1 and is then copied back into AV15cacheUserRoles.
            GXt_SdtWFCacheUserRoles1 = AV15cacheUserRoles;
            new pwfloaduserrolescache(context ).execute(  AV8WFUsrCod, false, out  GXt_SdtWFCacheUserRoles1) ;
            AV15cacheUserRoles = GXt_SdtWFCacheUserRoles1;
            // getroles is queried with the same user code that was given to the loader.
            AV14roles = AV15cacheUserRoles.getroles(AV8WFUsrCod);
            // The roles are serialized with ToJSonString(false) only to build this log message
            // under the GXFLOW.WORKLIST_MANAGER topic.
            new GeneXus.Core.genexus.common.SdtLog(context).debug( "Roles: "+AV14roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER");
            cleanup();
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

        public override void initialize( )
        {
            AV14roles = new GxSimpleCollection<int>();
            AV18Pgmname = "";
            // Fresh cache objects are created here; the loader's result replaces them in
            // executePrivate.
            AV15cacheUserRoles = new SdtWFCacheUserRoles(context);
            GXt_SdtWFCacheUserRoles1 = new SdtWFCacheUserRoles(context);
            // The program name is set after being cleared; it is the text logged at the start of
            // executePrivate.
            AV18Pgmname = "PWFInternalListUserRoles";
            AV18Pgmname = "PWFInternalListUserRoles";
            context.Gx_err = 0;
        }

        private string AV18Pgmname ;
        private string AV8WFUsrCod ;
        private GxSimpleCollection<int> AV14roles ;
        private GxSimpleCollection<int> aP1_roles ;
        private SdtWFCacheUserRoles AV15cacheUserRoles ;
        private SdtWFCacheUserRoles GXt_SdtWFCacheUserRoles1 ;
    }

}
