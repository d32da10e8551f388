/*
 * Decides whether the user behind a session handle may perform a document action on a work item.
 * ExecutePrivate first resolves the handle to a user code through pwfcsh. If that reports an error
 * greater than zero, it stops and the answer stays false. Otherwise
 * pwfinternalauthorizedocumentaction makes the decision from the user code, item id, document id
 * and action id, and its result becomes the out value.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfauthorizedocumentaction : GXProcedure
	{
		private static string _GXflowDataStore=null;

		private static string _GXflowDBSchema=null;

		private static string _GXFlowDeclareRI=null;

		/// <summary>
		/// Standalone entry point: it owns a new context, and cleanup closes its connections.
		/// </summary>
		public pwfauthorizedocumentaction( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Runs inside the caller's context; IsMain stays false, so connections are left open.
		/// </summary>
		public pwfauthorizedocumentaction( IGxContext context )
		{
			this.context = context;
			IsMain = false;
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
		/// aP4_authorized is set to false before any work, so every early exit reports "not
		/// authorized".
		/// </summary>
		public void execute( string aP0_WFUsrSH ,
							 long aP1_WFItemId ,
							 long aP2_WFDocId ,
							 short aP3_WFAcnId ,
							 out bool aP4_authorized )
		{
			this.AV17WFUsrSH = aP0_WFUsrSH;
			this.AV13WFItemId = aP1_WFItemId;
			this.AV11WFDocId = aP2_WFDocId;
			this.AV10WFAcnId = aP3_WFAcnId;
			this.AV8authorized = false ;
			initialize();
			ExecutePrivate();
			aP4_authorized=this.AV8authorized;
		}

		/// <summary>
		/// executeUdp returns the out value as its result; the aP4_authorized field only receives
		/// it.
		/// </summary>
		public bool executeUdp( string aP0_WFUsrSH ,
								long aP1_WFItemId ,
								long aP2_WFDocId ,
								short aP3_WFAcnId )
		{
			execute(aP0_WFUsrSH, aP1_WFItemId, aP2_WFDocId, aP3_WFAcnId, out aP4_authorized);
			return AV8authorized ;
		}

		public void executeSubmit( string aP0_WFUsrSH ,
								   long aP1_WFItemId ,
								   long aP2_WFDocId ,
								   short aP3_WFAcnId ,
								   out bool aP4_authorized )
		{
			this.AV17WFUsrSH = aP0_WFUsrSH;
			this.AV13WFItemId = aP1_WFItemId;
			this.AV11WFDocId = aP2_WFDocId;
			this.AV10WFAcnId = aP3_WFAcnId;
			this.AV8authorized = false ;
			SubmitImpl();
			aP4_authorized=this.AV8authorized;
		}

		protected override void ExecutePrivate( )
		{
			// The result is reset here as well, so a run started through executeSubmit also begins
			// from false.
			AV8authorized = false;
			new pwfcsh(context ).execute(  AV17WFUsrSH, out  AV16WFUsrCod, out  AV12WFError) ;
			// Only errors above zero stop the check; a zero or negative code goes on to the
			// internal authorization.
			if ( AV12WFError > 0 )
			{
				cleanup();
				if(true) return;
			}
			// The result passes through GXt_boolean1, which serves as the out argument for the
			// internal call before it is copied back to AV8authorized.
			GXt_boolean1 = AV8authorized;
			new pwfinternalauthorizedocumentaction(context ).execute(  AV16WFUsrCod,  AV13WFItemId,  AV11WFDocId,  AV10WFAcnId, out  GXt_boolean1) ;
			AV8authorized = GXt_boolean1;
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
			AV16WFUsrCod = "";
		}

		private short AV10WFAcnId ;
		private short AV12WFError ;
		private long AV13WFItemId ;
		private long AV11WFDocId ;
		private string AV17WFUsrSH ;
		private string AV16WFUsrCod ;
		private bool AV8authorized ;
		private bool GXt_boolean1 ;
		private bool aP4_authorized ;
	}

}
