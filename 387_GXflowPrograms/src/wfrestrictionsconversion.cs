/*
 * Copies every row of WFRESTRICTIONS into GXA0149 with one INSERT ... SELECT, removing trailing
 * blanks from the code and description columns. Calling execute runs initialize and then
 * executePrivate. initialize builds a provider over the helper's cursor table, and executePrivate
 * runs that single cursor, marks the source in the smart cache and sets the error code. cleanup
 * finishes the run. executeSubmit runs the same steps on a pool thread.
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
	public class wfrestrictionsconversion : GXProcedure
	{
		/// <summary>
		/// The caller's context is reused and IsMain is false, so the caller keeps its connections
		/// after cleanup.
		/// </summary>
		public wfrestrictionsconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// Lazily loaded from configuration into a static field; "Default" is used when the key is
		/// absent.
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
		/// With schema "WF" table names read WF."GXA0149"; with no schema they are left
		/// unqualified.
		/// </summary>
		private string GXflowDBSchemaPrefix {
		get {
		if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Owns a new context and loads its data stores itself, so IsMain is true and cleanup
		/// closes its connections.
		/// </summary>
		public wfrestrictionsconversion()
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
		public void executeSubmit()
		{
			wfrestrictionsconversion objwfrestrictionsconversion;
			objwfrestrictionsconversion = new wfrestrictionsconversion();
			objwfrestrictionsconversion.context.SetSubmitInitialConfig(context);
			objwfrestrictionsconversion.initialize();
			// The work item receives the new, already initialized instance as state and calls
			// executePrivate on it.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)), objwfrestrictionsconversion);
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((wfrestrictionsconversion)stateInfo).executePrivate( );
			}
			catch ( Exception e )
			{
				// Logs the exception under "Design" before rethrowing it.
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}
		private void executePrivate()
		{
			// The one parameterless cursor is executed and closed before its status is inspected.
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFRestrictions") ;
			// Status 1 is treated as failure, with Gx_err set to 1 and the "GXM_noupdate" message.
			// Anything else is success.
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
			// Connections are closed only by an instance that created its own context.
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
			// The helper's cursor table is paired with a single empty parameter array, one for
			// each cursor.
			pr_default = new DataStoreProvider(context, new wfrestrictionsconversion__default(),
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
	public class wfrestrictionsconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Built on the first call to cursorDefinitions and kept for the process, so schema changes
		/// after that call do not reach the SQL.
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
				// WFRSTCOD and WFRSTDSC pass through RTRIM, and WFRSTTYPE and WFRSTDET are copied
				// unchanged; a code "R1   " lands as "R1".
				def= new CursorDef[] {
						new CursorDef("WFRESTRICT2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0149\"(\"WFRSTCOD\", \"WFRSTDSC\", \"WFRSTTYPE\", \"WFRSTDET\") SELECT RTRIM(\"WFRSTCOD\") AS GXC1, RTRIM(\"WFRSTDSC\") AS GXC2, \"WFRSTTYPE\", \"WFRSTDET\"  FROM " + GXflowDBSchemaPrefix + "\"WFRESTRICTIONS\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00002)
					}
				;
			}
		}
		/// <summary>
		/// Nothing to read, since the INSERT returns no rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
