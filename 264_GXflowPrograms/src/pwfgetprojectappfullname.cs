/*
 * Looks up a workflow project's application namespace in the WFProject table and joins it with a
 * lowercased application name, giving "namespace.app", or only the lowercased name when the
 * project has no namespace. Callers enter through execute, executeUdp or executeSubmit. Each one
 * stores the inputs in fields, runs initialize to reset state and build the data-store provider,
 * then runs executePrivate, which opens cursor 0, reads at most one row, builds the result and
 * calls cleanup. The helper class pwfgetprojectappfullname__default supplies the single
 * parameterized SELECT and copies each fetched row into the string arrays that initialize
 * registered as the cursor's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	public class pwfgetprojectappfullname : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads the data stores, so IsMain
		/// is true and cleanup closes this context's connections.
		/// </summary>
		public pwfgetprojectappfullname( )
		{
			this.context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pwfgetprojectappfullname( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Order matters here: the inputs are set before initialize, and initialize must run before
		/// executePrivate because it creates pr_default.
		/// </summary>
		public void execute( string aP0_WFPrjName ,
                             string aP1_app ,
                             out string aP2_fullAppName )
		{
			this.AV17WFPrjName = aP0_WFPrjName;
			this.AV8app = aP1_app;
			this.AV9fullAppName = "" ;
			initialize();
			executePrivate();
			aP2_fullAppName=this.AV9fullAppName;
		}

		/// <summary>
		/// Function-style entry point: the out value lands in the aP2_fullAppName field, and the
		/// same result is returned.
		/// </summary>
		public string executeUdp( string aP0_WFPrjName ,
                                  string aP1_app )
		{
			execute(aP0_WFPrjName, aP1_app, out aP2_fullAppName);
			return AV9fullAppName ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool worker, using a fresh instance whose context takes its
		/// initial configuration from this one; the inputs are copied onto that instance before it
		/// is queued.
		/// </summary>
		public void executeSubmit( string aP0_WFPrjName ,
                                   string aP1_app ,
                                   out string aP2_fullAppName )
		{
			pwfgetprojectappfullname objpwfgetprojectappfullname;
			objpwfgetprojectappfullname = new pwfgetprojectappfullname();
			objpwfgetprojectappfullname.AV17WFPrjName = aP0_WFPrjName;
			objpwfgetprojectappfullname.AV8app = aP1_app;
			objpwfgetprojectappfullname.AV9fullAppName = "" ;
			objpwfgetprojectappfullname.context.SetSubmitInitialConfig(context);
			objpwfgetprojectappfullname.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpwfgetprojectappfullname);
			aP2_fullAppName=this.AV9fullAppName;
		}

		/// <summary>
		/// Worker body for executeSubmit: any exception is written to the event log under a fixed
		/// source name and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfgetprojectappfullname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("SaltoStable", e);
				throw;
			}
		}

		private void executePrivate()
		{
			// Cursor 0 filters WFProject by the project name, and the helper's getResults writes
			// the row values into the P00D02_ arrays.
			pr_default.execute(0, new Object[] {AV17WFPrjName});
			// Because of the break, the loop body runs at most once, so only the first matching
			// row is used. When no project matches, status 101 ends the loop at once and
			// AV12namespace stays empty, as initialize set it.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A248WFPrjName = P00D02_A248WFPrjName[0] ;
				A321WFPrjAppNmspc = P00D02_A321WFPrjAppNmspc[0] ;
				AV12namespace = StringUtil.Trim( A321WFPrjAppNmspc);
				break;
			}
			pr_default.close(0);
			// Worked example: namespace " corp.flow " and app "Orders" give "corp.flow.orders",
			// while an empty or blank namespace gives just "orders". The app part is always
			// trimmed and lowercased, but the namespace keeps its case.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12namespace)) )
			{
				AV19namespaceSeparator = ".";
				AV9fullAppName = StringUtil.Trim( AV12namespace) + StringUtil.Trim( AV19namespaceSeparator) + StringUtil.Trim( StringUtil.Lower( AV8app));
			}
			else
			{
				AV9fullAppName = StringUtil.Trim( StringUtil.Lower( AV8app));
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate; connections are closed only for a standalone
		/// instance.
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
		/// Resets each working field and binds the two result arrays as cursor 0's buffers, in the
		/// order getResults fills them: name, then namespace.
		/// </summary>
		public override void initialize( )
		{
			AV9fullAppName = "";
			scmdbuf = "";
			P00D02_A248WFPrjName = new string[] {""} ;
			P00D02_A321WFPrjAppNmspc = new string[] {""} ;
			A248WFPrjName = "";
			A321WFPrjAppNmspc = "";
			AV12namespace = "";
			AV19namespaceSeparator = "";
			this.pr_default = new DataStoreProvider(this.context, new pwfgetprojectappfullname__default(),
				new Object[][] {
					new Object[] {
					P00D02_A248WFPrjName, P00D02_A321WFPrjAppNmspc
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		/// <summary>
		/// Configuration lookups are cached in static fields, so each key is read once per process
		/// for this class; a missing GXflowDataStore falls back to "Default".
		/// </summary>
		private string GXflowDataStore {
			get { 
				if (_GXflowDataStore == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						 _GXflowDataStore = "Default";
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get { 
				if (_GXflowDBSchema == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						 _GXflowDBSchema = "";
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get { 
				if (_GXFlowDeclareRI == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						 _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Example: schema "wf" yields "wf.", and an empty schema yields an empty prefix.
		/// </summary>
		private string GXflowDBSchemaPrefix {
			get { 
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		private string AV8app ;
		private string AV9fullAppName ;
		private string scmdbuf ;
		private string A321WFPrjAppNmspc ;
		private string AV12namespace ;
		private string AV19namespaceSeparator ;
		private string AV17WFPrjName ;
		private string A248WFPrjName ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00D02_A248WFPrjName ;
		private string[] P00D02_A321WFPrjAppNmspc ;
		private string aP2_fullAppName ;
	}

	/// <summary>
	/// Data-store helper that holds the SQL and the column mapping for the project lookup.
	/// </summary>
	public class pwfgetprojectappfullname__default : DataStoreHelperBase, IDataStoreHelper
	{
		public pwfgetprojectappfullname__default(){
		}

		/// <summary>
		/// Points the cursor at the configured GXflow data store, the same store the procedure
		/// opens as dsDefault.
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		private static string _GXflowDataStore = null;
		private string GXflowDataStore {
			get { 
				if (_GXflowDataStore == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						 _GXflowDataStore = "Default";
				return _GXflowDataStore ;
			}
		}

		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema {
			get { 
				if (_GXflowDBSchema == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						 _GXflowDBSchema = "";
				return _GXflowDBSchema ;
			}
		}

		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI {
			get { 
				if (_GXFlowDeclareRI == null ) 
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						 _GXFlowDeclareRI = "";
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix {
			get { 
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
					new ForEachCursor(def[0])
				};
		}

		private static CursorDef[] def;
		/// <summary>
		/// The definitions are built once and kept in a static array shared by all instances; the
		/// single parameter is a VarChar of length 100 bound to the project name.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmP00D02;
				 prmP00D02 = new Object[] {
				new ParDef("AV17WFPrjName",GXType.VarChar,100,0)
				};
				def= new CursorDef[] {
					 new CursorDef("P00D02", "SELECT WFPrjName, WFPrjAppNmspc FROM WFProject WHERE WFPrjName = ? ORDER BY WFPrjName  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D02, 1,GxCacheFrequency.HARDLY_EVER ,false,true )
				};
			}
		}

		/// <summary>
		/// Column 1 (project name) goes to buf[0], and column 2 (namespace, read with length 254)
		/// goes to buf[1]; these are the arrays registered in initialize, and the namespace is
		/// trimmed before use.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
							((string[]) buf[0])[0] = rslt.getVarchar(1);
							((string[]) buf[1])[0] = rslt.getString(2, 254);
							return;
			}
		}

		void IDataStoreHelper.setParameters(int cursor,
                                            IFieldSetter stmt,
                                            Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}
}
