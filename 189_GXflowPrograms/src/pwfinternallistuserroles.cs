/*
 * Returns the integer role values assigned to a user code. executePrivate logs the program name
 * and asks pwfloaduserrolescache for a SdtWFCacheUserRoles object for that code. It then reads the
 * roles for the same code from that object and logs them as JSON before cleanup. The cache object
 * comes back through the GXt_SdtWFCacheUserRoles1 temporary, because the callee returns it as an
 * out parameter. No error code is produced, so the caller gets whatever getroles returns.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfinternallistuserroles : GXProcedure
	{
		private GeneXus.Utils.GxSimpleCollection<int> aP1_roles ;
		/// <summary>
		/// Program name written as the first debug message. initialize sets it.
		/// </summary>
		private string AV18Pgmname ;
		private string AV8WFUsrCod ;
		/// <summary>
		/// Result collection. execute and executeSubmit create it, initialize replaces it, and
		/// getroles supplies the final value.
		/// </summary>
		private GeneXus.Utils.GxSimpleCollection<int> AV14roles ;
		private SdtWFCacheUserRoles AV15cacheUserRoles ;
		private SdtWFCacheUserRoles GXt_SdtWFCacheUserRoles1 ;

		/// <summary>
		/// Static cache read once from config and shared by every instance. It falls back to
		/// "Default" when the key is missing.
		/// </summary>
		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// Static cache of the schema setting. It becomes an empty string when the key is missing.
		/// </summary>
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))               
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Schema plus a dot, e.g. "wf" gives "wf.", or an empty string with no schema.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Owns its context and loads the data stores. IsMain true makes cleanup close connections.
		/// </summary>
		public pwfinternallistuserroles( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Borrows the caller's context, so cleanup does not close its connections.
		/// </summary>
		public pwfinternallistuserroles( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( string aP0_WFUsrCod ,
                             out GeneXus.Utils.GxSimpleCollection<int> aP1_roles )
		{
			this.AV8WFUsrCod = aP0_WFUsrCod;
			this.AV14roles = new GeneXus.Utils.GxSimpleCollection<int>() ;
			initialize();
			executePrivate();
			aP1_roles=this.AV14roles;
		}

		/// <summary>
		/// Returns the roles directly instead of through an out parameter.
		/// </summary>
		public GeneXus.Utils.GxSimpleCollection<int> executeUdp( string aP0_WFUsrCod )
		{
			execute(aP0_WFUsrCod, out aP1_roles);
			return AV14roles ;
		}

		/// <summary>
		/// Runs executePrivate on a separate instance queued to the thread pool, and returns
		/// without waiting.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrCod ,
                                   out GeneXus.Utils.GxSimpleCollection<int> aP1_roles )
		{
			pwfinternallistuserroles objpwfinternallistuserroles;
			objpwfinternallistuserroles = new pwfinternallistuserroles();
			objpwfinternallistuserroles.AV8WFUsrCod = aP0_WFUsrCod;
			objpwfinternallistuserroles.AV14roles = new GeneXus.Utils.GxSimpleCollection<int>() ;
			objpwfinternallistuserroles.context.SetSubmitInitialConfig(context);
			objpwfinternallistuserroles.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfinternallistuserroles);
			aP1_roles=this.AV14roles;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinternallistuserroles)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				// Records the failure in the event log, then rethrows it.
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate()
		{
			new GeneXus.Core.genexus.common.SdtLog(context ).debug( AV18Pgmname, "GXFLOW.API") ;
			// The loaded cache is received through this temporary and then copied back into
			// AV15cacheUserRoles.
			GXt_SdtWFCacheUserRoles1 = AV15cacheUserRoles;
			new pwfloaduserrolescache(context ).execute(  AV8WFUsrCod, false, out  GXt_SdtWFCacheUserRoles1) ;
			AV15cacheUserRoles = GXt_SdtWFCacheUserRoles1;
			// The cache is queried with the same user code it was loaded for. The result replaces
			// the empty collection from initialize.
			AV14roles = AV15cacheUserRoles.getroles(AV8WFUsrCod);
			// Writes the roles as JSON after the "Roles: " prefix to the worklist-manager debug
			// channel.
			new GeneXus.Core.genexus.common.SdtLog(context ).debug( "Roles: "+AV14roles.ToJSonString(false), "GXFLOW.WORKLIST_MANAGER") ;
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

		/// <summary>
		/// Gives both cache fields and the roles collection fresh objects, sets the program name
		/// used in logging, and clears Gx_err.
		/// </summary>
		public override void initialize( )
		{
			AV14roles = new GeneXus.Utils.GxSimpleCollection<int>();
			AV18Pgmname = "";
			AV15cacheUserRoles = new SdtWFCacheUserRoles(context);
			GXt_SdtWFCacheUserRoles1 = new SdtWFCacheUserRoles(context);
			AV18Pgmname = "PWFInternalListUserRoles";
			/* GeneXus formulas. */
			AV18Pgmname = "PWFInternalListUserRoles";
			context.Gx_err = 0;
		}

	}

}
