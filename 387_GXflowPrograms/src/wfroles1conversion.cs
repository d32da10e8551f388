/*
 * Copies every row of WFROLES1 into GXA0166 with one INSERT ... SELECT, right-trimming the two
 * text columns. The procedure class initializes a provider over the helper class and executes its
 * single cursor. It then marks WFRoles1 in the smart cache and turns the cursor status into an
 * error code before cleanup. The helper builds the SQL once, with an optional schema prefix taken
 * from configuration.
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
	public class wfroles1conversion : GXProcedure
	{
		/// <summary>
		/// Shares an existing context; IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public wfroles1conversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// Configuration is read once per class into a static field; without the key the store is
		/// "Default".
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
		/// Returns "schema." when a schema is configured, so "WF" yields "WF."; otherwise it
		/// returns an empty string.
		/// </summary>
		private string GXflowDBSchemaPrefix {
		get {
		if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Top-level use: a new context with its data stores loaded; IsMain true lets cleanup close
		/// connections.
		/// </summary>
		public wfroles1conversion()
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
		/// The queued instance is initialized before queuing because executePrivate relies on
		/// pr_default already existing.
		/// </summary>
		public void executeSubmit()
		{
			wfroles1conversion objwfroles1conversion;
			objwfroles1conversion = new wfroles1conversion();
			objwfroles1conversion.context.SetSubmitInitialConfig(context);
			objwfroles1conversion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objwfroles1conversion);
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfroles1conversion)stateInfo).executePrivate( );
			}
			catch ( Exception e )
			{
				// Logs to the event log under "Design" and lets the exception continue.
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}
		private void executePrivate()
		{
			// Executes the only cursor, which has no parameters, and closes it before checking
			// status.
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFRoles1") ;
			// A status of 1 gives Gx_err 1 plus the "GXM_noupdate" message; other values leave a
			// clean result.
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
			// Cursor 0 needs no input, so its parameter array is empty.
			pr_default = new DataStoreProvider(context, new wfroles1conversion__default(),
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
	public class wfroles1conversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built once and then reused by every instance, so the SQL keeps the prefix read at first
		/// use.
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
				// WFUSRCOD and WFURUSRSUB pass through RTRIM, and WFROLCOD and WFUSRROLSUB are
				// copied as they are; "u1  " lands as "u1".
				def= new CursorDef[] {
						new CursorDef("WFROLES1CO2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0166\"(\"WFROLCOD\", \"WFUSRCOD\", \"WFUSRROLSUB\", \"WFURUSRSUB\") SELECT \"WFROLCOD\", RTRIM(\"WFUSRCOD\") AS GXC1, \"WFUSRROLSUB\", RTRIM(\"WFURUSRSUB\") AS GXC2  FROM " + GXflowDBSchemaPrefix + "\"WFROLES1\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00002)
					}
				;
			}
		}
		/// <summary>
		/// The INSERT yields no result rows, so this has nothing to fill.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
