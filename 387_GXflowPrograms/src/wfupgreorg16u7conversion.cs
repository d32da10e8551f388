/*
 * Copies rows from four workflow tables into tables named GXA0167, GXA0109, GXA0148 and GXA0129,
 * and strips trailing spaces from character columns with RTRIM on the way. Each procedure class is
 * paired with a __default helper class. The helper holds the SQL cursor definitions and maps
 * result columns into buffers, and the procedure's initialize binds that helper to those buffers
 * through a DataStoreProvider. Three procedures move their data with a single INSERT ... SELECT
 * statement run inside the database. wfrestr1conversion instead reads WFRESTR1 row by row and
 * inserts each row with parameters, so its NULL descriptions stay NULL. Every class reads its data
 * store name and table schema from configuration and caches them in static fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs
{
    /// <summary>
    /// Copies every WFURRST row into GXA0167 with one database-side statement, then records the
    /// outcome in context.Gx_err.
    /// </summary>
    public class wfurrstconversion : GeneXus.Procedure.GXProcedure
    {
		/// <summary>
		/// The setting is read from configuration on first use only, and the result is kept in a
		/// static field that all instances of this class share. If the key is absent, the value
		/// becomes "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		/// <summary>
		/// If the setting is absent, this is the empty string, and GXflowDBSchemaPrefix then leaves
		/// table names unqualified.
		/// </summary>
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Null means the setting has not been read yet. After the first read, later changes to
		/// configuration are not seen by this class for the rest of the process.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// A schema of wf yields "wf.", so the statement targets wf."GXA0167". An empty schema
		/// yields "", so the database's default schema applies.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Builds its own context and loads the data stores. IsMain is set to true, so cleanup
		/// closes the connections this instance opened.
		/// </summary>
		public wfurrstconversion()
		{
			context = new GeneXus.Application.GxContext();		
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);		
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Joins the caller's context. IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public wfurrstconversion( GeneXus.Application.IGxContext context)
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// initialize must run first, because it creates pr_default, which executePrivate uses
		/// straight away.
		/// </summary>
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the work on a fresh instance with its own context, which takes the submit
		/// configuration from this context. The method returns as soon as the work item is queued,
		/// without waiting for the copy to run.
		/// </summary>
		public void executeSubmit( )
		{
			wfurrstconversion objwfurrstconversion;
			objwfurrstconversion = new wfurrstconversion();
			objwfurrstconversion.context.SetSubmitInitialConfig(context);
			objwfurrstconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfurrstconversion);
		}

		/// <summary>
		/// Any exception is written to the event log under "Design" and then rethrown on the
		/// thread-pool thread, where nothing in this class catches it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfurrstconversion)stateInfo).executePrivate();
			}
			catch(System.Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor WFURRSTCON2 */
			pr_default.execute(0);
			pr_default.close(0);
			// Flags the named table as updated in the smart cache after the write.
			dsDefault.SmartCacheProvider.SetUpdated("WFURRst" ) ;
			// A status of 1 sets Gx_err to 1 and loads the message stored under the resource key
			// GXM_noupdate. Any other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// cleanup runs at the end of every execution, whether it started through execute or
			// through executeSubmit.
			cleanup();
		}

		/// <summary>
		/// Releases the cursors, closes connections only when this instance owns its context, and
		/// then calls ExitApp.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// The provider receives one buffer set per cursor, in cursor order. The single set is
		/// empty because the insert returns no columns.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new wfurrstconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
    }

    /// <summary>
    /// Supplies the SQL for wfurrstconversion and names the data store that the SQL runs against.
    /// </summary>
    public class wfurrstconversion__default : DataStoreHelperBase, IDataStoreHelper
    {
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Returns the same configuration value the procedure uses, so the helper and the procedure
		/// address the same data store.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Static, so it is built once per process by cursorDefinitions. The schema prefix in
		/// effect at that moment is fixed into the SQL text from then on.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00162;
				prmP00162 = new Object[] {
				};
				// WFROLCOD is copied as it is. The four character columns are right-trimmed, so a
				// WFUSRCOD of 'ANA   ' is inserted as 'ANA'.
				def= new CursorDef[] {
				new CursorDef("WFURRSTCON2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0167\"(\"WFROLCOD\", \"WFUSRCOD\", \"WFURRSTCOD\", \"WFURRSTVAL\", \"WFURRSTUSRSUB\") SELECT \"WFROLCOD\", RTRIM(\"WFUSRCOD\") AS GXC1, RTRIM(\"WFURRSTCOD\") AS GXC2, RTRIM(\"WFURRSTVAL\") AS GXC3, RTRIM(\"WFURRSTUSRSUB\") AS GXC4  FROM " + GXflowDBSchemaPrefix + "\"WFURRST\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00162)
				};
			}
		}

		/// <summary>
		/// Empty because the only cursor is an insert, which produces no result rows to map.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public wfurrstconversion__default() : base()
		{
		}
    }

    /// <summary>
    /// Copies every WFPRCINS row into GXA0109 in one statement. It follows the same life cycle as
    /// wfurrstconversion.
    /// </summary>
    public class wfprcinsconversion : GeneXus.Procedure.GXProcedure
    {
		/// <summary>
		/// Cached in a static field on first read, falling back to "Default" when the key is
		/// missing.
		/// </summary>
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// An empty schema gives an empty prefix; otherwise the schema is followed by a dot.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Stand-alone entry: it owns its context, and cleanup later closes that context's
		/// connections.
		/// </summary>
		public wfprcinsconversion()
		{
			context = new GeneXus.Application.GxContext();		
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);		
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		/// <summary>
		/// Uses the caller's context and leaves its connections open when done.
		/// </summary>
		public wfprcinsconversion( GeneXus.Application.IGxContext context)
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
		/// Queues the copy on the thread pool using a new, initialized instance, and returns at
		/// once.
		/// </summary>
		public void executeSubmit( )
		{
			wfprcinsconversion objwfprcinsconversion;
			objwfprcinsconversion = new wfprcinsconversion();
			objwfprcinsconversion.context.SetSubmitInitialConfig(context);
			objwfprcinsconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfprcinsconversion);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfprcinsconversion)stateInfo).executePrivate();
			}
			catch(System.Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor WFPRCINSCO2 */
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFPrcIns" ) ;
			// Status 1 is reported through Gx_err and the GXM_noupdate message. Otherwise both are
			// reset.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// A single empty buffer set is enough, because cursor 0 returns nothing.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new wfprcinsconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
    }

    /// <summary>
    /// Holds the WFPRCINS copy statement for wfprcinsconversion.
    /// </summary>
    public class wfprcinsconversion__default : DataStoreHelperBase, IDataStoreHelper
    {
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00163;
				prmP00163 = new Object[] {
				};
				// WFINSPRCID is copied unchanged. WFRSTCOD and WFRSTVALUE lose their trailing
				// spaces, so 'X  ' becomes 'X'.
				def= new CursorDef[] {
				new CursorDef("WFPRCINSCO2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0109\"(\"WFINSPRCID\", \"WFRSTCOD\", \"WFRSTVALUE\") SELECT \"WFINSPRCID\", RTRIM(\"WFRSTCOD\") AS GXC1, RTRIM(\"WFRSTVALUE\") AS GXC2  FROM " + GXflowDBSchemaPrefix + "\"WFPRCINS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00163)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public wfprcinsconversion__default() : base()
		{
		}
    }

    /// <summary>
    /// Reads WFRESTR1 in order of code and value and inserts each row into GXA0148 through a
    /// parameterized statement, so that NULL descriptions stay NULL.
    /// </summary>
    public class wfrestr1conversion : GeneXus.Procedure.GXProcedure
    {
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Owns its context, so cleanup closes the connections when the loop ends.
		/// </summary>
		public wfrestr1conversion()
		{
			context = new GeneXus.Application.GxContext();		
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);		
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public wfrestr1conversion( GeneXus.Application.IGxContext context)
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
		/// The loop runs later on a thread-pool thread, in a separate instance that was initialized
		/// before being queued.
		/// </summary>
		public void executeSubmit( )
		{
			wfrestr1conversion objwfrestr1conversion;
			objwfrestr1conversion = new wfrestr1conversion();
			objwfrestr1conversion.context.SetSubmitInitialConfig(context);
			objwfrestr1conversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfrestr1conversion);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfrestr1conversion)stateInfo).executePrivate();
			}
			catch(System.Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor WFRESTR1CO2 */
			pr_default.execute(0);
			// Each pass handles the row currently in the buffers. The loop ends once the cursor
			// status becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each buffer is a one-element array that getResults overwrites for every row, so
				// element 0 always holds the current row.
				A835WFRstValDsc = P00164_A835WFRstValDsc[0];
				n835WFRstValDsc = P00164_n835WFRstValDsc[0];
				A183WFRstValue = P00164_A183WFRstValue[0];
				A182WFRstCod = P00164_A182WFRstCod[0];
				A40016GXC1 = P00164_A40016GXC1[0];
				A40017GXC2 = P00164_A40017GXC2[0];
				A40018GXC3 = P00164_A40018GXC3[0];
				// The right-trimmed columns, not the raw ones, become the insert parameters.
				AV2WFRstCod = A40016GXC1;
				AV3WFRstValue = A40017GXC2;
				// The wasNull flag comes from the raw description column. For a NULL description,
				// an empty string is passed with the null flag set to true, so the insert stores
				// NULL instead of ''.
				if ( P00164_n835WFRstValDsc[0] )
				{
					AV4WFRstValDsc = "";
					nV4WFRstValDsc = false;
					nV4WFRstValDsc = true;
				}
				else
				{
					// The description is not NULL here, so GXC3 holds the right-trimmed text and
					// the null flag stays false.
					AV4WFRstValDsc = A40018GXC3;
					nV4WFRstValDsc = false;
				}
				/* Using cursor WFRESTR1CO3 */
				pr_default.execute(1, new Object[] {AV2WFRstCod, AV3WFRstValue, nV4WFRstValDsc, AV4WFRstValDsc});
				// The insert is closed after each row, so a new insert is issued for the next row.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("GXA0148" ) ;
				// Gx_err and Gx_emsg are overwritten for every row, so after the loop they reflect
				// only the last insert.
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
				// Advances the SELECT. getResults refills the buffers, or the status changes and
				// the loop ends.
				pr_default.readNext(0);
			}
			// The SELECT is closed only after the last row, and cleanup follows.
			pr_default.close(0);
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Each P00164 array has exactly one element. The arrays are handed to the provider in the
		/// same order that getResults writes buf[0] to buf[6].
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00164_A835WFRstValDsc = new string[] {""} ;
			P00164_n835WFRstValDsc = new bool[] {false} ;
			P00164_A183WFRstValue = new string[] {""} ;
			P00164_A182WFRstCod = new string[] {""} ;
			P00164_A40016GXC1 = new string[] {""} ;
			P00164_A40017GXC2 = new string[] {""} ;
			P00164_A40018GXC3 = new string[] {""} ;
			A835WFRstValDsc = "";
			A183WFRstValue = "";
			A182WFRstCod = "";
			A40016GXC1 = "";
			A40017GXC2 = "";
			A40018GXC3 = "";
			AV2WFRstCod = "";
			AV3WFRstValue = "";
			AV4WFRstValDsc = "";
			Gx_emsg = "";
			// The first buffer set belongs to the SELECT (cursor 0). The second is empty because
			// the INSERT (cursor 1) returns nothing.
			pr_default = new DataStoreProvider(context, new wfrestr1conversion__default(),
				new Object[][] {
					new Object[] {
					P00164_A835WFRstValDsc, P00164_n835WFRstValDsc, P00164_A183WFRstValue, P00164_A182WFRstCod, P00164_A40016GXC1, P00164_A40017GXC2, P00164_A40018GXC3
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int GIGXA0148 ;
		private String scmdbuf ;
		private String A835WFRstValDsc ;
		private String A183WFRstValue ;
		private String A182WFRstCod ;
		private String Gx_emsg ;
		private bool n835WFRstValDsc ;
		private bool nV4WFRstValDsc ;
		private String A40016GXC1 ;
		private String A40017GXC2 ;
		private String A40018GXC3 ;
		private String AV2WFRstCod ;
		private String AV3WFRstValue ;
		private String AV4WFRstValDsc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P00164_A835WFRstValDsc ;
		private bool[] P00164_n835WFRstValDsc ;
		private String[] P00164_A183WFRstValue ;
		private String[] P00164_A182WFRstCod ;
		private String[] P00164_A40016GXC1 ;
		private String[] P00164_A40017GXC2 ;
		private String[] P00164_A40018GXC3 ;
    }

    /// <summary>
    /// Defines the read cursor and the insert cursor for wfrestr1conversion, and copies the read
    /// results into its buffers.
    /// </summary>
    public class wfrestr1conversion__default : DataStoreHelperBase, IDataStoreHelper
    {
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00164;
				prmP00164 = new Object[] {
				};
				Object[] prmP00165;
				// Code and value are declared as VarChar of length 50 and the description as
				// length 254. Only the description accepts NULL.
				prmP00165 = new Object[] {
				new ParDef("?AV2WFRstCod",GXType.VarChar,50,0) ,
				new ParDef("?AV3WFRstValue",GXType.VarChar,50,0) ,
				new ParDef("?AV4WFRstValDsc",GXType.VarChar,254,0){Nullable=true}
				};
				// Returns each column both raw and trimmed. COALESCE turns a NULL description into
				// '' before RTRIM, so GXC3 is never NULL, and the raw WFRSTVALDSC column is kept
				// for the null test.
				def= new CursorDef[] {
				new CursorDef("WFRESTR1CO2", "SELECT \"WFRSTVALDSC\", \"WFRSTVALUE\", \"WFRSTCOD\", RTRIM(\"WFRSTCOD\") AS GXC1, RTRIM(\"WFRSTVALUE\") AS GXC2, RTRIM(COALESCE( \"WFRSTVALDSC\", '')) AS GXC3 FROM " + GXflowDBSchemaPrefix + "\"WFRESTR1\" ORDER BY \"WFRSTCOD\", \"WFRSTVALUE\" ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00164,100, GxCacheFrequency.TIME_TO_TIME,true,false )
				,new CursorDef("WFRESTR1CO3", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0148\"(\"WFRSTCOD\", \"WFRSTVALUE\", \"WFRSTVALDSC\") VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00165)
				};
			}
		}

		/// <summary>
		/// Only cursor 0 has a case, because cursor 1 is an insert. Result column n goes to
		/// buf[n-1], except that buf[1] receives wasNull of column 1 and the rest shift by one.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Raw columns are read at fixed lengths 254, 40 and 40. The three trimmed aliases
				// are read as variable-length text.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 254);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getString(2, 40);
					((String[]) buf[3])[0] = rslt.getString(3, 40);
					((String[]) buf[4])[0] = rslt.getVarchar(4);
					((String[]) buf[5])[0] = rslt.getVarchar(5);
					((String[]) buf[6])[0] = rslt.getVarchar(6);
					break;
			}
		}

		public wfrestr1conversion__default() : base()
		{
		}
    }

    /// <summary>
    /// Copies every WFPASSWORDS row into GXA0129 in one statement, using the same execute, submit
    /// and cleanup flow as the other procedures.
    /// </summary>
    public class wfpasswordsconversion : GeneXus.Procedure.GXProcedure
    {
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Owns its context. cleanup closes the connections because IsMain is true.
		/// </summary>
		public wfpasswordsconversion()
		{
			context = new GeneXus.Application.GxContext();		
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);		
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}

		public wfpasswordsconversion( GeneXus.Application.IGxContext context)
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
		/// The copy runs asynchronously on a separately initialized instance.
		/// </summary>
		public void executeSubmit( )
		{
			wfpasswordsconversion objwfpasswordsconversion;
			objwfpasswordsconversion = new wfpasswordsconversion();
			objwfpasswordsconversion.context.SetSubmitInitialConfig(context);
			objwfpasswordsconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objwfpasswordsconversion);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((wfpasswordsconversion)stateInfo).executePrivate();
			}
			catch(System.Exception ex)
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", ex);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor WFPASSWORD2 */
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFPasswords" ) ;
			// A status of 1 becomes error 1 with the GXM_noupdate message. Any other status clears
			// the error.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(GeneXus.Resources.GXResourceManager.GetMessage("GXM_noupdate"));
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the provider with one empty buffer set for the single insert cursor.
		/// </summary>
		public override void initialize( )
		{
			Gx_emsg = "";
			pr_default = new DataStoreProvider(context, new wfpasswordsconversion__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private String Gx_emsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
    }

    /// <summary>
    /// Holds the WFPASSWORDS copy statement for wfpasswordsconversion.
    /// </summary>
    public class wfpasswordsconversion__default : DataStoreHelperBase, IDataStoreHelper
    {
		private string GXflowDataStore
		{
			get 
			{
				if (_GXflowDataStore == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}
		private string GXflowDBSchema
		{
			get 
			{
				if (_GXflowDBSchema == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}
		private string GXFlowDeclareRI
		{
			get 
			{
				if (_GXFlowDeclareRI == null)
				{
					if(!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private string GXflowDBSchemaPrefix
		{
			get 
			{ 
				if(GXflowDBSchema!=string.Empty)
					return GXflowDBSchema+".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		private static CursorDef[] def;
		/// <summary>
		/// Builds the shared definition array the first time it is needed, and skips the work on
		/// later calls.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00166;
				prmP00166 = new Object[] {
				};
				// Only WFUSRCOD is right-trimmed. WFUSROLDENCPWD and WFUSRPWDDATE are copied
				// exactly as stored.
				def= new CursorDef[] {
				new CursorDef("WFPASSWORD2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0129\"(\"WFUSRCOD\", \"WFUSROLDENCPWD\", \"WFUSRPWDDATE\") SELECT RTRIM(\"WFUSRCOD\") AS GXC1, \"WFUSROLDENCPWD\", \"WFUSRPWDDATE\"  FROM " + GXflowDBSchemaPrefix + "\"WFPASSWORDS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00166)
				};
			}
		}

		/// <summary>
		/// Has no body, because the insert produces no result columns.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}

		public wfpasswordsconversion__default() : base()
		{
		}
    }
}
