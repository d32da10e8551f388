/*
 * Deploys a custom model on Google Cloud AutoML and waits for the long-running operation to
 * finish. It first asks check for the model's state and succeeds at once if the model is already
 * "DEPLOYED". Otherwise it resolves the service-account JSON from the provider's "Key" property,
 * looks up the remote model id, builds deployment metadata for the model type with a node count of
 * 1, and calls the deploy API. The returned operation is then polled, with a random pause between
 * calls, until it reports done or an error. Errors come back in a fresh Messages collection, and
 * Success is true only when the operation completed.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.custom
{
	public class deploy : GXProcedure
	{
		/// <summary>
		/// Standalone entry: owns its context, so cleanup also closes its connections.
		/// </summary>
		public deploy( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: shares the caller's context, and cleanup leaves its connections open.
		/// </summary>
		public deploy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Unlike delete, Messages is an out parameter: every call starts from a new empty
		/// collection, and no caller messages flow in.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		/// <summary>
		/// Returns Success directly, for use as a function call.
		/// </summary>
		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV13Success ;
		}

		/// <summary>
		/// Same bindings as execute, but runs through SubmitImpl.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV13Success = false ;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV14Properties;
			// Parses the provider's properties JSON so that the credentials can be read from its
			// "Key" entry.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
			AV19saJson = AV14Properties.Get("Key");
			GXt_char2 = AV22State;
			// check reports the model's current state and may add to Messages. "DEPLOYED" ends the
			// run with Success true and no API call.
			new GeneXus.AI.dravador.custom.check(context ).execute(  AV11model,  AV12provider, ref  AV10Messages, out  GXt_char2) ;
			AV22State = GXt_char2;
			if ( StringUtil.StrCmp(AV22State, "DEPLOYED") == 0 )
			{
				AV13Success = true;
				cleanup();
				if (true) return;
			}
			// "Key" is either a file path or inline JSON: an existing file's text replaces the
			// path, and any other value is used as is.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19saJson)) || ( context.FileExists( AV19saJson) <= 0 ) ) )
			{
				AV16file.Source = AV19saJson;
				AV19saJson = AV16file.ReadAllText("");
			}
			GXt_char2 = AV17modelId;
			// getmodelid replaces the Messages collection, so entries added by check are not kept
			// past this point. Any entry now means failure, with Success left false.
			new GeneXus.AI.dravador.zprovider.gcs.core.utils.getmodelid(context ).execute(  AV11model.gxTpr_Version,  AV19saJson, out  AV10Messages, out  GXt_char2) ;
			AV17modelId = GXt_char2;
			if ( AV10Messages.Count > 0 )
			{
				cleanup();
				if (true) return;
			}
			AV15metadata = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata(context);
			// A new empty property set becomes the metadata body; the credentials set read earlier
			// has already served its purpose.
			AV14Properties = new GeneXus.Utils.PrireNor();
			// The model type picks the metadata key: "Label" maps to image classification and
			// "Regions" to object detection. Any other type leaves the key at SdtMetadata's
			// initial value.
			if ( StringUtil.StrCmp(AV11model.gxTpr_Type, "Label") == 0 )
			{
				AV15metadata.gxTpr_Key = "imageClassificationModelDeploymentMetadata";
				GXt_char2 = "";
				new GeneXus.AI.dravador.zcommon.json.jsonclean(context ).execute(  AV14Properties.ToJSonString(), out  GXt_char2) ;
				AV15metadata.gxTpr_Value = GXt_char2;
			}
			else
			{
				if ( StringUtil.StrCmp(AV11model.gxTpr_Type, "Regions") == 0 )
				{
					AV15metadata.gxTpr_Key = "imageObjectDetectionModelDeploymentMetadata";
				}
			}
			// Every type is deployed on one node. The value sent is the cleaned JSON of this set,
			// which holds only nodeCount "1".
			AV14Properties.Set("nodeCount", "1");
			GXt_char2 = "";
			new GeneXus.AI.dravador.zcommon.json.jsonclean(context ).execute(  AV14Properties.ToJSonString(), out  GXt_char2) ;
			AV15metadata.gxTpr_Value = GXt_char2;
			GXt_SdtOperationResponse3 = AV18OperationResponse;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.deploy(context ).execute(  AV17modelId,  AV15metadata,  AV19saJson, out  GXt_SdtOperationResponse3) ;
			AV18OperationResponse = GXt_SdtOperationResponse3;
			// Polls while the operation is neither done nor failed, and ends only when the API
			// reports Done or an error message.
			while ( ! AV18OperationResponse.gxTpr_Done && String.IsNullOrEmpty(StringUtil.RTrim( AV18OperationResponse.gxTpr_Error.gxTpr_Message)) )
			{
				// The operation id is the text after the last "/" in the operation name, e.g.
				// "projects/p/locations/l/operations/ABC" gives "ABC"; operations.get is then
				// queried with this short id.
				AV23operationId = StringUtil.Substring( AV18OperationResponse.gxTpr_Name, StringUtil.StringSearchRev( AV18OperationResponse.gxTpr_Name, "/", -1)+1, -1);
				// Randomised wait starting at 30 seconds: a Random() of 0.5 gives 30 + 15 = 45,
				// and the cast to short truncates any fraction.
				AV20t = (short)(30+NumberUtil.Random( )*30);
				new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Deployment model status (%1). Waiting %2sec", AV23operationId, StringUtil.LTrimStr( AV20t, 4, 0), "", "", "", "", "", "", ""), AV24Pgmname) ;
				AV21ret = GXUtil.Sleep(AV20t) ;
				GXt_SdtOperationResponse3 = AV18OperationResponse;
				new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.operations.get(context ).execute(  AV23operationId,  AV19saJson, out  GXt_SdtOperationResponse3) ;
				AV18OperationResponse = GXt_SdtOperationResponse3;
			}
			// Logged once after polling; if the first response was already done, the operation id
			// is still empty here.
			new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  StringUtil.Format( "Deployment model status (%1). Ended", AV23operationId, "", "", "", "", "", "", "", ""), AV24Pgmname) ;
			// A failed operation is turned into a Messages entry, and the run returns with Success
			// false.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18OperationResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute( AV18OperationResponse.gxTpr_Error.gxTpr_Status, AV18OperationResponse.gxTpr_Error.gxTpr_Message, "", ref  AV10Messages) ;
				cleanup();
				if (true) return;
			}
			// Success reflects only whether the operation reported Done.
			AV13Success = AV18OperationResponse.gxTpr_Done;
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

		/// <summary>
		/// Gives each working variable a starting value; execute calls it before ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV19saJson = "";
			AV22State = "";
			AV16file = new GxFile(context.GetPhysicalPath());
			AV17modelId = "";
			AV15metadata = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata(context);
			GXt_char2 = "";
			AV18OperationResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			AV23operationId = "";
			AV24Pgmname = "";
			GXt_SdtOperationResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse(context);
			// Program name that is passed with each log entry written during polling.
			AV24Pgmname = "DravaDor.zProvider.GCS.Wrap.Custom.Deploy";
		}

		private short AV20t ;
		private short AV21ret ;
		private string GXt_char2 ;
		private string AV24Pgmname ;
		private bool AV13Success ;
		private bool aP3_Success ;
		private string AV19saJson ;
		private string AV22State ;
		private string AV17modelId ;
		private string AV23operationId ;
		private GxFile AV16file ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.Utils.PrireNor AV14Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtMetadata AV15metadata ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse AV18OperationResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.SdtOperationResponse GXt_SdtOperationResponse3 ;
	}

}
