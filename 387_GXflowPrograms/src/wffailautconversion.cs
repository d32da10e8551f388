/*
 * Copies every row of WFFAILAUT into GXA0105 with a single INSERT ... SELECT, right-trimming the
 * user column. The procedure class owns the run: initialize wraps the helper class in a provider,
 * and executePrivate executes and closes its one cursor. It then marks WFFailAut as changed in the
 * smart cache, sets the error code from the cursor status, and calls cleanup. The helper class
 * supplies the SQL and the data store name.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GXflow.Programs {
	public class wffailautconversion : GXProcedure
	{
		/// <summary>
		/// Used when another program owns the context; IsMain is false, so cleanup does not close
		/// that program's connections.
		/// </summary>
		public wffailautconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// The first read pulls "GXflowDataStore" from configuration into a static cache, falling
		/// back to "Default"; later reads reuse it.
		/// </summary>
		private string GXflowDataStore {
		get {
		if(GXflowDataStore_Z == null) {
			if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_Z)) GXflowDataStore_Z = "Default";}
		return GXflowDataStore_Z; } }
		static string GXflowDataStore_Z = null;
		private string GXflowDBSchema {
		get {
		if(GXflowDBSchema_Z == null) {
			if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_Z)) GXflowDBSchema_Z = "";}
		return GXflowDBSchema_Z; } }
		static string GXflowDBSchema_Z = null;
		private string GXFlowDeclareRI {
		get {
		if(GXFlowDeclareRI_Z == null) {
			if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_Z)) GXFlowDeclareRI_Z = "";}
		return GXFlowDeclareRI_Z; } }
		static string GXFlowDeclareRI_Z = null;
		/// <summary>
		/// Yields the schema followed by a dot, or nothing when no schema is configured.
		/// </summary>
		private string GXflowDBSchemaPrefix {
		get {
		if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Creates and owns its context; with IsMain true, cleanup also closes connections.
		/// </summary>
		public wffailautconversion()
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GeneXusXEv2");
		}
		public void execute()
		{
			initialize();
			executePrivate();
		}
		/// <summary>
		/// The copy runs asynchronously on a new instance, which is initialized here because the
		/// pool thread calls executePrivate directly.
		/// </summary>
		public void executeSubmit()
		{
			wffailautconversion objwffailautconversion;
			objwffailautconversion = new wffailautconversion();
			objwffailautconversion.context.SetSubmitInitialConfig(context);
			objwffailautconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objwffailautconversion);
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wffailautconversion)stateInfo).executePrivate( );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}
		private void executePrivate()
		{
			// Runs the INSERT, then closes the cursor before its status is checked.
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFFailAut") ;
			// Status 1 sets Gx_err to 1 and loads the "GXM_noupdate" text; every other status
			// resets both to success.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (string)(GXResourceManager.GetMessage("GXM_noupdate"));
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
				context.CloseConnections() ;
			}
			ExitApp();
		}
		protected void CloseOpenCursors()
		{
		}
		public override void initialize( )
		{
			Gx_emsg = "";
			// The provider receives one empty parameter array because cursor 0 takes no input.
			pr_default = new DataStoreProvider(context, new wffailautconversion__default(),
			new Object[][] {
				new Object[] {
				}
			}
			);
			// Clears any earlier error code before the run.
			context.Gx_err = 0;
		}
		private string Gx_emsg;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
	}
	public class wffailautconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and built once, so every instance reuses the same SQL text and its schema prefix.
		/// </summary>
		private static CursorDef[] def;
		private string GXflowDataStore {
		get {
		if(GXflowDataStore_Z == null) {
			if (!Config.GetValueOf("GXflowDataStore", out GXflowDataStore_Z)) GXflowDataStore_Z = "Default";}
		return GXflowDataStore_Z; } }
		static string GXflowDataStore_Z = null;
		private string GXflowDBSchema {
		get {
		if(GXflowDBSchema_Z == null) {
			if (!Config.GetValueOf("GXflowDBSchema", out GXflowDBSchema_Z)) GXflowDBSchema_Z = "";}
		return GXflowDBSchema_Z; } }
		static string GXflowDBSchema_Z = null;
		private string GXFlowDeclareRI {
		get {
		if(GXFlowDeclareRI_Z == null) {
			if (!Config.GetValueOf("GXflowDeclareRI", out GXFlowDeclareRI_Z)) GXFlowDeclareRI_Z = "";}
		return GXFlowDeclareRI_Z; } }
		static string GXFlowDeclareRI_Z = null;
		private string GXflowDBSchemaPrefix {
		get {
		if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00002;
				prmP00002 = new Object[] {
				};
				// WFFAILAUTUSER is copied through RTRIM and WFFAILAUTTIME unchanged; "bob  "
				// becomes "bob".
				def= new CursorDef[] {
						new CursorDef("WFFAILAUTC2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0105\"(\"WFFAILAUTUSER\", \"WFFAILAUTTIME\") SELECT RTRIM(\"WFFAILAUTUSER\") AS GXC1, \"WFFAILAUTTIME\"  FROM " + GXflowDBSchemaPrefix + "\"WFFAILAUT\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00002)
					}
				;
			}
		}
		/// <summary>
		/// Left empty because the INSERT returns no result set.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
