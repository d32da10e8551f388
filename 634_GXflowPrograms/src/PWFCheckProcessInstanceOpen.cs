/*
 * Reports whether a workflow process instance row with a given id has its status column equal to
 * 1, through the out flag of execute. execute copies the id into a field, clears the flag, builds
 * the data-store provider in initialize and then runs executePrivate. The query comes from the
 * __default helper class, which holds one parameterized SELECT, binds the id and copies the two
 * returned columns into one-element arrays registered in initialize. The table name gets an
 * optional schema prefix read from configuration, and the data store name also comes from
 * configuration, defaulting to "Default".
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web;
using System.Web.Security;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
namespace GXflow.Programs {
	public partial class pwfcheckprocessinstanceopen : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates and owns its own context, loads the configured data stores and
		/// sets IsMain so cleanup closes the connections this object opened.
		/// </summary>
		public pwfcheckprocessinstanceopen( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default" );
		}

		/// <summary>
		/// Nested entry: shares the caller's context, so IsMain stays false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pwfcheckprocessinstanceopen( IGxContext context )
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
		/// initialize must run before executePrivate because it creates pr_default and the result
		/// buffers; the flag is reset to false first, so a run that never sets it reports false.
		/// </summary>
		public void execute( long aP0_WFInsPrcId ,
							 out bool aP1_open )
		{
			this.AV8WFInsPrcId = aP0_WFInsPrcId;
			this.AV9open = false ;
			initialize();
			executePrivate();
			aP1_open=this.AV9open;
		}

		/// <summary>
		/// Function-style wrapper: the out argument lands in the aP1_open field and the value
		/// returned is read back from AV9open.
		/// </summary>
		public bool executeUdp( long aP0_WFInsPrcId )
		{
			execute(aP0_WFInsPrcId, out aP1_open);
			return AV9open ;
		}

		/// <summary>
		/// Runs the check on a fresh instance with its own context on a thread-pool thread; the
		/// caller's context only seeds that new context through SetSubmitInitialConfig.
		/// </summary>
		public void executeSubmit( long aP0_WFInsPrcId ,
								   out bool aP1_open )
		{
			pwfcheckprocessinstanceopen objpwfcheckprocessinstanceopen;
			objpwfcheckprocessinstanceopen = new pwfcheckprocessinstanceopen();
			objpwfcheckprocessinstanceopen.AV8WFInsPrcId = aP0_WFInsPrcId;
			objpwfcheckprocessinstanceopen.AV9open = false ;
			objpwfcheckprocessinstanceopen.context.SetSubmitInitialConfig(context);
			objpwfcheckprocessinstanceopen.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfcheckprocessinstanceopen);
			// The out value is read from this instance's AV9open, not from the queued object, and
			// is assigned without waiting for the queued run.
			aP1_open=this.AV9open;
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log and then thrown again on
		/// the worker thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pwfcheckprocessinstanceopen)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 15 U12 - Trunk", e);
				throw e ;
			}
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this object created the context itself.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			P00R52_A261WFInsPrcOSta = new short[1] ;
			P00R52_A242WFInsPrcId = new long[1] ;
			AV13Pgmname = "";
			// Each one-element array is an output slot, passed in the order getResults indexes
			// buf, so the status slot must stay at index 0 and the id slot at index 1.
			pr_default = new DataStoreProvider(context, new pwfcheckprocessinstanceopen__default(),
				new Object[][] {
					new Object[] {
					P00R52_A261WFInsPrcOSta, P00R52_A242WFInsPrcId
					}
				}
			);
			AV13Pgmname = "PWFCheckProcessInstanceOpen";
			/* GeneXus formulas. */
			AV13Pgmname = "PWFCheckProcessInstanceOpen";
			// Clears the context error code before the run.
			context.Gx_err = 0 ;
		}

		private short A261WFInsPrcOSta ;
		private long AV8WFInsPrcId ;
		private long A242WFInsPrcId ;
		private string scmdbuf ;
		private string AV13Pgmname ;
		private bool AV9open ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P00R52_A261WFInsPrcOSta ;
		private long[] P00R52_A242WFInsPrcId ;
		private bool aP1_open ;
		/// <summary>
		/// The first read looks up the GXflowDataStore setting and caches it in a static field,
		/// falling back to "Default" when the key is absent; later reads, from any instance, reuse
		/// the cached value.
		/// </summary>
		private string GXflowDataStore
		{ 
			get
			{
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;			
			} 
		}
		private string GXflowDBSchema
		{ 
			get
			{
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;		
			} 
		}
		private string GXFlowDeclareRI
		{ 
			get
			{
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					}
				return _GXFlowDeclareRI;			
			} 
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// For a schema setting "wf" this yields "wf.", so the query reads from
				// wf.[WFInstPrc]; with no setting the table name stays unqualified.
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;	
				}
		}
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

	/// <summary>
	/// Cursor helper for the procedure above: names the data store and supplies the SQL text,
	/// parameter binding and column mapping for cursor 0.
	/// </summary>
	public class pwfcheckprocessinstanceopen__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		/// <summary>
		/// Built once, on the first getCursors call, and shared by all instances; the schema prefix
		/// is baked into the SQL text at that moment.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{ 
			get
			{
				if (_GXflowDataStore == null) {
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;			
			} 
		}
		private string GXflowDBSchema
		{ 
			get
			{
				if (_GXflowDBSchema == null) {
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;		
			} 
		}
		private string GXFlowDeclareRI
		{ 
			get
			{
				if (_GXFlowDeclareRI == null) {
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
					}
				return _GXFlowDeclareRI;			
			} 
		}
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;	
				}
		}
		public override string getDataStoreName()
		{ 
			return GXflowDataStore;
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
				 new ForEachCursor(def[0])
			};
		}

		

		private void cursorDefinitions()
		{ 
			if ( def == null )
			{
				Object[] prmP00R52;
				 prmP00R52 = new Object[] {
				new ParDef("@AV8WFInsPrcId",GXType.Decimal,10,0)
				};
				// Returns only rows whose id matches and whose status column is 1, read with
				// NOLOCK. The id parameter is declared Decimal(10,0) but bound from a long in
				// setParameters.
				def = new CursorDef[] {
					new CursorDef("P00R52", "SELECT [WFInsPrcOSta], [WFInsPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV8WFInsPrcId) AND ([WFInsPrcOSta] = 1) ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00R52, 1,0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Column 1 (status) goes to the short slot and column 2 (id) to the long slot
			// registered in initialize; any other cursor index is ignored.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// The id is bound as parameter 1, matching @AV8WFInsPrcId; parms[0] must
						// hold a boxed long or the cast throws.
						stmt.SetParameter(1, (long)parms[0]);
						return;
			}
		}

	}

}
