/*
 * Saves a server preference. executePrivate first runs the single update cursor, which sets
 * WFPrefDef to 'N' for the given WFPrefId, and marks WFPref as updated in the smart cache. It then
 * stores the new value through pwfinternalupdateserverpreference, clears the settings cache
 * through pwfclearsettingscache and commits the data stores. The two helper classes supply the
 * cursors: none for the GAM store, and one UPDATE for the configured GXflow store.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Configuration;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfsaveserpref : GXProcedure
	{
		public pwfsaveserpref( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// Both data stores are resolved when the object is built: the GAM store by fixed name,
			// and the main store by the configured GXflowDataStore name.
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		public pwfsaveserpref( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// In-process call: stores the user handle, preference id and value, then initializes the
		/// cursors and runs.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 short aP1_WFPrefId ,
							 string aP2_WFPrefValue )
		{
			this.AV11WFUsrSH = aP0_WFUsrSH;
			this.AV15WFPrefId = aP1_WFPrefId;
			this.AV13WFPrefValue = aP2_WFPrefValue;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the save on a new instance with its own context, configured from this one and
		/// handed to Submit through executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   short aP1_WFPrefId ,
								   string aP2_WFPrefValue )
		{
			pwfsaveserpref objpwfsaveserpref;
			objpwfsaveserpref = new pwfsaveserpref();
			objpwfsaveserpref.AV11WFUsrSH = aP0_WFUsrSH;
			objpwfsaveserpref.AV15WFPrefId = aP1_WFPrefId;
			objpwfsaveserpref.AV13WFPrefValue = aP2_WFPrefValue;
			objpwfsaveserpref.context.SetSubmitInitialConfig(context);
			objpwfsaveserpref.initialize();
			Submit( executePrivateCatch,objpwfsaveserpref);
		}

		/// <summary>
		/// Logs any exception from the submitted run to the event log and rethrows it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pwfsaveserpref)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00822 */
			pr_default.execute(0, new Object[] {AV15WFPrefId});
			// Cursor 0 is the UPDATE defined in pwfsaveserpref__default. It returns no rows, so it
			// is closed right after it runs.
			pr_default.close(0);
			// Marks the WFPref table as changed in the smart cache so cached reads of it are not
			// reused after this update.
			dsDefault.SmartCacheProvider.SetUpdated("WFPref");
			// The flag update runs before the new value is written. The settings cache is cleared
			// after that and the commit comes last.
			new pwfinternalupdateserverpreference(context ).execute(  AV15WFPrefId,  AV13WFPrefValue) ;
			new pwfclearsettingscache(context ).execute() ;
			context.CommitDataStores("pwfsaveserpref", pr_default);
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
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

		public override void initialize( )
		{
			// pr_gam has no cursors, while pr_default has one at index 0, matching the execute(0,
			// …) call in executePrivate.
			pr_gam = new DataStoreProvider(context, new pwfsaveserpref__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfsaveserpref__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{ 
			get {
				if (_GXflowDataStore is null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{ 
			get {
				if (_GXflowDBSchema is null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ 
			get {
				if ( _GXFlowDeclareRI is null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{ 
			get {
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
			}
		}

		private short AV15WFPrefId ;
		private string AV13WFPrefValue ;
		private string AV11WFUsrSH ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM data store; it defines no cursors and reports its store name as "GAM".
	/// </summary>
	public class pwfsaveserpref__gam : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				};
		}

		/// <summary>
		/// Static, so the cursor definitions are built at most once per process and shared by every
		/// instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
				};
			}
		}

		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{ 
			get {
				if (_GXflowDataStore is null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{ 
			get {
				if (_GXflowDBSchema is null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ 
			get {
				if ( _GXFlowDeclareRI is null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		private static string GXflowDBSchemaPrefix
		{ 
			get {
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
			}
		}
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

	/// <summary>
	/// Helper for the configured GXflow data store. It holds the one UPDATE cursor used by
	/// pwfsaveserpref.
	/// </summary>
	public class pwfsaveserpref__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// The parameter :AV15WFPrefId is bound as a 16-bit integer of length 4. The table
				// name gets the schema prefix, so schema "wf" gives "UPDATE wf.WFPref …".
				def = new CursorDef[1] {
					new CursorDef("P00822", "UPDATE " + GXflowDBSchemaPrefix + "WFPref SET WFPrefDef='N'  WHERE WFPrefId = :AV15WFPrefId" , GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , new Object[] {new ParDef("AV15WFPrefId",GXType.Int16,4,0)})
				};
			}
		}

		private static string _GXflowDataStore = null;
		private static string GXflowDataStore
		{ 
			get {
				if (_GXflowDataStore is null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private static string _GXflowDBSchema = null;
		private static string GXflowDBSchema
		{ 
			get {
				if (_GXflowDBSchema is null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ 
			get {
				if ( _GXFlowDeclareRI is null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Schema "wf" gives "wf.", and an empty schema gives no prefix.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{ 
			get {
				return GXflowDBSchema != string.Empty ? GXflowDBSchema + "." : string.Empty;
			}
		}
		/// <summary>
		/// The store name comes from configuration, defaulting to "Default", so the UPDATE goes to
		/// the same store as dsDefault.
		/// </summary>
		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

	}

}
