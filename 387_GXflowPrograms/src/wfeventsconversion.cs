/*
 * Copies every row of WFEVENTS into GXA0095 with one INSERT ... SELECT, trimming trailing blanks
 * from WFEVNUSER on the way. The procedure class drives the run: initialize wraps the helper class
 * in a provider, executePrivate runs the single cursor, marks the source in the smart cache and
 * sets the error code, and cleanup then releases resources. The helper class holds the SQL, which
 * is built once and shared.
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
	public class wfeventsconversion : GXProcedure
	{
		/// <summary>
		/// Runs inside a caller's context, so IsMain stays false and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public wfeventsconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// Reads the data store name from configuration on first use and caches it in a static
		/// field for every instance of this class; a missing key yields "Default".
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
		/// A schema of "WF" gives the prefix "WF.", so tables become WF."GXA0095"; an empty schema
		/// gives no prefix and unqualified names.
		/// </summary>
		private string GXflowDBSchemaPrefix {
		get {
		if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Standalone entry point: it builds its own context and data stores, and IsMain makes
		/// cleanup close the connections it opened.
		/// </summary>
		public wfeventsconversion()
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
		/// A fresh instance takes this context's submit settings and is initialized before queuing,
		/// so its provider exists when the pool thread runs it.
		/// </summary>
		public void executeSubmit()
		{
			wfeventsconversion objwfeventsconversion;
			objwfeventsconversion = new wfeventsconversion();
			objwfeventsconversion.context.SetSubmitInitialConfig(context);
			objwfeventsconversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objwfeventsconversion);
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfeventsconversion)stateInfo).executePrivate( );
			}
			catch ( Exception e )
			{
				// The failure is logged under "Design" and then rethrown on the pool thread.
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}
		private void executePrivate()
		{
			// Cursor 0 is the only cursor and takes no parameters; it is closed before its status
			// is read.
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFEvents") ;
			// Only status 1 counts as failure: Gx_err becomes 1 and the "GXM_noupdate" message is
			// loaded. Any other status clears both.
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
			// One empty parameter array per cursor, matching the single parameterless INSERT.
			pr_default = new DataStoreProvider(context, new wfeventsconversion__default(),
			new Object[][] {
				new Object[] {
				}
			}
			);
			context.Gx_err = 0;
		}
		private string Gx_emsg;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
	}
	public class wfeventsconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Filled on the first call to cursorDefinitions and then shared, so the schema prefix read
		/// at that moment stays in the SQL.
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
				// All seven columns are copied as they are, except WFEVNUSER, which goes through
				// RTRIM; a stored "ana   " arrives as "ana".
				def= new CursorDef[] {
						new CursorDef("WFEVENTSCO2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0095\"(\"WFEVNID\", \"WFEVNTIME\", \"WFEVNTYPE\", \"WFEVNSOURCE\", \"WFEVNTARTYPE\", \"WFEVNARG\", \"WFEVNUSER\") SELECT \"WFEVNID\", \"WFEVNTIME\", \"WFEVNTYPE\", \"WFEVNSOURCE\", \"WFEVNTARTYPE\", \"WFEVNARG\", RTRIM(\"WFEVNUSER\") AS GXC1  FROM " + GXflowDBSchemaPrefix + "\"WFEVENTS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00002)
					}
				;
			}
		}
		/// <summary>
		/// The cursor is an INSERT and yields no rows, so there is nothing to read into buf.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
