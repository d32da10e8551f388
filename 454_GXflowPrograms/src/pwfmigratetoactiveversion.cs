/*
 * Asks the workflow state machine to carry out action "V" on one process instance, then commits.
 * When the state machine reports an error, it rolls back and raises an error event first. Both
 * constructors open the GAM store and the store named by configuration. initialize builds one
 * provider per store from the two helper classes at the end; neither helper defines a cursor, so
 * the default-store provider serves only the rollback and commit calls. The error code from the
 * state machine is what the caller gets back.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs
{
	public class pwfmigratetoactiveversion : GXProcedure
	{
		public pwfmigratetoactiveversion( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			// Both stores are opened on each construction path; the GXflow store name comes from
			// the cached configuration value, or "Default" if it is unset.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);

			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfmigratetoactiveversion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void execute( string aP0_WFUsrSH ,
                             long aP1_WFInsPrcId ,
                             out short aP2_WFError )
		{
			this.AV12WFUsrSH = aP0_WFUsrSH;
			this.AV9WFInsPrcId = aP1_WFInsPrcId;
			this.AV10WFError = 0;
			initialize();
			ExecutePrivate();
			aP2_WFError=this.AV10WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
                                 long aP1_WFInsPrcId )
		{
			execute(aP0_WFUsrSH, aP1_WFInsPrcId, out aP2_WFError);
			return AV10WFError ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
                                   long aP1_WFInsPrcId ,
                                   out short aP2_WFError )
		{
			this.AV12WFUsrSH = aP0_WFUsrSH;
			this.AV9WFInsPrcId = aP1_WFInsPrcId;
			this.AV10WFError = 0;
			SubmitImpl();
			aP2_WFError=this.AV10WFError;
		}

		protected override void ExecutePrivate( )
		{
			// The GXt_ fields are scratch ref and out arguments for the state-machine call;
			// resetting them first keeps values from an earlier run on this instance out of the
			// call.
			GXt_int1 = 0;
			GXt_char2 = "";
			GXt_char3 = "";
			GXt_int4 = 0;
			// The instance id is passed by ref, so AV9WFInsPrcId holds whatever the state machine
			// leaves in it. The user code passed is AV11WFUsrCod, which initialize sets to an
			// empty string.
			new pwfstatemachine(context ).execute( ref  GXt_int1,  "V",  AV11WFUsrCod,  "", out  GXt_char2, out  GXt_char3, ref  GXt_int4,  0, ref  AV9WFInsPrcId, out  AV10WFError) ;
			// Only a positive error code counts as failure; 0 and negative codes go straight to
			// the commit.
			if ( AV10WFError > 0 )
			{
				// The rollback comes before the error event, so the event call runs after this
				// procedure's pending changes have been discarded.
				context.RollbackDataStores( "pwfmigratetoactiveversion", pr_default);
				new pwffireerrorevent(context ).execute(  "Workflow Process Manager",  3,  AV10WFError,  AV11WFUsrCod) ;
			}
			// Commit runs on both paths; after a failure it follows the rollback and the error
			// event.
			context.CommitDataStores( "pwfmigratetoactiveversion", pr_default);
			cleanup();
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
			AV11WFUsrCod = "";
			GXt_char2 = "";
			GXt_char3 = "";
			// The empty row-buffer arrays match helpers that define no cursors. pr_default is the
			// provider named in the rollback and commit calls.
			pr_gam = new DataStoreProvider(context, new pwfmigratetoactiveversion__gam(),
				 new Object[][] {
				 }
			);
			pr_default = new DataStoreProvider(context, new pwfmigratetoactiveversion__default(),
				 new Object[][] {
				 }
			);
		}

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}

				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}

		private short AV10WFError ;
		private int GXt_int4 ;
		private long AV9WFInsPrcId ;
		private long GXt_int1 ;
		private string GXt_char2 ;
		private string GXt_char3 ;
		private string AV12WFUsrSH ;
		private string AV11WFUsrCod ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP2_WFError ;
		private IDataStoreProvider pr_gam ;
	}

	/// <summary>
	/// Helper for the GAM store: it defines no cursors, and its store name is fixed as "GAM" rather
	/// than read from configuration.
	/// </summary>
	public class pwfmigratetoactiveversion__gam : DataStoreHelperBase , IDataStoreHelper
	{

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}

				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}


		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[]{
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static and built once; in this helper it is always an empty array.
			if ( def == null )
			{
				def= new CursorDef[] {
				 };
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
	/// Helper for the configured GXflow store. It defines no statements, so getCursors returns an
	/// empty array and getResults has nothing to fill.
	/// </summary>
	public class pwfmigratetoactiveversion__default : DataStoreHelperBase , IDataStoreHelper
	{

		private string GXflowDataStore
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDataStore) )
				{
					if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						_GXflowDataStore = "Default";
					}
				}

				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( string.IsNullOrEmpty(_GXflowDBSchema) )
				{
					if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						_GXflowDBSchema = "";
					}
				}

				return _GXflowDBSchema;
			}
		}
		private static string _GXflowDataStore;
		private static string _GXflowDBSchema;


		private static string GXFlowDeclareRI
		{
			get {
				if ( string.IsNullOrEmpty(_GXFlowDeclareRI) )
				{
					if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}

				return _GXFlowDeclareRI;
			}

		}
		private static string _GXFlowDeclareRI;


		private string GXflowDBSchemaPrefix {
			get {
				if ( GXflowDBSchema != string.Empty ) 
				{
					return GXflowDBSchema + ".";
				}
				else
				{
					return string.Empty;
				}
			}
		}


		public override string getDataStoreName( )
		{
			return GXflowDataStore;
		}

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new ICursor[]{
			};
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

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

	}

}
