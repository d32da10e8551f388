/*
 * Answers whether a work item has any successor, meaning whether some row in the WFWrkItems table
 * holds the given item id in its WFItemPrvItem column. A caller passes the id to execute or
 * executeUdp. Those methods reset the result to false and call initialize to build the data
 * provider and its row buffers. They then run executePrivate, which opens cursor 0, sets the
 * result true for each row it reads, and closes the cursor. The helper class supplies the SQL
 * text, binds the id as its only parameter, and copies each fetched row into the buffers that
 * initialize registered.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	/// <summary>
	/// Used as a procedure object: set the inputs, call initialize, then executePrivate; the fields
	/// hold one call's input, cursor buffers and result.
	/// </summary>
	public class pwfinthassucworkitems : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it builds and loads its own context and data stores, and sets
		/// IsMain so that cleanup closes the connections this instance opened.
		/// </summary>
		public pwfinthassucworkitems( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context and connections, and IsMain stays
		/// false so cleanup leaves those connections open for the caller.
		/// </summary>
		public pwfinthassucworkitems( IGxContext context )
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
		/// Synchronous entry point; the out parameter is true when at least one row references the
		/// id, and false otherwise, including for an id that no row references.
		/// </summary>
		public void execute( long aP0_WFItemId ,
							out bool aP1_hasSuccessives )
		{
			this.AV17WFItemId = aP0_WFItemId;
			this.AV14hasSuccessives = false ;
			initialize();
			executePrivate();
			aP1_hasSuccessives=this.AV14hasSuccessives;
		}

		/// <summary>
		/// Same flow as execute, but it returns the flag; the aP1_hasSuccessives field only mirrors
		/// the result.
		/// </summary>
		public bool executeUdp( long aP0_WFItemId )
		{
			this.AV17WFItemId = aP0_WFItemId;
			this.AV14hasSuccessives = false ;
			initialize();
			executePrivate();
			aP1_hasSuccessives=this.AV14hasSuccessives;
			return AV14hasSuccessives ;
		}

		/// <summary>
		/// Queues the query on a thread pool thread, using a fresh standalone instance that takes
		/// the caller's submit settings. The out value is copied from this calling instance, not
		/// from the queued one.
		/// </summary>
		public void executeSubmit( long aP0_WFItemId ,
										  out bool aP1_hasSuccessives )
		{
			pwfinthassucworkitems objpwfinthassucworkitems;
			objpwfinthassucworkitems = new pwfinthassucworkitems();
			objpwfinthassucworkitems.AV17WFItemId = aP0_WFItemId;
			objpwfinthassucworkitems.AV14hasSuccessives = false ;
			objpwfinthassucworkitems.context.SetSubmitInitialConfig(context);
			objpwfinthassucworkitems.initialize();
			// The new instance travels as the callback state; executePrivateCatch casts it back
			// and runs it on the worker thread.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpwfinthassucworkitems));
			aP1_hasSuccessives=this.AV14hasSuccessives;
		}

		/// <summary>
		/// Background wrapper: it writes any exception to the event log and then rethrows it on the
		/// worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfinthassucworkitems)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw(e);
			}
		}

		void executePrivate( )
		{
			// Reset again here, so a value left from an earlier run on the same instance cannot
			// carry into this one.
			AV14hasSuccessives = false ;
			/* Using cursor P00DF2 */
			pr_default.execute(0, new Object[] {AV17WFItemId});
			// Status 101 ends the loop once the cursor has no more rows; an id with no successors
			// exits at once and the flag stays false.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A343WFItemPrvItem = P00DF2_A343WFItemPrvItem[0] ;
				n343WFItemPrvItem = P00DF2_n343WFItemPrvItem[0] ;
				A81WFItemId = P00DF2_A81WFItemId[0] ;
				// Any single matching row is enough; later rows set the flag to the same value
				// again.
				AV14hasSuccessives = true ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Closes connections only for a standalone instance, then exits the procedure.
			cleanup();
		}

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
		/// Must run before executePrivate. It creates the one-element buffer arrays and registers
		/// them, in this order, as cursor 0's output slots, which getResults then fills by index.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00DF2_A343WFItemPrvItem = new long[1] ;
			P00DF2_n343WFItemPrvItem = new bool[] {false} ;
			P00DF2_A81WFItemId = new long[1] ;
			pr_default = new DataStoreProvider(context, new pwfinthassucworkitems__default(),
				new Object[][] {
					new Object[] {
					P00DF2_A343WFItemPrvItem, P00DF2_n343WFItemPrvItem, P00DF2_A81WFItemId
					}
				}
			);
			context.Gx_err = 0;
		}

		private bool AV14hasSuccessives ;
		private bool n343WFItemPrvItem ;
		private long AV17WFItemId ;
		private long A343WFItemPrvItem ;
		private long A81WFItemId ;
		private string scmdbuf ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00DF2_A343WFItemPrvItem ;
		private bool[] P00DF2_n343WFItemPrvItem ;
		private long[] P00DF2_A81WFItemId ;
		private bool aP1_hasSuccessives ;
		/// <summary>
		/// Settings are cached in static fields, so the first lookup in the process fixes them. A
		/// missing key falls back to Default for the data store and to an empty string for the
		/// schema and RI settings.
		/// </summary>
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				return _GXflowDataStore;
			}
		}


		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				return _GXFlowDeclareRI;
			}
		}
		/// <summary>
		/// Qualifies table names with the configured schema: schema wf yields "wf.", so the query
		/// reads wf.[WFWrkItems], while no schema leaves the table unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (!String.IsNullOrEmpty(GXflowDBSchema)) return GXflowDBSchema +  "."; else return String.Empty;
			}
		}
	}

	/// <summary>
	/// Data helper for the procedure: it names the data store and describes cursor 0, its parameter
	/// binding and how each row maps onto the procedure's buffers.
	/// </summary>
	public class pwfinthassucworkitems__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
				return _GXflowDataStore;
			}
		}


		private static string _GXflowDBSchema=null;
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI=null;
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null) {if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
				return _GXFlowDeclareRI;
			}
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (!String.IsNullOrEmpty(GXflowDBSchema)) return GXflowDBSchema +  "."; else return String.Empty;
			}
		}

		/// <summary>
		/// Returns the configured data store name, the same one the procedure loads as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore ;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Built once per process and shared by all instances, so the schema prefix in the SQL is
		/// fixed by the first call that reaches cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00DF2;
				 // The only parameter is declared as decimal with precision 10 and scale 0, and it
				 // fills the @AV17WFItemId placeholder.
				 prmP00DF2 = new Object[] {
				new Object[] {"@AV17WFItemId",SqlDbType.Decimal,10,0}
				};
				// WITH (NOLOCK) reads without taking shared locks, so rows from uncommitted
				// transactions can count as successors.
				def= new CursorDef[] {
					new CursorDef("P00DF2", "SELECT [WFItemPrvItem], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (NOLOCK) WHERE [WFItemPrvItem] = @AV17WFItemId ORDER BY [WFItemPrvItem] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00DF2,100,0,false,false)
				};
			}
		}

		/// <summary>
		/// Copies the current row into the buffers registered by initialize: slot 0 gets column 1
		/// (WFItemPrvItem), slot 1 gets its null flag, and slot 2 gets column 2 (WFItemId).
		/// </summary>
		public void getResults( int cursor ,
			IFieldGetter rslt ,
			Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((long[]) buf[2])[0] = rslt.getLong(2);
					return;
			}
		}

		/// <summary>
		/// Binds the work item id, passed in as a long, to the first statement parameter.
		/// </summary>
		public void setParameters( int cursor ,
			IFieldSetter stmt ,
			Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

}
