/*
 * Returns the codes of the roles assigned to one task of one process, as a collection of ints.
 * execute stores the process id and task code, starts an empty collection, runs the query and
 * returns the collection through the out argument; executeUdp returns that same collection.
 * executePrivate reads every row of cursor 0, a WFTask1 query filtered on both keys, and adds each
 * row's WFRolCod. When no row matches, the collection is empty rather than null.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Application;
using System.Threading;
namespace GXflow.Programs
{
	public class pwfinternallisttaskroles : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: creates its own context, so IsMain is true and cleanup closes
		/// its connections.
		/// </summary>
		public pwfinternallisttaskroles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true ;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: shares the caller's context and leaves its connections open at
		/// cleanup.
		/// </summary>
		public pwfinternallisttaskroles( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		/// <summary>
		/// Reads the GXflowDataStore setting once into a static cache, defaulting to "Default" when
		/// it is absent.
		/// </summary>
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Schema plus a dot, e.g. "wf" gives "wf."; an empty schema gives an empty prefix.
		/// </summary>
		private String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

		public void execute( int aP0_WFPrcId ,
                         short aP1_WFTaskCod ,
                         out GxSimpleCollection<int> aP2_roles )
		{
			this.AV15WFPrcId = aP0_WFPrcId;
			this.AV16WFTaskCod = aP1_WFTaskCod;
			// Starts a fresh collection on every call, so results from an earlier call on the same
			// object are not carried over.
			this.AV14roles = new GxSimpleCollection<int>() ;
			initialize();
			executePrivate();
			aP2_roles=this.AV14roles;
		}

		/// <summary>
		/// Function form of execute: returns AV14roles, the same collection written to the
		/// aP2_roles field.
		/// </summary>
		public GxSimpleCollection<int> executeUdp( int aP0_WFPrcId ,
                                           short aP1_WFTaskCod )
		{
			execute(aP0_WFPrcId, aP1_WFTaskCod, out aP2_roles);
			return AV14roles ;
		}

		/// <summary>
		/// Queues the query on a new standalone instance. aP2_roles is this instance's AV14roles,
		/// not the collection the queued object fills.
		/// </summary>
		public void executeSubmit( int aP0_WFPrcId ,
                            short aP1_WFTaskCod ,
                            out GxSimpleCollection<int> aP2_roles )
		{
			pwfinternallisttaskroles objpwfinternallisttaskroles;
			objpwfinternallisttaskroles = new pwfinternallisttaskroles();
			objpwfinternallisttaskroles.AV15WFPrcId = aP0_WFPrcId;
			objpwfinternallisttaskroles.AV16WFTaskCod = aP1_WFTaskCod;
			objpwfinternallisttaskroles.AV14roles = new GxSimpleCollection<int>() ;
			objpwfinternallisttaskroles.context.SetSubmitInitialConfig(context);
			objpwfinternallisttaskroles.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpwfinternallisttaskroles);
			aP2_roles=this.AV14roles;
		}

		/// <summary>
		/// Thread-pool entry point: logs any exception under "SaltoStable" and rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfinternallisttaskroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00E52 */
			pr_default.execute(0, new Object[] {AV15WFPrcId, AV16WFTaskCod});
			// Reads every matching row until status 101 and adds each row's role code to the
			// collection.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Task code and process id are copied from the row, but only the role code is
				// used.
				A241WFTaskCod = P00E52_A241WFTaskCod[0];
				A243WFPrcId = P00E52_A243WFPrcId[0];
				A86WFRolCod = P00E52_A86WFRolCod[0];
				AV14roles.Add(A86WFRolCod, 0);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, then ends through
		/// exitApplication.
		/// </summary>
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

		/// <summary>
		/// Builds pr_default with three one-element buffers, listed in the column order used by
		/// getResults.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "" ;
			P00E52_A241WFTaskCod = new short[1] ;
			P00E52_A243WFPrcId = new int[1] ;
			P00E52_A86WFRolCod = new int[1] ;
			pr_default = new DataStoreProvider(context, new pwfinternallisttaskroles__default(),
                                              new Object[][] {
															new Object[] {P00E52_A241WFTaskCod, P00E52_A243WFPrcId, P00E52_A86WFRolCod}
													  }
			);
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Static caches for the configuration properties, shared across instances.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV16WFTaskCod ;
		private short A241WFTaskCod ;
		private int AV15WFPrcId ;
		private int A243WFPrcId ;
		private int A86WFRolCod ;
		private string scmdbuf ;
		/// <summary>
		/// Result collection, created in execute or executeSubmit before executePrivate adds to it.
		/// </summary>
		private GxSimpleCollection<int> AV14roles;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default ;
		private short[] P00E52_A241WFTaskCod ;
		private int[] P00E52_A243WFPrcId ;
		private int[] P00E52_A86WFRolCod ;
		private GxSimpleCollection<int> aP2_roles ;
	}

	/// <summary>
	/// Data-store helper that defines the task-role query and maps its two parameters and three
	/// result columns.
	/// </summary>
	public class pwfinternallisttaskroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public override String getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Definitions are built on first use and kept in a static field shared by all helper
		/// instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Filters WFTask1 on both process id (Int32, 6 digits) and task code (Int16, 4
				 // digits), ordered by those keys.
				 def = new CursorDef[] {
					 new CursorDef("P00E52", "SELECT WFTaskCod, WFPrcId, WFRolCod FROM WFTask1 WHERE WFPrcId = ? and WFTaskCod = ? ORDER BY WFPrcId, WFTaskCod  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV15WFPrcId", GXType.Int32, 6, 0} ,new Object[]{"AV16WFTaskCod", GXType.Int16, 4, 0}
					} ,100, GxCacheFrequency.HARDLY_EVER, false, false )
				};
			}
		}

		/// <summary>
		/// Copies column 1 as a short, then columns 2 and 3 as ints, into buf[0] through buf[2],
		/// matching the buffer order in initialize.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						return;
			}
		}

		/// <summary>
		/// The unboxing casts require parms[0] to be a boxed int and parms[1] a boxed short; a
		/// different boxed type throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
			}
		}

		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if ( _GXflowDBSchema == null )
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if ( _GXFlowDeclareRI == null )
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}
		private String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != String.Empty )
					return GXflowDBSchema + ".";
				return String.Empty;
			}
		}

	}

}
