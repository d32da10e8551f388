/*
 * Copies every row of WFURR into GXA0170 with one INSERT ... SELECT, trimming trailing blanks from
 * four of its five columns. A provider built in initialize runs the helper class's single cursor.
 * executePrivate then marks WFURR as changed in the smart cache and sets the error code from the
 * cursor status. cleanup closes connections only for standalone runs, and executeSubmit runs the
 * same path on a pool thread.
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
	public class wfurrconversion : GXProcedure
	{
		/// <summary>
		/// Keeps the caller's context; IsMain stays false so that context's connections outlive
		/// cleanup.
		/// </summary>
		public wfurrconversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore(GXflowDataStore);
		}
		/// <summary>
		/// The name is read from configuration on first access and cached statically; "Default"
		/// applies when it is missing.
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
		/// A configured schema such as "WF" qualifies tables as WF."GXA0170"; an empty one leaves
		/// them bare.
		/// </summary>
		private string GXflowDBSchemaPrefix {
		get {
		if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty; } }
		/// <summary>
		/// Creates its own context and data stores; IsMain true makes cleanup close its
		/// connections.
		/// </summary>
		public wfurrconversion()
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
			wfurrconversion objwfurrconversion;
			objwfurrconversion = new wfurrconversion();
			objwfurrconversion.context.SetSubmitInitialConfig(context);
			objwfurrconversion.initialize();
			// The callback is bound to the new instance, so the pool thread runs that instance's
			// initialized state; the state argument passed here is not read by
			// executePrivateCatch.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback (objwfurrconversion.executePrivateCatch), this);
		}
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				// Runs on the instance the delegate was bound to, not on stateInfo.
				executePrivate( );
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}
		private void executePrivate()
		{
			// Executes and closes the single parameterless cursor before reading its status.
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("WFURR") ;
			// Only status 1 is reported as failure, through Gx_err 1 and the "GXM_noupdate"
			// message.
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
			// One empty parameter array serves cursor 0, which binds no values.
			pr_default = new DataStoreProvider(context, new wfurrconversion__default(),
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
	public class wfurrconversion__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Cached statically after the first build, so every instance uses the same SQL and schema
		/// prefix.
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
				// RTRIM is applied to WFUSRCOD, WFRSTCOD, WFRSTVALUE and WFURRUSRSUB, while
				// WFURROLCOD is copied unchanged; a value "x   " is stored as "x".
				def= new CursorDef[] {
						new CursorDef("WFURRCONVE2", "INSERT INTO " + GXflowDBSchemaPrefix + "\"GXA0170\"(\"WFUSRCOD\", \"WFRSTCOD\", \"WFRSTVALUE\", \"WFURROLCOD\", \"WFURRUSRSUB\") SELECT RTRIM(\"WFUSRCOD\") AS GXC1, RTRIM(\"WFRSTCOD\") AS GXC2, RTRIM(\"WFRSTVALUE\") AS GXC3, \"WFURROLCOD\", RTRIM(\"WFURRUSRSUB\") AS GXC4  FROM " + GXflowDBSchemaPrefix + "\"WFURR\"", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00002)
					}
				;
			}
		}
		/// <summary>
		/// Empty because the INSERT produces no rows to fetch.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
	}
}
