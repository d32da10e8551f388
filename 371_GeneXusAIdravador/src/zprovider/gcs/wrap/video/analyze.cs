/*
 * Fetches the state of a video annotation operation by video id and reshapes it into an output
 * analysis. The provider's properties are parsed to get a key, which is sent with the id to
 * operationsget. A reported error becomes one message in the caller's collection and ends the run
 * early. Otherwise the code sets completion, averages progress, turns segment and frame labels
 * into categories and turns speech alternatives into speeches, each with timed info items. The
 * execute entry points copy parameters into fields that every step shares, then copy the messages
 * and result back out.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.video
{
	/// <summary>
	/// All steps pass data through instance fields rather than locals, so initialize has to reset
	/// them before ExecutePrivate reads them.
	/// </summary>
	public class analyze : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds and owns a fresh context with its data stores loaded, and marks
		/// the instance as main so cleanup also closes that context's connections.
		/// </summary>
		public analyze( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry: reuses the caller's context and leaves IsMain false, so cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public analyze( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are stored first because initialize resets only working fields, not the id,
		/// provider or message collection. The messages travel by ref, so any error message added
		/// during the run reaches the caller through the final copy.
		/// </summary>
		public void execute( string aP0_videoId ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV28videoId = aP0_videoId;
			this.AV23provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV19OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV17Messages;
			aP3_OutputAnalysis=this.AV19OutputAnalysis;
		}

		/// <summary>
		/// Same run as execute but returns the analysis directly; the out argument lands in the
		/// aP3_OutputAnalysis field, which is discarded.
		/// </summary>
		public GeneXus.AI.dravador.video.SdtOutputAnalysis executeUdp( string aP0_videoId ,
																		GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																		ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_videoId, aP1_provider, ref aP2_Messages, out aP3_OutputAnalysis);
			return AV19OutputAnalysis ;
		}

		/// <summary>
		/// Copies parameters in and results out like execute, but hands the run to SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( string aP0_videoId ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis )
		{
			this.AV28videoId = aP0_videoId;
			this.AV23provider = aP1_provider;
			this.AV17Messages = aP2_Messages;
			this.AV19OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context) ;
			SubmitImpl();
			aP2_Messages=this.AV17Messages;
			aP3_OutputAnalysis=this.AV19OutputAnalysis;
		}

		protected override void ExecutePrivate( )
		{
			// Called procedures write to a GXt_ temporary through an out parameter, and the value
			// is then copied to its field; the same pattern repeats for the operation result and
			// the strings below.
			GXt_properties1 = AV22Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV23provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV22Properties = GXt_properties1;
			// The provider's property set is serialized to JSON, parsed back into name/value
			// pairs, and only the "Key" entry is used, as the credential for the operation lookup.
			AV15key = AV22Properties.Get("Key");
			// The result is rebuilt here so a run that stops on error returns an analysis holding
			// only the video id.
			AV19OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
			AV19OutputAnalysis.gxTpr_Videoid = AV28videoId;
			GXt_SdtOperationResult2 = AV18OperationResult;
			new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.operationsget(context ).execute( AV28videoId,  AV15key, out  GXt_SdtOperationResult2) ;
			AV18OperationResult = GXt_SdtOperationResult2;
			// A message that is empty or only trailing spaces counts as no error; any other text
			// takes the error path.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18OperationResult.gxTpr_Error.gxTpr_Message)) )
			{
				GXt_char3 = AV11Exception;
				GXt_char4 = AV18OperationResult.gxTpr_Error.gxTpr_Status;
				GXt_char5 = AV18OperationResult.gxTpr_Error.gxTpr_Message;
				// parseexception receives status and message by ref, so it may rewrite both before
				// they go into the description, and returns the exception code used as the message
				// id.
				new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
				AV18OperationResult.gxTpr_Error.gxTpr_Status = GXt_char4;
				AV18OperationResult.gxTpr_Error.gxTpr_Message = GXt_char5;
				AV11Exception = GXt_char3;
				AV16message = new GeneXus.Utils.SdtMessages_Message(context);
				AV16message.gxTpr_Type = 1;
				AV16message.gxTpr_Id = AV11Exception;
				// The description starts from the localized text for the exception code, then gets
				// the reason appended. With status S and message M it ends as "<text>. Reason '[S]
				// M'".
				AV16message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
				AV16message.gxTpr_Description = AV16message.gxTpr_Description + ". Reason '[%code] %desc'";
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%code", AV18OperationResult.gxTpr_Error.gxTpr_Status);
				AV16message.gxTpr_Description = StringUtil.StringReplace( AV16message.gxTpr_Description, "%desc", AV18OperationResult.gxTpr_Error.gxTpr_Message);
				// After the message is added the run cleans up and returns, so completion,
				// progress, categories and speeches stay unset.
				AV17Messages.Add(AV16message, 0);
				cleanup();
				return  ;
			}
			AV19OutputAnalysis.gxTpr_Completed = AV18OperationResult.gxTpr_Done;
			// Progress is the mean of the per-annotation percentages: items of 40 and 60 sum to
			// 100, which is divided by 2 to give 50.
			AV19OutputAnalysis.gxTpr_Progress = 0;
			AV30GXV1 = 1;
			while ( AV30GXV1 <= AV18OperationResult.gxTpr_Metadata.gxTpr_Annotationprogress.Count )
			{
				AV29p = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_metadata_annotationProgressItem)AV18OperationResult.gxTpr_Metadata.gxTpr_Annotationprogress.Item(AV30GXV1);
				AV19OutputAnalysis.gxTpr_Progress = AV19OutputAnalysis.gxTpr_Progress + AV29p.gxTpr_Progresspercent;
				AV30GXV1 = (int)(AV30GXV1+1);
			}
			AV19OutputAnalysis.gxTpr_Progress = AV19OutputAnalysis.gxTpr_Progress/ (decimal)(AV18OperationResult.gxTpr_Metadata.gxTpr_Annotationprogress.Count) ;
			AV31GXV2 = 1;
			// Each annotation result feeds three parts: segment labels and frame labels go to
			// Categories, transcript alternatives go to Speeches.
			while ( AV31GXV2 <= AV18OperationResult.gxTpr_Response.gxTpr_Annres.Count )
			{
				AV8a = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem)AV18OperationResult.gxTpr_Response.gxTpr_Annres.Item(AV31GXV2);
				AV32GXV3 = 1;
				while ( AV32GXV3 <= AV8a.gxTpr_Seglabann.Count )
				{
					AV9c = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_segLabAnnItem)AV8a.gxTpr_Seglabann.Item(AV32GXV3);
					// One output label per segment label annotation; confidence accumulates over
					// its segments and AV26total counts them for the average.
					AV20outputLabel = new SdtOutputLabel(context);
					AV20outputLabel.gxTpr_Label = StringUtil.Trim( AV9c.gxTpr_Entity.gxTpr_Description);
					AV20outputLabel.gxTpr_Confidence = 0;
					AV26total = 0;
					AV14i = 1;
					while ( AV14i <= AV9c.gxTpr_Seg.Count )
					{
						AV10cc = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_segLabAnnItem_segItem)AV9c.gxTpr_Seg.Item((int)(AV14i));
						AV21outputLabelInfo = new SdtOutputLabel_Item(context);
						// Info items are numbered by segment position, trimmed with no decimals:
						// the first segment gives "START-1" and "END-1", the second "START-2" and
						// "END-2".
						AV21outputLabelInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
						GXt_char5 = "";
						// sectotime turns the segment's start offset into the text stored as the
						// info value; the end offset is converted the same way below.
						new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute( AV10cc.gxTpr_Segment.gxTpr_Starttimeoffset, out  GXt_char5) ;
						AV21outputLabelInfo.gxTpr_Value = GXt_char5;
						AV20outputLabel.gxTpr_Info.Add(AV21outputLabelInfo, 0);
						AV21outputLabelInfo = new SdtOutputLabel_Item(context);
						AV21outputLabelInfo.gxTpr_Property = StringUtil.Format( "END-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
						GXt_char5 = "";
						new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute( AV10cc.gxTpr_Segment.gxTpr_Endtimeoffset, out  GXt_char5) ;
						AV21outputLabelInfo.gxTpr_Value = GXt_char5;
						AV20outputLabel.gxTpr_Info.Add(AV21outputLabelInfo, 0);
						AV20outputLabel.gxTpr_Confidence = AV20outputLabel.gxTpr_Confidence + AV10cc.gxTpr_Confidence;
						AV26total = (short)(AV26total+1);
						AV14i = (short)(AV14i+1);
					}
					// The label's confidence is the mean over its segments, truncated (not
					// rounded) to three decimals: 0.9 and 0.8 give 1.7 / 2 = 0.85, and a mean of
					// 0.91267 becomes 0.912.
					AV20outputLabel.gxTpr_Confidence = AV20outputLabel.gxTpr_Confidence/ (decimal)(AV26total) ;
					AV20outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV20outputLabel.gxTpr_Confidence, 3);
					AV19OutputAnalysis.gxTpr_Categories.Add(AV20outputLabel, 0);
					AV32GXV3 = (int)(AV32GXV3+1);
				}
				AV33GXV4 = 1;
				// Frame labels follow the segment pattern, except each frame has a single time
				// offset, so only "START-n" items are added.
				while ( AV33GXV4 <= AV8a.gxTpr_Fralabann.Count )
				{
					AV12f = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_fraLabAnnItem)AV8a.gxTpr_Fralabann.Item(AV33GXV4);
					AV20outputLabel = new SdtOutputLabel(context);
					AV20outputLabel.gxTpr_Label = StringUtil.Trim( AV12f.gxTpr_Entity.gxTpr_Description);
					AV20outputLabel.gxTpr_Confidence = 0;
					AV26total = 0;
					AV14i = 1;
					// AV14i and AV26total are reset per label because the segment loop above also
					// uses them.
					while ( AV14i <= AV12f.gxTpr_Fra.Count )
					{
						AV13ff = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem)AV12f.gxTpr_Fra.Item((int)(AV14i));
						AV21outputLabelInfo = new SdtOutputLabel_Item(context);
						AV21outputLabelInfo.gxTpr_Property = StringUtil.Format( "START-%1", StringUtil.LTrimStr( (decimal)(AV14i), 4, 0), "", "", "", "", "", "", "", "");
						GXt_char5 = "";
						new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute( AV13ff.gxTpr_Timeoffset, out  GXt_char5) ;
						AV21outputLabelInfo.gxTpr_Value = GXt_char5;
						AV20outputLabel.gxTpr_Info.Add(AV21outputLabelInfo, 0);
						AV20outputLabel.gxTpr_Confidence = AV20outputLabel.gxTpr_Confidence + AV13ff.gxTpr_Confidence;
						AV26total = (short)(AV26total+1);
						AV14i = (short)(AV14i+1);
					}
					// Same averaging and three-decimal truncation as for segment labels, here over
					// the frames counted in AV26total.
					AV20outputLabel.gxTpr_Confidence = AV20outputLabel.gxTpr_Confidence/ (decimal)(AV26total) ;
					AV20outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV20outputLabel.gxTpr_Confidence, 3);
					AV19OutputAnalysis.gxTpr_Categories.Add(AV20outputLabel, 0);
					AV33GXV4 = (int)(AV33GXV4+1);
				}
				AV34GXV5 = 1;
				// Each transcript alternative becomes its own speech label, keeping its confidence
				// directly (truncated to three decimals) instead of averaging.
				while ( AV34GXV5 <= AV8a.gxTpr_Spetrans.Count )
				{
					AV24t = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem)AV8a.gxTpr_Spetrans.Item(AV34GXV5);
					AV35GXV6 = 1;
					while ( AV35GXV6 <= AV24t.gxTpr_Alt.Count )
					{
						AV27tt = (GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem_altItem)AV24t.gxTpr_Alt.Item(AV35GXV6);
						AV20outputLabel = new SdtOutputLabel(context);
						AV20outputLabel.gxTpr_Label = AV27tt.gxTpr_Transcript;
						AV20outputLabel.gxTpr_Confidence = AV27tt.gxTpr_Confidence;
						AV20outputLabel.gxTpr_Confidence = NumberUtil.Trunc( AV20outputLabel.gxTpr_Confidence, 3);
						// Index 1 selects the first word for the "START" item; the index is then
						// set to the word count so "END" reads the last word. Both items take the
						// word's Endtime.
						AV14i = 1;
						AV21outputLabelInfo = new SdtOutputLabel_Item(context);
						AV21outputLabelInfo.gxTpr_Property = "START";
						GXt_char5 = "";
						new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute( ((GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem_altItem_worItem)AV27tt.gxTpr_Wor.Item((int)(AV14i))).gxTpr_Endtime, out  GXt_char5) ;
						AV21outputLabelInfo.gxTpr_Value = GXt_char5;
						AV20outputLabel.gxTpr_Info.Add(AV21outputLabelInfo, 0);
						AV14i = (short)(AV27tt.gxTpr_Wor.Count);
						AV21outputLabelInfo = new SdtOutputLabel_Item(context);
						AV21outputLabelInfo.gxTpr_Property = "END";
						GXt_char5 = "";
						new GeneXus.AI.dravador.zcommon.time.sectotime(context ).execute( ((GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem_altItem_worItem)AV27tt.gxTpr_Wor.Item((int)(AV14i))).gxTpr_Endtime, out  GXt_char5) ;
						AV21outputLabelInfo.gxTpr_Value = GXt_char5;
						AV20outputLabel.gxTpr_Info.Add(AV21outputLabelInfo, 0);
						// Speech labels go to Speeches, keeping them apart from the label
						// categories.
						AV19OutputAnalysis.gxTpr_Speeches.Add(AV20outputLabel, 0);
						AV35GXV6 = (int)(AV35GXV6+1);
					}
					AV34GXV5 = (int)(AV34GXV5+1);
				}
				AV31GXV2 = (int)(AV31GXV2+1);
			}
			// Reached only on the success path; the error path calls cleanup itself before
			// returning.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes connections only when this instance owns the context, then exits
		/// through ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		/// <summary>
		/// Gives every working field a fresh empty value so nothing from an earlier run on this
		/// instance carries over; the result is replaced again at the start of ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV19OutputAnalysis = new GeneXus.AI.dravador.video.SdtOutputAnalysis(context);
			AV22Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV15key = "";
			AV18OperationResult = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult(context);
			GXt_SdtOperationResult2 = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult(context);
			AV11Exception = "";
			GXt_char3 = "";
			GXt_char4 = "";
			AV16message = new GeneXus.Utils.SdtMessages_Message(context);
			AV29p = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_metadata_annotationProgressItem(context);
			AV8a = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem(context);
			AV9c = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_segLabAnnItem(context);
			AV20outputLabel = new SdtOutputLabel(context);
			AV10cc = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_segLabAnnItem_segItem(context);
			AV21outputLabelInfo = new SdtOutputLabel_Item(context);
			AV12f = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_fraLabAnnItem(context);
			AV13ff = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem(context);
			AV24t = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem(context);
			AV27tt = new GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem_altItem(context);
			GXt_char5 = "";
		}

		/// <summary>
		/// Number of segments or frames summed into the current label's confidence; the divisor for
		/// the mean.
		/// </summary>
		private short AV26total ;
		/// <summary>
		/// Position within a label's segments, frames or words; it feeds the "START-n"/"END-n"
		/// numbering and selects the first and last word of a transcript.
		/// </summary>
		private short AV14i ;
		/// <summary>
		/// Loop positions over collections of the operation result, each 1-based and walked up to
		/// the collection's Count.
		/// </summary>
		private int AV30GXV1 ;
		private int AV31GXV2 ;
		private int AV32GXV3 ;
		private int AV33GXV4 ;
		private int AV34GXV5 ;
		private int AV35GXV6 ;
		/// <summary>
		/// Temporaries that carry ref and out values to and from called procedures; GXt_char5 is
		/// cleared before each time conversion.
		/// </summary>
		private string GXt_char3 ;
		private string GXt_char4 ;
		private string GXt_char5 ;
		private string AV28videoId ;
		private string AV15key ;
		private string AV11Exception ;
		private GeneXus.Utils.PrireNor AV22Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV23provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.video.SdtOutputAnalysis AV19OutputAnalysis ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult AV18OperationResult ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult GXt_SdtOperationResult2 ;
		private GeneXus.Utils.SdtMessages_Message AV16message ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_metadata_annotationProgressItem AV29p ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem AV8a ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_segLabAnnItem AV9c ;
		private SdtOutputLabel AV20outputLabel ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_segLabAnnItem_segItem AV10cc ;
		private SdtOutputLabel_Item AV21outputLabelInfo ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_fraLabAnnItem AV12f ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_fraLabAnnItem_fraItem AV13ff ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem AV24t ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence.SdtOperationResult_response_annResItem_speTransItem_altItem AV27tt ;
		/// <summary>
		/// Target of the out argument in executeUdp, which returns AV19OutputAnalysis instead.
		/// </summary>
		private GeneXus.AI.dravador.video.SdtOutputAnalysis aP3_OutputAnalysis ;
	}

}
