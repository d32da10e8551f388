/*
 * Enables a workflow process definition. ExecutePrivate passes the process id and the state text
 * enabled to pwfintchpdefstate, which returns an error code, then hands that code to pwfcommit and
 * cleans up. It opens no cursors of its own, so initialize only resets the state text.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Message;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GXflow.Programs
{
	public class pwfdtprcenable : GXProcedure
	{
		public pwfdtprcenable( )
		{
			context = new GeneXus.Application.GxContext();
            DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public pwfdtprcenable( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( int aP0_WFPrcId ,
								out short aP1_WFError )
		{
			this.AV8WFPrcId = aP0_WFPrcId;
			this.AV9WFError = 0 ;
			initialize();
			ExecutePrivate();
			aP1_WFError=this.AV9WFError;
		}

		/// <summary>
		/// AV9WFError starts at 0 in execute and is replaced by the error code the state change
		/// returns.
		/// </summary>
		public short executeUdp( int aP0_WFPrcId )
		{
			execute(aP0_WFPrcId, out aP1_WFError);
			return AV9WFError ;
		}

		public void executeSubmit( int aP0_WFPrcId ,
								   out short aP1_WFError )
		{
			this.AV8WFPrcId = aP0_WFPrcId;
			this.AV9WFError = 0 ;
			SubmitImpl();
			aP1_WFError=this.AV9WFError;
		}

		protected override void ExecutePrivate( )
		{
			AV29state = "enabled";
			// This error code goes straight to pwfcommit, so the commit step receives the outcome
			// of the state change.
			new pwfintchpdefstate(context ).execute(  AV8WFPrcId,  AV29state, out  AV9WFError) ;
			new pwfcommit(context ).execute(  AV9WFError) ;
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
			AV29state = "";
		}

		private static string _GXflowDataStore;
		private static string GXflowDataStore
		{ get {
			if (_GXflowDataStore == null) { if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) _GXflowDataStore = "Default"; }
			return _GXflowDataStore;}
		}

		private static string _GXflowDBSchema;
		private static string GXflowDBSchema
		{ get {
			if (_GXflowDBSchema == null) { if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) _GXflowDBSchema = ""; }
			return _GXflowDBSchema;}
		}

		private static string _GXFlowDeclareRI;
		private static string GXFlowDeclareRI
		{ get {
			if (_GXFlowDeclareRI == null) { if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) _GXFlowDeclareRI = ""; }
			return _GXFlowDeclareRI;}
		}

		/// <summary>
		/// Yields the configured schema followed by a dot, or an empty string when no schema is
		/// configured.
		/// </summary>
		private static string GXflowDBSchemaPrefix
		{ get {
			if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;}
		}
		private short AV9WFError ;
		private int AV8WFPrcId ;
		private string AV29state ;
		private short aP1_WFError ;
	}

}
