/*
 * Reads one CACon document for a workflow user and, when the read succeeds, raises a document
 * action event for the work item. pwfinternalreaddocument fills a CAConSDT with the requested id,
 * the version and the fixed language code "IND". It passes that SDT with the read parameters to
 * pcareadcon, then checks the error flag that the call leaves in those parameters. A failed read
 * sets the error output to 1005 and skips the event; otherwise the output stays 0 and
 * pwffiredocumentactionevent is called. Both calls run in this procedure's context.
 */
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GXflow.Programs {
	public class pwfinternalreaddocument : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it creates its own context, and IsMain set to true lets cleanup close
		/// its connections.
		/// </summary>
		public pwfinternalreaddocument( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry: it runs in the caller's context, and cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pwfinternalreaddocument( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_WFUsrCod ,
			long aP1_WFInsPrcId ,
			long aP2_WFItemId ,
			long aP3_CAConId ,
			int aP4_CAConVers ,
			out SdtCAConSDT aP5_CACon ,
			out short aP6_WFError )
		{
			this.AV20WFUsrCod = aP0_WFUsrCod;
			this.AV16WFInsPrcId = aP1_WFInsPrcId;
			this.AV17WFItemId = aP2_WFItemId;
			this.AV35CAConId = aP3_CAConId;
			this.AV36CAConVers = aP4_CAConVers;
			this.AV39CACon = new SdtCAConSDT(context) ;
			this.AV14WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP5_CACon=this.AV39CACon;
			aP6_WFError=this.AV14WFError;
		}

		public short executeUdp( string aP0_WFUsrCod ,
			long aP1_WFInsPrcId ,
			long aP2_WFItemId ,
			long aP3_CAConId ,
			int aP4_CAConVers ,
			out SdtCAConSDT aP5_CACon )
		{
			// Uses the field aP6_WFError as the out target and returns AV14WFError, so callers get
			// 0 after a successful read or 1005 after a failed one.
			execute(aP0_WFUsrCod, aP1_WFInsPrcId, aP2_WFItemId, aP3_CAConId, aP4_CAConVers, out aP5_CACon, out aP6_WFError);
			return AV14WFError ;
		}

		public void executeSubmit( string aP0_WFUsrCod ,
			long aP1_WFInsPrcId ,
			long aP2_WFItemId ,
			long aP3_CAConId ,
			int aP4_CAConVers ,
			out SdtCAConSDT aP5_CACon ,
			out short aP6_WFError )
		{
			this.AV20WFUsrCod = aP0_WFUsrCod;
			this.AV16WFInsPrcId = aP1_WFInsPrcId;
			this.AV17WFItemId = aP2_WFItemId;
			this.AV35CAConId = aP3_CAConId;
			this.AV36CAConVers = aP4_CAConVers;
			this.AV39CACon = new SdtCAConSDT(context) ;
			this.AV14WFError = 0 ;
			SubmitImpl();
			aP5_CACon=this.AV39CACon;
			aP6_WFError=this.AV14WFError;
		}

		protected override void ExecutePrivate( )
		{
			AV40CAReadConParms = new SdtCAReadConParmsSDT(context);
			AV40CAReadConParms.gxTpr_Cacommit = 0;
			AV40CAReadConParms.gxTpr_Caresp = AV20WFUsrCod;
			// Replaces the object made in execute; pcareadcon receives it by ref, so whatever
			// object it leaves in AV39CACon is what execute returns in aP5_CACon.
			AV39CACon = new SdtCAConSDT(context);
			AV39CACon.gxTpr_Caconid = AV35CAConId;
			AV39CACon.gxTpr_Caconlng = "IND";
			AV39CACon.gxTpr_Caconvers = AV36CAConVers;
			new pcareadcon(context ).execute(  ref  AV39CACon,  ref  AV40CAReadConParms) ;
			// Only an error flag of exactly 1 counts as a failure; any other value goes on to fire
			// the event.
			if ( AV40CAReadConParms.gxTpr_Caerror.gxTpr_Caerr == 1 )
			{
				AV14WFError = 1005;
			}
			else
			{
				// Passes action code 4 together with the document id, the version, the item id and
				// the user code.
				new pwffiredocumentactionevent(context ).execute( 4,  AV35CAConId,  AV36CAConVers,  AV17WFItemId,  AV20WFUsrCod) ;
			}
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
			AV39CACon = new SdtCAConSDT(context);
			AV40CAReadConParms = new SdtCAReadConParmsSDT(context);
		}

		private string GXflowDataStore { get { if (_GXflowDataStore == null){ if(!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; } return _GXflowDataStore;} }
		private string GXflowDBSchema { get { if (_GXflowDBSchema == null){ if(!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; } return _GXflowDBSchema;} }
		private string GXFlowDeclareRI { get { if (_GXFlowDeclareRI == null){ if(!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; } return _GXFlowDeclareRI;} }
		private string GXflowDBSchemaPrefix { get { if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;} }
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
		private short AV14WFError ;
		private int AV36CAConVers ;
		private long AV16WFInsPrcId ;
		private long AV17WFItemId ;
		private long AV35CAConId ;
		private string AV20WFUsrCod ;
		private SdtCAConSDT AV39CACon ;
		private SdtCAReadConParmsSDT AV40CAReadConParms ;
		private SdtCAConSDT aP5_CACon ;
		private short aP6_WFError ;
	}

}
