/*
 * Lets a user take a work item. executePrivate resolves the user from the string passed as WFUsrSH
 * through pwfcsh, then asks pwfstatemachine to apply action "T" to the item for that user. A
 * failure from pwfcsh ends the run at once. A failure from the state machine rolls back the
 * default data store and raises an error event, and the commit call follows either way. The error
 * code reaches the caller through execute's out parameter or executeUdp's return value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GXflow.Programs
{
	public class pwftakeworkitem : GXProcedure
	{
		/// <summary>
		/// Data store name, cached in a static field after the first configuration read; it is
		/// "Default" when the key is absent.
		/// </summary>
		private string GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default";
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema = "";
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null ) {
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI ;
			}
		}

		private string GXflowDBSchemaPrefix
		{ 
			get { 
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + ".";
				return string.Empty;
			}
		}


		/// <summary>
		/// Standalone entry: owns a new context (IsMain), so cleanup closes its connections.
		/// </summary>
		public pwftakeworkitem( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Nested call: shares the caller's context and its open connections.
		/// </summary>
		public pwftakeworkitem( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		public void release( )
		{
		}

		public void execute( string aP0_WFUsrSH ,
				     long aP1_WFItemId ,
				     out short aP2_WFError )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV8WFItemId = aP1_WFItemId;
			this.AV13WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV13WFError;
		}

		public short executeUdp( string aP0_WFUsrSH ,
					 long aP1_WFItemId )
		{
			this.AV15WFUsrSH = aP0_WFUsrSH;
			this.AV8WFItemId = aP1_WFItemId;
			this.AV13WFError = 0 ;
			initialize();
			executePrivate();
			aP2_WFError=this.AV13WFError;
			return AV13WFError ;
		}

		/// <summary>
		/// Runs on a new instance queued to the thread pool with this context's submit settings,
		/// and returns without waiting.
		/// </summary>
		public void executeSubmit( string aP0_WFUsrSH ,
					   long aP1_WFItemId ,
					   out short aP2_WFError )
		{
			pwftakeworkitem objpwftakeworkitem;
			objpwftakeworkitem = new pwftakeworkitem();
			objpwftakeworkitem.AV15WFUsrSH = aP0_WFUsrSH;
			objpwftakeworkitem.AV8WFItemId = aP1_WFItemId;
			objpwftakeworkitem.AV13WFError = 0 ;
			objpwftakeworkitem.context.SetSubmitInitialConfig(context);
			objpwftakeworkitem.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwftakeworkitem);
			aP2_WFError=this.AV13WFError;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try {
				((pwftakeworkitem)stateInfo).executePrivate();
			} catch ( Exception e )  {
				GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e );
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			new GXflow.Programs.pwfcsh(context ).execute(  AV15WFUsrSH, out  AV14WFUsrCod, out  AV13WFError) ;
			if ( AV13WFError > 0 )
			{
				cleanup();
				return  ;
			}
			// The GXt_ temporaries take the state machine's extra outputs, which are discarded;
			// resetting them keeps earlier values from going in through the ref parameters.
			GXt_char1 = "";
			GXt_char2 = "";
			GXt_int3 = 0;
			GXt_int4 = 0;
			// The item id is passed by ref, so the state machine may change it, but the caller's
			// value is not updated.
			new GXflow.Programs.pwfstatemachine(context ).execute( ref  AV8WFItemId,  "T",  AV14WFUsrCod,  "", out  GXt_char1, out  GXt_char2, ref  GXt_int3,  0, ref  GXt_int4, out  AV13WFError) ;
			if ( AV13WFError > 0 )
			{
				// Discards pending changes on pr_default, then raises the error event with the
				// source "Workflow Process Manager", the fixed value 1, the error code and the
				// user.
				context.RollbackDataStores("pwftakeworkitem",pr_default);
				new GXflow.Programs.pwffireerrorevent(context ).execute(  "Workflow Process Manager",  1,  AV13WFError,  AV14WFUsrCod) ;
			}
			// Reached after a rollback as well as on success.
			context.CommitDataStores("pwftakeworkitem",pr_default);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Both providers are built with no cursors; pr_default is the one the commit and rollback
		/// calls act on.
		/// </summary>
		public override void initialize( )
		{
			AV14WFUsrCod = "";
			GXt_char1 = "";
			GXt_char2 = "";
			pr_gam = new DataStoreProvider(context, new GXflow.Programs.pwftakeworkitem__gam(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GXflow.Programs.pwftakeworkitem__default(),
				new Object[][] {
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore;

		private static string _GXflowDBSchema;

		private static string _GXFlowDeclareRI;

		private short AV13WFError ;
		private int GXt_int3 ;
		private long AV8WFItemId ;
		private long GXt_int4 ;
		private string AV15WFUsrSH ;
		private string AV14WFUsrCod ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private GeneXus.Data.IGxDataStore dsGAM ;
		private GeneXus.Data.IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short aP2_WFError ;
		private IDataStoreProvider pr_gam ;
	}

}
