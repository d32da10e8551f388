/*
 * Looks up the activities a user can create, starting from the AV10WFUsrSH string. First pwfcsh
 * turns that string into a user code and an error code. If the error is above zero, the run stops
 * and the activities collection stays empty. Otherwise pwfinternallistusercreatableactivities
 * fills AV15activities and sets the error. The execute, executeUdp and executeSubmit entry points
 * all seed the fields, call initialize and then run executePrivate.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Core;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfilufapdef : GXProcedure
	{
		/// <summary>
		/// Error code from the called procedures. Zero lets the run go on, and any value above zero
		/// stops executePrivate before the activities lookup.
		/// </summary>
		private short AV9WFError ;
		private string AV10WFUsrSH ;
		private string AV8WFUsrCod ;
		private GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ;
		private short aP2_WFError ;
		/// <summary>
		/// Result collection. initialize replaces it with an empty one, so a failed user lookup
		/// hands the caller an empty collection.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV15activities ;

		/// <summary>
		/// Static, so every instance shares one cached value. The config key is read on first
		/// access, and "Default" is used when the key is absent.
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
		/// Schema followed by a dot, e.g. schema wf gives "wf.". Gives an empty string when no
		/// schema is configured.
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
		/// Standalone use: creates and loads its own context, and IsMain makes cleanup close its
		/// connections.
		/// </summary>
		public pwfilufapdef( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}
		/// <summary>
		/// Nested use: shares the caller's context, and cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public pwfilufapdef( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void execute( string aP0_WFUsrSH ,
                             out GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                             out short aP2_WFError )
		{
			this.AV10WFUsrSH = aP0_WFUsrSH;
			this.AV15activities = new GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "kbaux");
			this.AV9WFError = 0 ;
			initialize();
			executePrivate();
			aP1_activities=this.AV15activities;
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Same run as execute, but the error code comes back as the return value.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
                                 out GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities )
		{
			execute(aP0_WFUsrSH, out aP1_activities, out aP2_WFError);
			return AV9WFError ;
		}

		/// <summary>
		/// Configures a fresh instance from this context and queues its executePrivate on the
		/// thread pool. It returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
                                   out GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask> aP1_activities ,
                                   out short aP2_WFError )
		{
			pwfilufapdef objpwfilufapdef;
			objpwfilufapdef = new pwfilufapdef();
			objpwfilufapdef.AV10WFUsrSH = aP0_WFUsrSH;
			objpwfilufapdef.AV15activities = new GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "kbaux");
			objpwfilufapdef.AV9WFError = 0 ;
			objpwfilufapdef.context.SetSubmitInitialConfig(context);
			objpwfilufapdef.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpwfilufapdef);
			aP1_activities=this.AV15activities;
			aP2_WFError=this.AV9WFError;
		}

		/// <summary>
		/// Logs the exception to the event log under a fixed source name, then rethrows it
		/// unchanged.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfilufapdef)stateInfo).executePrivate();
			}
			catch ( System.Exception e )
			{
				GXUtil.SaveToEventLog( "SaltoStable", e);
				throw;
			}
		}

		void executePrivate()
		{
			new pwfcsh(context ).execute(  AV10WFUsrSH, out  AV8WFUsrCod, out  AV9WFError) ;
			// Any positive error ends the run here, before the activities lookup.
			if ( (AV9WFError > 0) )
			{
				cleanup();
				return  ;
			}
			new pwfinternallistusercreatableactivities(context ).execute(  AV8WFUsrCod, out  AV15activities, out  AV9WFError) ;
			cleanup();
		}

		/// <summary>
		/// CloseOpenCursors is empty. Connections close only for a standalone instance, then
		/// ExitApp runs.
		/// </summary>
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
		/// Runs after the entry points seed the fields, so it replaces the collection built there
		/// and resets Gx_err to zero.
		/// </summary>
		public override void initialize( )
		{
			AV15activities = new GeneXus.Utils.GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "kbaux");
			AV8WFUsrCod = "";
			context.Gx_err = 0;
		}

	}

}
