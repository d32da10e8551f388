/*
 * Runs one image through a remote prediction model and returns labelled results as DataOutput
 * items, reporting every failure as a message in the Messages collection instead of throwing.
 * execute stores the inputs, and ExecutePrivate checks that the model type is "Label" or "Regions"
 * before calling S111. S111 resolves a key and model id from the provider, turns the first input
 * feature into base64 and calls the prediction procedure. It then converts each scored result into
 * a label, a confidence and, for detections with more than one vertex, a pixel region.
 * ExecutePrivate sorts the results by Confidence and calls cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.AI;
using GeneXus.AI.dravador.configuration;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.custom
{
	public class predict : GXProcedure
	{
		/// <summary>
		/// Owns a fresh context and loads the data stores; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public predict( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain false leaves closing connections to the caller.
		/// </summary>
		public predict( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
							 GeneXus.AI.dravador.custom.SdtModel aP1_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV12provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// initialize runs after the inputs are stored and replaces both output collections
			// with new empty ones, so each run starts with no messages and no results.
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutputCollection=this.AV9DataOutputCollection;
		}

		public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
																					   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
																					   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
																					   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// Passes the aP4_DataOutputCollection field as the out target and then returns the
			// filled result collection.
			execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
			return AV9DataOutputCollection ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
								   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV12provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor") ;
			// Hands the run to the base class's SubmitImpl instead of calling initialize and
			// ExecutePrivate here.
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutputCollection=this.AV9DataOutputCollection;
		}

		protected override void ExecutePrivate( )
		{
			if ( ( StringUtil.StrCmp(AV11model.gxTpr_Type, "Label") == 0 ) || ( StringUtil.StrCmp(AV11model.gxTpr_Type, "Regions") == 0 ) )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				// S111 sets returnInSub when it stops early, so an early exit skips the sort and
				// goes straight to cleanup.
				if (returnInSub) {cleanup(); return;}
			}
			else
			{
				// Any other type, including an empty one, adds GXAI6003 naming the model type (or
				// "empty") and the provider type, and produces no results.
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003", 1, StringUtil.Format( "Unsupported %1 model for %2. Check model's Type field", (String.IsNullOrEmpty(StringUtil.RTrim( AV11model.gxTpr_Type)) ? "empty" : AV11model.gxTpr_Type), AV12provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV10Messages) ;
				cleanup();
				return  ;
			}
			AV9DataOutputCollection.Sort("[Confidence]");
			cleanup();
		}

		protected void S111( )
		{
			returnInSub = false;
			GXt_properties1 = AV20Properties;
			// Parses the provider's Properties JSON into name/value pairs; "ModelKey" takes
			// precedence and "Key" is the fallback when it is blank.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV20Properties = GXt_properties1;
			AV21saJson = AV20Properties.Get("ModelKey");
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21saJson)) )
			{
				AV21saJson = AV20Properties.Get("Key");
			}
			GXt_char2 = AV21saJson;
			// The key value goes through tryreadfromfile and is replaced by what that call
			// returns.
			new GeneXus.AI.dravador.zcommon.strings.tryreadfromfile(context ).execute( AV21saJson, out  GXt_char2) ;
			AV21saJson = GXt_char2;
			// Only the first feature is used later, so an empty feature list adds GXAI4018 and
			// stops here.
			if ( AV8dataInput.gxTpr_Features.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4018", 2, "", ref  AV10Messages) ;
				returnInSub = true;
				if (true) return;
			}
			// With no version the model Id is used as is; otherwise getmodelid resolves it from
			// the version and key, and its out parameter replaces the message collection, so any
			// message it returns ends the run.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11model.gxTpr_Version)) )
			{
				AV17modelId = AV11model.gxTpr_Id;
			}
			else
			{
				GXt_char2 = AV17modelId;
				new GeneXus.AI.dravador.zprovider.gcs.core.utils.getmodelid(context ).execute( AV11model.gxTpr_Version, AV21saJson, out  AV10Messages, out  GXt_char2) ;
				AV17modelId = GXt_char2;
				if ( AV10Messages.Count > 0 )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			// Fixed 0.5 threshold passed to the prediction call; results are filtered again by
			// score below.
			AV22threshold = 0.5m;
			// Collections are 1-based, so Item(1) is the first feature.
			AV23blob = ((string)AV8dataInput.gxTpr_Features.Item(1));
			GXt_SdtDimension3 = AV25dimension;
			// The image dimensions are read now because normalized box vertices are scaled by them
			// at the end.
			new GeneXus.AI.dravador.zcommon.media.image.getdimension(context ).execute( AV23blob, out  AV10Messages, out  GXt_SdtDimension3) ;
			AV25dimension = GXt_SdtDimension3;
			if ( AV10Messages.Count > 0 )
			{
				returnInSub = true;
				if (true) return;
			}
			GXt_char2 = AV16fileUri;
			new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute( AV23blob, ref  AV10Messages, out  GXt_char2) ;
			AV16fileUri = GXt_char2;
			if ( AV10Messages.Count > 0 )
			{
				returnInSub = true;
				if (true) return;
			}
			GXt_char2 = AV15fileBase64;
			new GeneXus.AI.dravador.zcommon.file.uritobase64(context ).execute( AV16fileUri, ref  AV10Messages, out  GXt_char2) ;
			AV15fileBase64 = GXt_char2;
			if ( AV10Messages.Count > 0 )
			{
				returnInSub = true;
				if (true) return;
			}
			// Strips a data URI prefix, e.g. "data:image/png;base64,AAAA" becomes "AAAA"; a string
			// with no such prefix is left unchanged.
			AV15fileBase64 = GxRegex.Replace(AV15fileBase64, "^data:.*?;base64,(.*)$", "$1");
			GXt_SdtPredictResponse4 = AV19PredictResponse;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.predict(context ).execute( AV15fileBase64, AV22threshold, AV17modelId, AV21saJson, out  GXt_SdtPredictResponse4) ;
			AV19PredictResponse = GXt_SdtPredictResponse4;
			// A non-empty error message in the response is forwarded with its status as a provider
			// error.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV19PredictResponse.gxTpr_Error.gxTpr_Message)) )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV19PredictResponse.gxTpr_Error.gxTpr_Status,  AV19PredictResponse.gxTpr_Error.gxTpr_Message, "", ref  AV10Messages) ;
				returnInSub = true;
				if (true) return;
			}
			// An empty payload with no error still counts as failure and adds GXAI1000.
			if ( AV19PredictResponse.gxTpr_Payload.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000", 2, "", ref  AV10Messages) ;
				returnInSub = true;
				if (true) return;
			}
			AV31GXV1 = 1;
			while ( AV31GXV1 <= AV19PredictResponse.gxTpr_Payload.Count )
			{
				AV18p = ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse_item)AV19PredictResponse.gxTpr_Payload.Item(AV31GXV1));
				// Keeps a result if either its classification score or its detection score exceeds
				// 0.001.
				if ( ( AV18p.gxTpr_Class.gxTpr_Score > 0.001m ) || ( AV18p.gxTpr_Imgobjdet.gxTpr_Score > 0.001m ) )
				{
					AV13DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
					AV13DataOutput.gxTpr_Label = StringUtil.Upper( AV18p.gxTpr_Dispname);
					// Label is upper-cased, and the confidence is truncated rather than rounded to
					// three places, e.g. 0.98765 gives 0.987.
					AV13DataOutput.gxTpr_Confidence = NumberUtil.Trunc( AV18p.gxTpr_Class.gxTpr_Score, 3);
					// A box with more than one vertex marks a detection, so its detection score
					// overrides the classification score.
					if ( AV18p.gxTpr_Imgobjdet.gxTpr_Bbox.gxTpr_Normvert.Count > 1 )
					{
						AV13DataOutput.gxTpr_Confidence = NumberUtil.Trunc( AV18p.gxTpr_Imgobjdet.gxTpr_Score, 3);
						// Min bounds start at 1 and max bounds at 0, so any vertex with
						// coordinates in 0..1 moves them.
						AV28xmin = 1;
						AV30ymin = 1;
						AV27xmax = 0;
						AV29ymax = 0;
						AV32GXV2 = 1;
						while ( AV32GXV2 <= AV18p.gxTpr_Imgobjdet.gxTpr_Bbox.gxTpr_Normvert.Count )
						{
							AV26v = ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse_item_imgObjDet_bbox_normVertIndex)AV18p.gxTpr_Imgobjdet.gxTpr_Bbox.gxTpr_Normvert.Item(AV32GXV2));
							if ( AV28xmin > AV26v.gxTpr_X )
							{
								AV28xmin = AV26v.gxTpr_X;
							}
							if ( AV30ymin > AV26v.gxTpr_Y )
							{
								AV30ymin = AV26v.gxTpr_Y;
							}
							if ( AV27xmax <= AV26v.gxTpr_X )
							{
								AV27xmax = AV26v.gxTpr_X;
							}
							if ( AV29ymax <= AV26v.gxTpr_Y )
							{
								AV29ymax = AV26v.gxTpr_Y;
							}
							AV32GXV2 = (int)(AV32GXV2+1);
						}
						// Scales the normalized box to pixels: vertices from (0.2,0.3) to
						// (0.6,0.7) on a 1000x500 image give top 150, left 200, width 400, height
						// 200. The short cast drops fractions.
						AV13DataOutput.gxTpr_Region.gxTpr_Top = (short)(AV25dimension.gxTpr_Height*AV30ymin);
						AV13DataOutput.gxTpr_Region.gxTpr_Left = (short)(AV25dimension.gxTpr_Width*AV28xmin);
						AV13DataOutput.gxTpr_Region.gxTpr_Width = (short)(AV25dimension.gxTpr_Width*(AV27xmax-AV28xmin));
						AV13DataOutput.gxTpr_Region.gxTpr_Height = (short)(AV25dimension.gxTpr_Height*(AV29ymax-AV30ymin));
					}
					AV9DataOutputCollection.Add(AV13DataOutput, 0);
				}
				AV31GXV1 = (int)(AV31GXV1+1);
			}
		}

		/// <summary>
		/// Connections are closed only for an instance that created its own context.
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
		/// Resets every working field to empty values so no state carries over between runs; the
		/// three inputs are left untouched.
		/// </summary>
		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			AV20Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV21saJson = "";
			AV17modelId = "";
			AV23blob = "";
			AV25dimension = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			GXt_SdtDimension3 = new GeneXus.AI.dravador.zcommon.media.image.SdtDimension(context);
			AV16fileUri = "";
			AV15fileBase64 = "";
			GXt_char2 = "";
			AV19PredictResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse(context);
			GXt_SdtPredictResponse4 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse(context);
			AV18p = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse_item(context);
			AV13DataOutput = new GeneXus.AI.dravador.custom.SdtDataOutput(context);
			AV26v = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse_item_imgObjDet_bbox_normVertIndex(context);
		}

		/// <summary>
		/// 1-based loop counters over the payload and over a box's vertices.
		/// </summary>
		private int AV31GXV1 ;
		private int AV32GXV2 ;
		private decimal AV22threshold ;
		private decimal AV28xmin ;
		private decimal AV30ymin ;
		private decimal AV27xmax ;
		private decimal AV29ymax ;
		/// <summary>
		/// The GXt_ fields hold each helper's out result before it is copied into the matching AV
		/// field.
		/// </summary>
		private string GXt_char2 ;
		/// <summary>
		/// Set by S111 when it ends early, checked by ExecutePrivate.
		/// </summary>
		private bool returnInSub ;
		private string AV15fileBase64 ;
		private string AV21saJson ;
		private string AV17modelId ;
		private string AV16fileUri ;
		private string AV23blob ;
		private GeneXus.Utils.PrireNor AV20Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtDataInput AV8dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV9DataOutputCollection ;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension AV25dimension ;
		private GeneXus.AI.dravador.zcommon.media.image.SdtDimension GXt_SdtDimension3 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse AV19PredictResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse GXt_SdtPredictResponse4 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse_item AV18p ;
		private GeneXus.AI.dravador.custom.SdtDataOutput AV13DataOutput ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models.SdtPredictResponse_item_imgObjDet_bbox_normVertIndex AV26v ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
	}

}
