/*
 * Checks out a document version for the user behind a session handle, and commits or rolls back
 * the work as a unit. ExecutePrivate resolves the handle through pwfcsh; an error above zero
 * returns at once with that code and an empty SdtCAConSDT. Otherwise pwfinternalcheckoutdocument
 * does the checkout, fills the document structure and sets the error code. A zero code then
 * commits the data stores, and any other code rolls them back. The two helper classes define no
 * cursors. They only name the data stores, "GAM" and the configured GXflow store, that the
 * providers attach to.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
namespace GXflow.Programs
{
	public class pwfcheckoutdocument : GXProcedure
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		/// <summary>
		/// Standalone entry point: it creates its own context and opens handles for the GAM and
		/// configured GXflow stores; IsMain makes cleanup close the connections.
		/// </summary>
		public pwfcheckoutdocument( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault     = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context, so the commit or rollback below acts on the caller's open
		/// transaction and the connections stay open afterwards.
		/// </summary>
		public pwfcheckoutdocument( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault     = this.context.GetDataStore(GXflowDataStore);
		}

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// AV33CACon is created fresh and AV13WFError starts at 0, so the outputs are defined even
		/// when ExecutePrivate returns early.
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 long aP1_WFItemId ,
							 long aP2_CAConId ,
							 int aP3_CAConVers ,
							 out SdtCAConSDT aP4_CACon ,
							 out short aP5_WFError )
		{
			this.AV20WFUsrSH = aP0_WFUsrSH;
			this.AV16WFItemId = aP1_WFItemId;
			this.AV35CAConId = aP2_CAConId;
			this.AV36CAConVers = aP3_CAConVers;
			this.AV33CACon = new SdtCAConSDT(context) ;
			this.AV13WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP4_CACon=this.AV33CACon;
			aP5_WFError=this.AV13WFError;
		}

		/// <summary>
		/// executeUdp returns the error code and passes the document through its out parameter.
		/// </summary>
		public short executeUdp( string aP0_WFUsrSH ,
								 long aP1_WFItemId ,
								 long aP2_CAConId ,
								 int aP3_CAConVers ,
								 out SdtCAConSDT aP4_CACon )
		{
			execute(aP0_WFUsrSH, aP1_WFItemId, aP2_CAConId, aP3_CAConVers, out aP4_CACon, out aP5_WFError);
			return AV13WFError ;
		}

		/// <summary>
		/// It sets the same inputs as execute but hands the run to SubmitImpl instead of calling
		/// initialize and ExecutePrivate itself.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
								   long aP1_WFItemId ,
								   long aP2_CAConId ,
								   int aP3_CAConVers ,
								   out SdtCAConSDT aP4_CACon ,
								   out short aP5_WFError )
		{
			this.AV20WFUsrSH = aP0_WFUsrSH;
			this.AV16WFItemId = aP1_WFItemId;
			this.AV35CAConId = aP2_CAConId;
			this.AV36CAConVers = aP3_CAConVers;
			this.AV33CACon = new SdtCAConSDT(context) ;
			this.AV13WFError = 0 ;
			SubmitImpl();
			aP4_CACon=this.AV33CACon;
			aP5_WFError=this.AV13WFError;
		}

		protected override void ExecutePrivate( )
		{
			new pwfcsh(context ).execute(  AV20WFUsrSH, out  AV19WFUsrCod, out  AV13WFError) ;
			// On a session failure, control returns before any commit or rollback, because nothing
			// has been written yet.
			if ( AV13WFError > 0 )
			{
				cleanup();
				if(true) return;
			}
			// The internal procedure overwrites both AV33CACon and AV13WFError, so the code tested
			// below is the checkout's result and no longer the session lookup's.
			new pwfinternalcheckoutdocument(context ).execute(  AV19WFUsrCod,  AV16WFItemId,  AV35CAConId,  AV36CAConVers, out  AV33CACon, out  AV13WFError) ;
			// Any nonzero code, including a negative one, undoes the checkout's changes.
			if ( AV13WFError == 0 )
			{
				// The commit goes through pr_default under this procedure's name; pr_gam is not
				// passed here.
				context.CommitDataStores("pwfcheckoutdocument",pr_default);
			}
			else
			{
				context.RollbackDataStores("pwfcheckoutdocument",pr_default);
			}
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			// This replaces the SdtCAConSDT that execute created, so the document returned is
			// always the instance created at this point.
			AV33CACon = new SdtCAConSDT(context);
			AV19WFUsrCod = "";
			// Both providers are given an empty cursor table, which matches the empty cursor lists
			// in the helper classes below.
			pr_gam = new DataStoreProvider(context, new pwfcheckoutdocument__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new pwfcheckoutdocument__default(),
				new Object[][] {
				}
			);
		}

		private short AV13WFError ;
		private int AV36CAConVers ;
		private long AV16WFItemId ;
		private long AV35CAConId ;
		private string AV20WFUsrSH ;
		private string AV19WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private SdtCAConSDT AV33CACon ;
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		private SdtCAConSDT aP4_CACon ;
		private short aP5_WFError ;
	}

	/// <summary>
	/// Helper for the GAM data store: no queries, only the store name used to bind pr_gam.
	/// </summary>
	public class pwfcheckoutdocument__gam : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		void IDataStoreHelper.setParameters( int z ,
											 IFieldSetter aa ,
											 Object[] ab )
		{
			base.setParameters( z , aa , ab );
		}

		public override string getDataStoreName( )
		{
			// The name is fixed here, unlike pwfcheckoutdocument__default, which reads its store
			// name from configuration.
			return "GAM";
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			}
		}
	}

	/// <summary>
	/// Helper for the configured GXflow store; it has no cursors of its own and is bound to
	/// pr_default, which the commit and rollback use.
	/// </summary>
	public class pwfcheckoutdocument__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}
		}

		string GXflowDBSchemaPrefix
		{
			get {
				if (GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		void IDataStoreHelper.setParameters( int z ,
											 IFieldSetter aa ,
											 Object[] ab )
		{
			base.setParameters( z , aa , ab );
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def= new CursorDef[] {
				};
			 }
		}
	}

}
