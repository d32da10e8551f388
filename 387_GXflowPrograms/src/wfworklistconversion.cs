/*
 * Two procedures each copy every row of a worklist table into another table in one INSERT ...
 * SELECT, trimming trailing blanks from the user code column on the way. Each procedure class
 * builds a DataStoreProvider over its matching __default helper in initialize, and the helper
 * supplies the datastore name and the single cursor's SQL. executePrivate runs that cursor once,
 * closes it, marks the source table updated in the smart cache, and sets Gx_err and Gx_emsg from
 * the cursor status. Datastore and schema settings are read from configuration on first use and
 * cached in static fields.
 */
using System;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class wfworklistconversion : GXProcedure
	{
		/// <summary>
		/// Static cache shared by every instance of this class; null means the configuration has
		/// not been read yet, and a missing key falls back to "Default".
		/// </summary>
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				// The check is not locked, so concurrent first calls may each read the
				// configuration before the field is set.
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		/// <summary>
		/// An empty schema setting leaves table names unqualified in the cursor SQL.
		/// </summary>
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// For a schema "wf" this yields "wf.", giving wf."WFWORKLIST" in the SQL; an empty schema
		/// yields an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Standalone entry: owns a new context and loads the data stores itself, so IsMain is true
		/// and cleanup closes the connections.
		/// </summary>
		public wfworklistconversion( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so IsMain is false and the connections stay
		/// open for the caller.
		/// </summary>
		public wfworklistconversion( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// initialize must run first because it creates pr_default, which executePrivate uses.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance with its own context on a thread pool thread; that instance is
		/// initialized before queuing, and the caller returns at once without seeing Gx_err.
		/// </summary>
		public void executeSubmit( )
		{
			wfworklistconversion objwfworklistconversion;
			objwfworklistconversion = new wfworklistconversion();
			objwfworklistconversion.context.SetSubmitInitialConfig(context);
			objwfworklistconversion.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfworklistconversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((GXflow.Programs.wfworklistconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the exception under "Design", then rethrows it unchanged.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}
		void executePrivate()
		{
			/* Using cursor WFWORKLIST2 */
			pr_default.execute(0);
			// Cursor 0 is the only cursor and returns no rows, so it is closed right after
			// executing.
			pr_default.close(0);
			// The source table, not the insert target, is the one marked updated.
			dsDefault.SmartCacheProvider.SetUpdated("WFWorklist") ;
			// Status 1 sets error 1 with the GXM_noupdate message; any other status is treated as
			// success.
			if ( pr_default.getStatus(0) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance owns its context; ExitApp runs in both
		/// cases.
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

		/// <summary>
		/// Has no body; the cursor is already closed in executePrivate.
		/// </summary>
		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			Gx_emsg = "";
			// The nested array holds one empty parameter buffer, matching cursor 0, which takes no
			// parameters.
			pr_default = new DataStoreProvider(context, new wfworklistconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Datastore chosen by the GXflowDataStore setting, used here for its smart cache provider.
		/// </summary>
		private IGxDataStore dsDefault ;
		private string Gx_emsg ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the datastore name and the one cursor definition that the provider executes as
	/// cursor 0.
	/// </summary>
	public class wfworklistconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions( )
		{
			// def is static, so the SQL and its schema prefix are built once and shared by all
			// instances.
			if ( def == null )
			{
					Object[] prmWFWORKLIST2;
					prmWFWORKLIST2 = new Object[] {
					};
				// Has no WHERE clause, so each run copies every WFWORKLIST row; item id and role
				// code pass through unchanged, while RTRIM turns a user code 'ana   ' into 'ana'.
				def = new CursorDef[] {
						new CursorDef("WFWORKLIST2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0175\"(\"WFWRKLSTITEMID\", \"WFWRKLSTUSRCOD\", \"WFWRKLSTROLCOD\") SELECT \"WFWRKLSTITEMID\", RTRIM(\"WFWRKLSTUSRCOD\") AS GXC1, \"WFWRKLSTROLCOD\"  FROM " + GXflowDBSchemaPrefix + "\"WFWORKLIST\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmWFWORKLIST2)
					};
			}
		}

		/// <summary>
		/// Has no body because the INSERT produces no result set to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		private static CursorDef[] def ;
	}

	/// <summary>
	/// Same flow as wfworklistconversion, but its cursor copies the WFWRKUSERS table instead.
	/// </summary>
	public class wfwrkusersconversion : GXProcedure
	{
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup closes the connections.
		/// </summary>
		public wfwrkusersconversion( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2") ;
		}

		/// <summary>
		/// Shares the caller's context, so the caller keeps responsibility for the connections.
		/// </summary>
		public wfwrkusersconversion( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The queued instance is initialized here; the caller gets no status back.
		/// </summary>
		public void executeSubmit( )
		{
			wfwrkusersconversion objwfwrkusersconversion;
			objwfwrkusersconversion = new wfwrkusersconversion();
			objwfwrkusersconversion.context.SetSubmitInitialConfig(context);
			objwfwrkusersconversion.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objwfwrkusersconversion);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((GXflow.Programs.wfwrkusersconversion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}
		void executePrivate()
		{
			// The whole copy runs as a single statement; there is no per-row loop.
			pr_default.execute(0);
			pr_default.close(0);
			// WFWrkUsers, the source table, is marked updated in the smart cache.
			dsDefault.SmartCacheProvider.SetUpdated("WFWrkUsers") ;
			// Status 1 sets error 1 with the GXM_noupdate message; any other status clears the
			// error.
			if ( pr_default.getStatus(0) == 1 )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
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
		/// Must run before executePrivate; it creates the provider over
		/// wfwrkusersconversion__default.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new wfwrkusersconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private IGxDataStore dsDefault ;
		private string Gx_emsg ;
		private IDataStoreProvider pr_default ;
	}

	/// <summary>
	/// Supplies the WFWRKUSERS2 cursor to the provider as cursor 0.
	/// </summary>
	public class wfwrkusersconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null ;
		private string GXflowDataStore
		{
			get {
				if( _GXflowDataStore == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}
		private static string _GXflowDBSchema = null ;
		private string GXflowDBSchema
		{
			get {
				if( _GXflowDBSchema == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}
		private static string _GXFlowDeclareRI = null ;
		private string GXFlowDeclareRI
		{
			get {
				if( _GXFlowDeclareRI == null )
				{
					if( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get {
				if( GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		private void cursorDefinitions( )
		{
			// Built only on the first call and kept in the static def, so a later schema change is
			// not picked up.
			if ( def == null )
			{
					Object[] prmWFWRKUSERS2;
					prmWFWRKUSERS2 = new Object[] {
					};
				// Copies both columns of every WFWRKUSERS row and trims trailing blanks from the
				// user code.
				def = new CursorDef[] {
						new CursorDef("WFWRKUSERS2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0181\"(\"WFWRKUSRITEMID\", \"WFWRKUSRCOD\") SELECT \"WFWRKUSRITEMID\", RTRIM(\"WFWRKUSRCOD\") AS GXC1  FROM " + GXflowDBSchemaPrefix + "\"WFWRKUSERS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmWFWRKUSERS2)
					};
			}
		}

		/// <summary>
		/// Has no body because the INSERT produces no result set to read.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		private static CursorDef[] def ;
	}

}
