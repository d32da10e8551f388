/*
 * Finds objects in an image and returns them as labeled pixel regions with confidence scores. The
 * caller passes an image, a provider whose JSON properties supply a key and an optional model id,
 * and a message collection. execute stores these in fields, initialize resets the working state,
 * and ExecutePrivate does the work. With no model id, the image goes to a vision annotate call as
 * a URI or as base64 content, and normalized vertices are scaled by the image's dimensions. With a
 * model id, the file URI goes to a custom predict call whose regions are copied over, and any
 * message present after a step skips the rest.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.image
{
	/// <summary>
	/// Inputs, outputs and temporaries all live in fields, so one instance serves one call at a
	/// time.
	/// </summary>
	public class detectobjects : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and data stores and marks itself main, so
		/// cleanup also closes the context's connections.
		/// </summary>
		public detectobjects()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public detectobjects(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Messages is in-out, and any message added during the run comes back through
		/// aP2_Messages. The regions are a fresh collection on each call and stay empty when a step
		/// reports a message before any region is added.
		/// </summary>
		public void execute(string aP0_image, GeneXus.AI.dravador.configuration.SdtProvider aP1_provider, ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages, out GXBaseCollection<SdtOutputRegion> aP3_outputRegions)
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>(context, "OutputRegion", "DravaDor");
			// Must run before ExecutePrivate, which uses the request, response, file and model
			// objects built there; it also replaces the output collection created just above.
			initialize();
			ExecutePrivate();
			aP2_Messages = this.AV10Messages;
			aP3_outputRegions = this.AV9outputRegions;
		}

		/// <summary>
		/// Returns the regions instead of passing them back through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtOutputRegion> executeUdp(string aP0_image, GeneXus.AI.dravador.configuration.SdtProvider aP1_provider, ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages)
		{
			execute(aP0_image, aP1_provider, ref aP2_Messages, out aP3_outputRegions);
			return AV9outputRegions;
		}

		/// <summary>
		/// Takes the arguments the same way as execute but runs through the base class's SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit(string aP0_image, GeneXus.AI.dravador.configuration.SdtProvider aP1_provider, ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages, out GXBaseCollection<SdtOutputRegion> aP3_outputRegions)
		{
			this.AV8image = aP0_image;
			this.AV11provider = aP1_provider;
			this.AV10Messages = aP2_Messages;
			this.AV9outputRegions = new GXBaseCollection<SdtOutputRegion>(context, "OutputRegion", "DravaDor");
			SubmitImpl();
			aP2_Messages = this.AV10Messages;
			aP3_outputRegions = this.AV9outputRegions;
		}

		protected override void ExecutePrivate()
		{
			// The provider's properties are serialized to JSON and parsed into a property set, and
			// Key and ModelId are then read by name. An empty ModelId selects the built-in
			// detection path below.
			GXt_properties1 = AV12Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context).execute(AV11provider.gxTpr_Properties.ToJSonString(false), out GXt_properties1);
			AV12Properties = GXt_properties1;
			AV13key = AV12Properties.Get("Key");
			AV31modelId = AV12Properties.Get("ModelId");
			GXt_char2 = AV19fileUri;
			// Turns the image into a URI and reports failure only through messages, which is why
			// the count is checked next.
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context).execute(AV8image, ref AV10Messages, out GXt_char2);
			AV19fileUri = GXt_char2;
			if (AV10Messages.Count <= 0)
			{
				AV19fileUri = StringUtil.StringReplace(AV19fileUri, "file://", "");
				if (String.IsNullOrEmpty(StringUtil.RTrim(AV31modelId)))
				{
					// A template with one request and one feature; the feature's type is then set
					// to OBJECT_LOCALIZATION. Collection items are 1-based, so Item(1) is that
					// single entry.
					AV32annotateImageRequest.FromJSonString("{\"requests\":[{\"features\":[{\"model\":\"builtin/stable\"}]}]}", null);
					((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest_iFeat)((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV32annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Feat.Item(1)).gxTpr_Type = "OBJECT_LOCALIZATION";
					AV16file.Source = AV19fileUri;
					// A path not found on disk is sent to the service as an image URI. An existing
					// file is read and sent inline as base64 content.
					if (!AV16file.Exists())
					{
						((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV32annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Img.FromJSonString(StringUtil.Format("{\"source\":{\"imageUri\":\"%1\"}}", AV19fileUri, "", "", "", "", "", "", "", ""), null);
					}
					else
					{
						GXt_char2 = AV17fileBase64;
						new GeneXus.AI.dravador.zcommon.file.uritobase64(context).execute(AV19fileUri, ref AV10Messages, out GXt_char2);
						AV17fileBase64 = GXt_char2;
						// Reading the file failed, so the run returns with the messages and an
						// empty output collection, skipping the sort.
						if (AV10Messages.Count > 0)
						{
							cleanup();
							return;
						}
						// Strips a data URL prefix, so data:image/png;base64,AAAA becomes AAAA. A
						// string without the prefix is left unchanged because the pattern does not
						// match.
						AV17fileBase64 = GxRegex.Replace(AV17fileBase64, "^data:.*?;base64,(.*)$", "$1");
						((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest_iRequest)AV32annotateImageRequest.gxTpr_Requests.Item(1)).gxTpr_Img.FromJSonString(StringUtil.Format("{\"content\":\"%1\"}", AV17fileBase64, "", "", "", "", "", "", "", ""), null);
					}
					GXt_SdtDimension3 = AV26Dimension;
					// Pixel width and height are needed to scale the normalized vertices. This
					// call hands back its own message collection through an out parameter, which
					// replaces AV10Messages before the count is tested.
					new GeneXus.AI.dravador.zcommon.media.image.getdimension(context).execute(AV8image, out AV10Messages, out GXt_SdtDimension3);
					AV26Dimension = GXt_SdtDimension3;
					if (AV10Messages.Count <= 0)
					{
						GXt_SdtAnnotateImageResponse4 = AV14AnnotateImageResponse;
						new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.annotate(context).execute(AV32annotateImageRequest, AV13key, out GXt_SdtAnnotateImageResponse4);
						AV14AnnotateImageResponse = GXt_SdtAnnotateImageResponse4;
						// A non-empty error message in the response means the call failed;
						// otherwise the first response is read.
						if (StringUtil.StrCmp(StringUtil.RTrim(AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message), "") != 0)
						{
							GXt_char2 = AV15Exception;
							GXt_char5 = AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status;
							GXt_char6 = AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message;
							// Maps the status and message to an exception id and may rewrite both,
							// which is why they are copied back before use.
							new GeneXus.AI.dravador.zcommon.misc.parseexception(context).execute(ref GXt_char5, ref GXt_char6, out GXt_char2);
							AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status = GXt_char5;
							AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message = GXt_char6;
							AV15Exception = GXt_char2;
							AV23message = new GeneXus.Utils.SdtMessages_Message(context);
							AV23message.gxTpr_Type = 1;
							AV23message.gxTpr_Id = AV15Exception;
							AV23message.gxTpr_Description = context.GetMessage(GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
							// The placeholders are filled from the response error. For example,
							// status INVALID_ARGUMENT and message Bad image give the suffix .
							// Reason '[INVALID_ARGUMENT] Bad image'.
							AV23message.gxTpr_Description = AV23message.gxTpr_Description + ". Reason '[%code] %desc'";
							AV23message.gxTpr_Description = StringUtil.StringReplace(AV23message.gxTpr_Description, "%code", AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Status);
							AV23message.gxTpr_Description = StringUtil.StringReplace(AV23message.gxTpr_Description, "%desc", AV14AnnotateImageResponse.gxTpr_Error.gxTpr_Message);
							AV10Messages.Add(AV23message, 0);
						}
						else
						{
							// Only the first response is read, matching the single request that
							// was sent.
							if (((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses)AV14AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Locobjann.Count != 0)
							{
								AV35GXV2 = 1;
								AV34GXV1 = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses)AV14AnnotateImageResponse.gxTpr_Responses.Item(1)).gxTpr_Locobjann;
								// A 1-based loop over the localized objects that adds one output
								// region for each.
								while (AV35GXV2 <= AV34GXV1.Count)
								{
									AV24o = ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn)AV34GXV1.Item(AV35GXV2));
									AV25outputRegion = new SdtOutputRegion(context);
									AV25outputRegion.gxTpr_Label = AV24o.gxTpr_Name;
									// The score is truncated, not rounded, to three decimals, so
									// 0.98765 becomes 0.987.
									AV25outputRegion.gxTpr_Confidence = NumberUtil.Trunc(AV24o.gxTpr_Score, 3);
									// Vertex 1 is used as the top-left corner. With an 800x600
									// image and vertex 1 at (0.25, 0.1), left is 200 and top is
									// 60. The int cast truncates, so 0.333 times 800 gives 266.
									AV25outputRegion.gxTpr_Left = (int)((decimal)AV26Dimension.gxTpr_Width * ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)AV24o.gxTpr_Bpoly.gxTpr_Normvert.Item(1)).gxTpr_X);
									AV25outputRegion.gxTpr_Top = (int)((decimal)AV26Dimension.gxTpr_Height * ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)AV24o.gxTpr_Bpoly.gxTpr_Normvert.Item(1)).gxTpr_Y);
									// Width comes from the x span of vertices 1 and 2, and height
									// from the y span of vertices 1 and 3. With vertex 2 at x 0.75
									// and vertex 3 at y 0.5, the same 800x600 image gives a width
									// of 400 and a height of 240.
									AV25outputRegion.gxTpr_Width = (int)((decimal)AV26Dimension.gxTpr_Width * (((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)AV24o.gxTpr_Bpoly.gxTpr_Normvert.Item(2)).gxTpr_X - ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)AV24o.gxTpr_Bpoly.gxTpr_Normvert.Item(1)).gxTpr_X));
									AV25outputRegion.gxTpr_Height = (int)((decimal)AV26Dimension.gxTpr_Height * (((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)AV24o.gxTpr_Bpoly.gxTpr_Normvert.Item(3)).gxTpr_Y - ((GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn_bpoly_iNormVert)AV24o.gxTpr_Bpoly.gxTpr_Normvert.Item(1)).gxTpr_Y));
									AV9outputRegions.Add(AV25outputRegion, 0);
									AV35GXV2 = (int)(AV35GXV2 + 1);
								}
							}
							else
							{
								// When no objects are found, message GXAI1000 is added with type
								// 2, unlike the type 1 used for service errors, and the output
								// stays empty.
								AV15Exception = "GXAI1000";
								AV23message = new GeneXus.Utils.SdtMessages_Message(context);
								AV23message.gxTpr_Type = 2;
								AV23message.gxTpr_Id = AV15Exception;
								AV23message.gxTpr_Description = context.GetMessage(GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV15Exception), "");
								AV10Messages.Add(AV23message, 0);
							}
						}
					}
				}
				else
				{
					// Custom model path: only the file URI is sent as a feature, together with the
					// model id, an empty version and type Regions.
					AV27dataInput.gxTpr_Features.Add(AV19fileUri, 0);
					AV30model.gxTpr_Id = AV31modelId;
					AV30model.gxTpr_Version = "";
					AV30model.gxTpr_Type = "Regions";
					GXt_objcol_SdtDataOutput7 = AV29DataOutputCollection;
					// Also replaces AV10Messages through an out parameter. The returned regions
					// are copied field by field, with only the confidence truncated.
					new GeneXus.AI.dravador.zprovider.gcs.wrap.custom.predict(context).execute(AV27dataInput, AV30model, AV11provider, out AV10Messages, out GXt_objcol_SdtDataOutput7);
					AV29DataOutputCollection = GXt_objcol_SdtDataOutput7;
					if (AV10Messages.Count <= 0)
					{
						AV36GXV3 = 1;
						while (AV36GXV3 <= AV29DataOutputCollection.Count)
						{
							AV28DataOutput = ((GeneXus.AI.dravador.custom.SdtDataOutput)AV29DataOutputCollection.Item(AV36GXV3));
							AV25outputRegion = new SdtOutputRegion(context);
							AV25outputRegion.gxTpr_Label = AV28DataOutput.gxTpr_Label;
							AV25outputRegion.gxTpr_Confidence = NumberUtil.Trunc(AV28DataOutput.gxTpr_Confidence, 3);
							AV25outputRegion.gxTpr_Top = AV28DataOutput.gxTpr_Region.gxTpr_Top;
							AV25outputRegion.gxTpr_Left = AV28DataOutput.gxTpr_Region.gxTpr_Left;
							AV25outputRegion.gxTpr_Width = AV28DataOutput.gxTpr_Region.gxTpr_Width;
							AV25outputRegion.gxTpr_Height = AV28DataOutput.gxTpr_Region.gxTpr_Height;
							AV9outputRegions.Add(AV25outputRegion, 0);
							AV36GXV3 = (int)(AV36GXV3 + 1);
						}
					}
				}
				// Runs after either path, including when a later step added messages and the
				// collection is empty.
				AV9outputRegions.Sort("[confidence]");
			}
			cleanup();
		}

		/// <summary>
		/// Called at the end of ExecutePrivate, or early when reading the file fails; ExitApp
		/// follows in both cases.
		/// </summary>
		public override void cleanup()
		{
			CloseCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives each working field a fresh empty value, so state from an earlier run on the same
		/// instance does not carry into the next one.
		/// </summary>
		public override void initialize()
		{
			AV9outputRegions = new GXBaseCollection<SdtOutputRegion>(context, "OutputRegion", "DravaDor");
			AV12Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV13key = "";
			AV31modelId = "";
			AV19fileUri = "";
			AV32annotateImageRequest = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest(context);
			AV16file = new GxFile(context.GetPhysicalPath());
			AV17fileBase64 = "";
			AV26Dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			GXt_SdtDimension3 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			AV14AnnotateImageResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			GXt_SdtAnnotateImageResponse4 = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse(context);
			AV15Exception = "";
			GXt_char2 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			AV23message = new GeneXus.Utils.SdtMessages_Message(context);
			AV34GXV1 = new GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn>(context, "AnnotateImageResponse.iResponses.iLocObjAnn", "");
			AV24o = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn(context);
			AV25outputRegion = new SdtOutputRegion(context);
			AV27dataInput = new GeneXus.AI.dravador.custom.SdtDataInput(context);
			AV30model = new GeneXus.AI.dravador.custom.SdtModel(context);
			AV29DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>(context, "DataOutput", "DravaDor");
			GXt_objcol_SdtDataOutput7 = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>(context, "DataOutput", "DravaDor");
			AV28DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
		}

		/// <summary>
		/// Loop indexes for the built-in result loop and the custom result loop.
		/// </summary>
		private int AV35GXV2;
		private int AV36GXV3;
		/// <summary>
		/// Temporaries that carry values into and out of calls with ref or out parameters.
		/// </summary>
		private string GXt_char2;
		private string GXt_char5;
		private string GXt_char6;
		private string AV17fileBase64;
		private string AV13key;
		private string AV31modelId;
		private string AV19fileUri;
		private string AV15Exception;
		private GxFile AV16file;
		private PrireNor AV12Properties;
		private PrireNor GXt_properties1;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider;
		private string AV8image;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages;
		private GXBaseCollection<SdtOutputRegion> AV9outputRegions;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageRequest AV32annotateImageRequest;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV26Dimension;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension3;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse AV14AnnotateImageResponse;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse GXt_SdtAnnotateImageResponse4;
		private GeneXus.Utils.SdtMessages_Message AV23message;
		private GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn> AV34GXV1;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnotateImageResponse_iResponses_iLocObjAnn AV24o;
		private SdtOutputRegion AV25outputRegion;
		private GeneXus.AI.dravador.custom.SdtDataInput AV27dataInput;
		private GeneXus.AI.dravador.custom.SdtModel AV30model;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV29DataOutputCollection;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> GXt_objcol_SdtDataOutput7;
		private GeneXus.AI.dravador.custom.SdtDataOutput AV28DataOutput;
		private GXBaseCollection<SdtOutputRegion> aP3_outputRegions;
	}

}
