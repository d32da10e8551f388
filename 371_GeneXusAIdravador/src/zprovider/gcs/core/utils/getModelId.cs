/*
 * Derives a model id from a long-running AutoML operation. The input has the form
 * operation-id:project-num and comes with service-account JSON. execute stores the inputs,
 * initialize resets working state, and ExecutePrivate runs S111. S111 splits the input and calls
 * S121, which fetches the operation and validates the result. The returnInSub flag carries an
 * early exit from S121 back through S111. On success the model id is the final path segment of the
 * operation response's resource name. Every failure is instead appended to Messages, leaving
 * modelId empty.
 */
using GeneXus.AI.dravador.zcommon.misc;
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.utils
{
	public class getmodelid : GXProcedure
	{
		public getmodelid( )
		{
			// Used when run standalone: the procedure builds and owns its context, so cleanup
			// closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		public getmodelid( IGxContext context )
		{
			this.context = context;
			// Borrows the caller's context. IsMain false keeps cleanup from closing the caller's
			// connections.
			IsMain = false;
		}

		public void execute( string aP0_operationInfo ,
							 string aP1_saJson ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out string aP3_modelId )
		{
			this.AV12operationInfo = aP0_operationInfo;
			this.AV14saJson = aP1_saJson;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9modelId = "" ;
			// initialize replaces Messages and modelId again, so each run starts with an empty
			// message collection.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_modelId=this.AV9modelId;
		}

		public string executeUdp( string aP0_operationInfo ,
								  string aP1_saJson ,
								  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// Returns the id from the field. The out value goes into the aP3_modelId field only to
			// satisfy the call.
			execute(aP0_operationInfo, aP1_saJson, out aP2_Messages, out aP3_modelId);
			return AV9modelId ;
		}

		public void executeSubmit( string aP0_operationInfo ,
								   string aP1_saJson ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out string aP3_modelId )
		{
			this.AV12operationInfo = aP0_operationInfo;
			this.AV14saJson = aP1_saJson;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9modelId = "" ;
			// Goes through SubmitImpl instead of calling initialize and ExecutePrivate directly.
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_modelId=this.AV9modelId;
		}

		protected override void ExecutePrivate( )
		{
			/* Execute user subroutine: '##Generate_model_Id' */
			S111 ();
			// Both branches reach cleanup. The flag only decides whether the method returns there,
			// and nothing follows either way.
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* '##Generate_model_Id' Routine */
			if ( ! ( StringUtil.Contains( AV12operationInfo, ":") ) )
			{
				// Only the presence of a colon is checked. An input such as "abc" stops here with
				// GXAI5003, while "abc:" passes and yields an empty project number.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5003",  0,  "Operation information is not set (operation-id:project-num)", ref  AV8Messages) ;
				returnInSub = true;
				if (true) return;
			}
			// GeneXus collections are 1-based, so "op123:456" gives operationId "op123" and
			// projectNo "456". Any third piece is ignored.
			AV11operationId = GxRegex.Split(AV12operationInfo,":").GetString(1) ;
			AV13projectNo = GxRegex.Split(AV12operationInfo,":").GetString(2) ;
			/* Execute user subroutine: 'OPERATIONSTATUS' */
			S121 ();
			// Propagates an S121 failure so that no model id is derived from an incomplete
			// response.
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			// Takes the text after the last slash. For "projects/1/locations/us/models/ABC" the
			// last slash is found, and the substring starting one past it runs to the end (length
			// -1), giving "ABC". With no slash the search yields 0, so the whole name is returned.
			AV9modelId = StringUtil.Substring( AV15OperationResponse.gxTpr_Response.gxTpr_Name, (int)(StringUtil.StringSearchRev( AV15OperationResponse.gxTpr_Response.gxTpr_Name, "/", -1)+1), -1) ;
		}

		protected void S121( )
		{
			/* 'OPERATIONSTATUS' Routine */
			GXt_SdtOperationResponse1 = AV15OperationResponse;
			// Only the operation id and the service-account JSON are sent. projectNo is not passed
			// to the call.
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.operations.get(context ).execute( AV11operationId, AV14saJson, out  GXt_SdtOperationResponse1) ;
			AV15OperationResponse = GXt_SdtOperationResponse1;
			// The checks run in order: provider error, then missing operation name (GXAI1001),
			// then missing response name. Each stops at the first failure.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV15OperationResponse.gxTpr_Error.gxTpr_Status,  AV15OperationResponse.gxTpr_Error.gxTpr_Message, "", ref  AV8Messages) ;
				returnInSub = true;
				if (true) return;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResponse.gxTpr_Name)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  "", ref  AV8Messages) ;
				returnInSub = true;
				if (true) return;
			}
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResponse.gxTpr_Response.gxTpr_Name)) )
			{
				// An empty response name with no error is reported as a model that is still
				// training. This is a normal in-progress state for the operation.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  0,  "Model is still training", ref  AV8Messages) ;
				returnInSub = true;
				if (true) return;
			}
		}

		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			// Runs on every path, including early exits, after cursors and any owned connections
			// are closed.
			ExitApp();
		}

		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9modelId = "";
			AV11operationId = "";
			AV13projectNo = "";
			// Two response objects are used: GXt_SdtOperationResponse1 receives the out value of
			// the get call and is then copied into AV15OperationResponse.
			AV15OperationResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			GXt_SdtOperationResponse1 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
		}

		private string AV12operationInfo ;
		private string AV14saJson ;
		private string AV9modelId ;
		private string AV11operationId ;
		private string AV13projectNo ;
		private bool returnInSub ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse AV15OperationResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse GXt_SdtOperationResponse1 ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private string aP3_modelId ;
	}

}
