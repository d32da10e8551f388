/*
 * Classifies an image into labels with confidence scores, reading the credentials and optional
 * model settings from the provider's properties. The image is first turned into a URI. With no
 * model id, a label-detection request goes to the vision annotate call, with the image sent either
 * as a remote URI or, when it exists as a local file, as base64 content. With a model id, the URI
 * goes to the custom predict procedure instead. Both paths fill one output collection with labels
 * whose confidence is truncated to three decimals and then sort it, and any failure is reported
 * through the shared messages collection and ends the run early.
 */
using System;


using GeneXus.Data.NTier;
using GeneXus.Application;

using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.AI.dravador.zprovider.gcs.core.api.vision;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.image
{
	/// <summary>
	/// Holds all working state in fields; each public entry point copies its arguments into those
	/// fields before ExecutePrivate runs.
	/// </summary>
	public class classify : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context and loads data stores, and setting
		/// IsMain to true makes cleanup close that context's connections.
		/// </summary>
		public classify( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested constructor: it shares the caller's context and sets IsMain to false, so cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public classify( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, resets state through initialize, runs ExecutePrivate,
		/// then writes the messages and labels back. initialize replaces the collection created
		/// just before it with a new empty one, so the caller gets the labels built during
		/// ExecutePrivate.
		/// </summary>
		public void execute( string aP0_image ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		/// <summary>
		/// Runs execute with the aP3_outputLabels field as the out target and returns the label
		/// collection; messages still come back through the ref parameter.
		/// </summary>
		public GXBaseCollection<SdtOutputLabel> executeUdp( string aP0_image ,
															  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															  ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputLabels);
			return AV8outputLabels ;
		}

		/// <summary>
		/// Copies the arguments the same way as execute but runs through SubmitImpl instead of
		/// calling initialize and ExecutePrivate directly, then copies the fields back out.
		/// </summary>
		public void executeSubmit( string aP0_image ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GXBaseCollection<SdtOutputLabel> aP3_outputLabels )
		{
			this.AV9image = aP0_image;
			this.AV12provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_outputLabels=this.AV8outputLabels;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV11Properties;
			// The provider's Properties are serialized to JSON and parsed into a property bag, so
			// the Key, ModelId and ModelVersion entries can be read by name.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV11Properties = GXt_properties1;
			AV20key = AV11Properties.Get("Key");
			AV24modelId = AV11Properties.Get("ModelId");
			AV33modelVersion = AV11Properties.Get("ModelVersion");
			AV28threshold = 0.6M;
			GXt_char2 = AV18fileUri;
			// blobtouri turns the image into a URI and may add messages. The check below stops the
			// run on any message in the collection, including ones the caller passed in.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV9image, ref  AV10Messages, out  GXt_char2) ;
			AV18fileUri = GXt_char2;
			if ( AV10Messages.Count <= 0 )
			{
				AV18fileUri = StringUtil.StringReplace( AV18fileUri, context.GetMessage( "file://", ""), "");
				// An empty or blank ModelId selects the vision label-detection path; any other
				// value selects the custom-model prediction path below.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24modelId)) )
				{
					// Builds a request holding one request with one feature, then sets that
					// feature's type. The collections are 1-based, so Item(1) is their only entry.
					AV35annotateImageRequest.FromJSonString("{\"requests\":[{\"features\":[{\"model\":\"builtin/stable\"}]}]}", null);
					((SdtAnnotateImageRequest_iRequest_iFeat)((SdtAnnotateImageRequest_iRequest)AV35annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Feat.Item(1)).gxTpr_Type = "LABEL_DETECTION";
					AV15file.Source = AV18fileUri;
					// A path that does not exist as a local file is sent as a remote imageUri; an
					// existing file is read and sent inline as base64.
					if ( ! AV15file.Exists() )
					{
						((SdtAnnotateImageRequest_iRequest)AV35annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Img.FromJSonString(StringUtil.Format( "{\"source\":{\"imageUri\":\"%1\"}}", AV18fileUri, "", "", "", "", "", "", "", ""), null);
					}
					else
					{
						GXt_char2 = AV16fileBase64;
						new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute(  AV18fileUri, ref  AV10Messages, out  GXt_char2) ;
						AV16fileBase64 = GXt_char2;
						if ( AV10Messages.Count <= 0 )
						{
							// Strips a data-URI header so only the base64 payload is sent, e.g.
							// data:image/png;base64,AAAA becomes AAAA. A string without that
							// header is left unchanged.
							AV16fileBase64 = GxRegex.Replace(AV16fileBase64,"^data:.*?;base64,(.*)$","$1");
							((SdtAnnotateImageRequest_iRequest)AV35annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Img.FromJSonString(StringUtil.Format( "{\"content\":\"%1\"}", AV16fileBase64, "", "", "", "", "", "", "", ""), null);
						}
						else
						{
							// The conversion failed and its messages are already in the
							// collection, so the run ends without calling the API.
							cleanup();
							return;
						}
					}
					GXt_SdtAnnotateImageResponse3 = AV13AnnotateImageResponse;
					new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.annotate(context ).execute(  AV35annotateImageRequest,  AV20key, out  GXt_SdtAnnotateImageResponse3) ;
					AV13AnnotateImageResponse = GXt_SdtAnnotateImageResponse3;
					// A non-blank error message in the response marks a failed call. It is checked
					// before any response is read.
					if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message)) )
					{
						GXt_char2 = AV14Exception;
						GXt_char4 = AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Status;
						GXt_char5 = AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message;
						// parseexception returns an exception id and may rewrite status and
						// message by ref, so the rewritten values are stored back before the
						// description uses them.
						new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref  GXt_char4,  ref  GXt_char5, out  GXt_char2) ;
						AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
						AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
						AV14Exception = GXt_char2;
						AV22message = new GeneXus.Utils.SdtMessages_Message(context);
						AV22message.gxTpr_Type = 1;
						AV22message.gxTpr_Id = AV14Exception;
						AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV14Exception), "");
						// Appends status and message to the localized description, e.g. status
						// INVALID_ARGUMENT and message Bad image give the suffix . Reason
						// '[INVALID_ARGUMENT] Bad image'.
						AV22message.gxTpr_Description = AV22message.gxTpr_Description + ". Reason '[%code] %desc'";
						AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%code", AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Status);
						AV22message.gxTpr_Description = StringUtil.StringReplace( AV22message.gxTpr_Description, "%desc", AV13AnnotateImageResponse.gxTpr_Error.gxTpr_Message);
						AV10Messages.Add(AV22message, 0);
						cleanup();
						return;
					}
					// Only the first response is read, matching the single request built above. If
					// it has no label annotations, a type 2 message with id GXAI1000 is added and
					// no labels are returned.
					if ( ((SdtAnnotateImageResponse_iResponses)AV13AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Labelann.Count == 0 )
					{
						AV14Exception = "GXAI1000";
						AV22message = new GeneXus.Utils.SdtMessages_Message(context);
						AV22message.gxTpr_Type = 2;
						AV22message.gxTpr_Id = AV14Exception;
						AV22message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV14Exception), "");
						AV10Messages.Add(AV22message, 0);
						cleanup();
						return;
					}
					AV37GXV2 = 1;
					AV36GXV1 = ((SdtAnnotateImageResponse_iResponses)AV13AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Labelann;
					// Copies each annotation's description and score into an output label. Trunc
					// cuts the score to three decimals without rounding, so 0.98765 becomes 0.987.
					while ( AV37GXV2 <= AV36GXV1.Count )
					{
						AV21l = ((SdtAnnotateImageResponse_iResponses_iLabelAnn)AV36GXV1.Item(AV37GXV2));
						AV23outputLabel = new SdtOutputLabel(context);
						AV23outputLabel.gxTpr_Label = AV21l.gxTpr_Description;
						AV23outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV21l.gxTpr_Score, 3);
						AV8outputLabels.Add(AV23outputLabel, 0);
						AV37GXV2 = (int)(AV37GXV2+1);
					}
				}
				else
				{
					// On the custom path, the same file URI becomes the single input feature, and
					// the model is identified by ModelId and ModelVersion with type Label.
					AV31dataInput.gxTpr_Features.Add(AV18fileUri, 0);
					AV32model.gxTpr_Id = AV24modelId;
					AV32model.gxTpr_Version = AV33modelVersion;
					AV32model.gxTpr_Type = "Label";
					GXt_objcol_SdtDataOutput6 = AV30DataOutputCollection;
					// predict hands back its own messages collection through out, which replaces
					// the one held here, so the caller receives predict's collection rather than
					// the one it passed.
					new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.predict(context ).execute(  AV31dataInput,  AV32model,  AV12provider, out  AV10Messages, out  GXt_objcol_SdtDataOutput6) ;
					AV30DataOutputCollection = GXt_objcol_SdtDataOutput6;
					// Predictions are copied only when no messages came back, each confidence
					// truncated to three decimals as on the vision path.
					if ( AV10Messages.Count <= 0 )
					{
						AV38GXV3 = 1;
						while ( AV38GXV3 <= AV30DataOutputCollection.Count )
						{
							AV29DataOutput = ((GeneXus.AI.dravador.custom.SdtDataOutput)AV30DataOutputCollection.Item(AV38GXV3));
							AV23outputLabel = new SdtOutputLabel(context);
							AV23outputLabel.gxTpr_Label = AV29DataOutput.gxTpr_Label;
							AV23outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV29DataOutput.gxTpr_Confidence, 3);
							AV8outputLabels.Add(AV23outputLabel, 0);
							AV38GXV3 = (int)(AV38GXV3+1);
						}
					}
					else
					{
						cleanup();
						return;
					}
				}
				// Sorts the labels by confidence after either path has filled the collection.
				// Every early return above skips this step and leaves the collection empty.
				AV8outputLabels.Sort("[confidence]");
				cleanup();
			}
			else
			{
				cleanup();
			}
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone instance, then ends through
		/// ExitApp. Every exit from ExecutePrivate goes through this method.
		/// </summary>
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
		/// Resets every working field to an empty value, so nothing from an earlier run on the same
		/// instance carries into the next one.
		/// </summary>
		public override void initialize( )
		{
			AV8outputLabels = new GXBaseCollection<SdtOutputLabel>( context, "OutputLabel", "DravaDor");
			AV11Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV20key = "";
			AV24modelId = "";
			AV33modelVersion = "";
			AV18fileUri = "";
			AV35annotateImageRequest = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest(context);
			AV15file = new GxFile(context.GetPhysicalPath( ));
			AV16fileBase64 = "";
			AV13AnnotateImageResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			GXt_SdtAnnotateImageResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			AV14Exception = "";
			GXt_char2 = "";
			GXt_char4 = "";
			GXt_char5 = "";
			AV22message = new GeneXus.Utils.SdtMessages_Message(context);
			AV36GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLabelAnn>( context, "AnnotateImageResponse.iResponses.iLabelAnn", "");
			AV21l = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLabelAnn(context);
			AV23outputLabel = new SdtOutputLabel(context);
			AV31dataInput = new GeneXus.AI.dravador.custom.SdtDataInput(context);
			AV32model = new GeneXus.AI.dravador.custom.SdtModel(context);
			AV30DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			GXt_objcol_SdtDataOutput6 = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			AV29DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
		}

		/// <summary>
		/// Loop indexes for the vision-label loop and the custom-output loop.
		/// </summary>
		private int AV37GXV2 ;
		private int AV38GXV3 ;
		private decimal AV28threshold ;
		/// <summary>
		/// GXt_ fields are temporaries that receive out and ref results before those results are
		/// copied into the AV fields.
		/// </summary>
		private string GXt_char2 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV16fileBase64 ;
		private string AV20key ;
		private string AV24modelId ;
		private string AV33modelVersion ;
		private string AV18fileUri ;
		private string AV14Exception ;
		private string AV9image ;
		private GxFile AV15file ;
		private GeneXus.Utils.PrireNor AV11Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<SdtOutputLabel> AV8outputLabels ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest AV35annotateImageRequest ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse AV13AnnotateImageResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse GXt_SdtAnnotateImageResponse3 ;
		private GeneXus.Utils.SdtMessages_Message AV22message ;
		private GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLabelAnn> AV36GXV1 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLabelAnn AV21l ;
		private SdtOutputLabel AV23outputLabel ;
		private GeneXus.AI.dravador.custom.SdtDataInput AV31dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV32model ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV30DataOutputCollection ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> GXt_objcol_SdtDataOutput6 ;
		private GeneXus.AI.dravador.custom.SdtDataOutput AV29DataOutput ;
		private GXBaseCollection<SdtOutputLabel> aP3_outputLabels ;
	}

}
