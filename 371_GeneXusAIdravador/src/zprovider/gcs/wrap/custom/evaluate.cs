/*
 * Turns the AutoML evaluation of a custom model into a SdtMeasure: a headline Score truncated to
 * three decimals plus keyed Additional values. It resolves the credential text and model id the
 * same way as check: provider properties, then the "Key" value or the file it names, then
 * getmodelid. If that lookup reports any message, it stops with only those messages. Otherwise it
 * fetches evaluations with modeleval.get and passes the first one fitting the model type to S111
 * for "Label" or S121 for "Regions". Both subroutines write into the shared AV9Measure and reuse
 * the AV16c, AV22level and AV24measureAdditional fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.custom
{
	public class evaluate : GXProcedure
	{
		/// <summary>
		/// Standalone entry with its own context; IsMain true lets cleanup close its connections.
		/// </summary>
		public evaluate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry reusing the caller's context; IsMain false leaves the caller's connections
		/// open.
		/// </summary>
		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Seeds the fields, lets initialize reset the working state, runs ExecutePrivate, then
		/// copies Messages and Measure out.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		/// <summary>
		/// Same as execute, but returns the measure; the out measure lands in the aP3_Measure
		/// field.
		/// </summary>
		public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
																  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
			return AV9Measure ;
		}

		/// <summary>
		/// Seeds the fields, runs SubmitImpl, and copies out the field values present when it
		/// returns.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			SubmitImpl();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV14Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
			// A non-blank "Key" naming an existing file is swapped for that file's text; otherwise
			// the value is used as it stands.
			AV26saJson = AV14Properties.Get("Key");
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV26saJson)) ) && ( context.FileExists(AV26saJson) > 0 ) )
			{
				AV19file.Source = AV26saJson;
				AV26saJson = AV19file.ReadAllText("");
			}
			GXt_char2 = AV25modelId;
			new GeneXus.AI.dravador.zprovider.gcs.core.utils.getmodelid(context ).execute(  AV12model.gxTpr_Version,  AV26saJson, out  AV11Messages, out  GXt_char2) ;
			AV25modelId = GXt_char2;
			// Unlike check, no message is special-cased here; any message from getmodelid returns
			// with the default Measure.
			if ( AV11Messages.Count > 0 )
			{
				this.cleanup();
				return  ;
			}
			else
			{
				GXt_SdtEvaluationResponse3 = AV18EvaluationResponse;
				new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.get(context ).execute(  AV25modelId,  AV26saJson, out  GXt_SdtEvaluationResponse3) ;
				AV18EvaluationResponse = GXt_SdtEvaluationResponse3;
				// A provider error becomes a message carrying its status. An empty evaluation list
				// without an error adds GXAI1001 instead. The loop below still runs either way;
				// with no items it does nothing and Measure stays at its defaults.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18EvaluationResponse.gxTpr_Error.gxTpr_Message)) )
				{
					new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV18EvaluationResponse.gxTpr_Error.gxTpr_Status,  AV18EvaluationResponse.gxTpr_Error.gxTpr_Message, "", ref  AV11Messages) ;
				}
				else
				{
					if ( AV18EvaluationResponse.gxTpr_Modelevaluation.Count == 0 )
					{
						new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1001", 2, "", ref  AV11Messages) ;
					}
				}
				// Walks the 1-based evaluation list, and the break means only the first evaluation
				// matching the model type is used. If none match, Measure keeps its defaults and
				// no message is added for that.
				AV27GXV1 = 1;
				while ( AV27GXV1 <= AV18EvaluationResponse.gxTpr_Modelevaluation.Count )
				{
					AV17eval = ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse_item)AV18EvaluationResponse.gxTpr_Modelevaluation.Item(AV27GXV1));
					// A "Label" evaluation counts only if its confusion matrix lists at least one
					// annotation spec; type names are compared case-sensitively.
					if ( ( StringUtil.StrCmp(AV12model.gxTpr_Type, "Label") == 0 ) && ( AV17eval.gxTpr_Classeval.gxTpr_Confmat.gxTpr_Annspecid.Count > 0 ) )
					{
						/* Execute user subroutine: 'EVALUATE.LABEL' */
						S111 ();
						// returnInSub is checked after the subroutine; when set, cleanup runs
						// before returning.
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
						break;
					}
					else if ( ( StringUtil.StrCmp(AV12model.gxTpr_Type, "Regions") == 0 ) && ( AV17eval.gxTpr_Objdeteval.gxTpr_Evalbboxcount > Convert.ToDecimal(0) ) )
					{
						/* Execute user subroutine: 'EVALUATE.REGION' */
						S121 ();
						if ( returnInSub )
						{
							this.cleanup();
							if (true) return;
						}
						break;
					}
					AV27GXV1 = (int)(AV27GXV1+1);
				}
				this.cleanup();
			}
		}

		protected void S111( )
		{
			/* 'EVALUATE.LABEL' Routine */
			returnInSub = false;
			// The headline Score is auPrc truncated, not rounded, to three decimals: 0.98765
			// becomes 0.987. The auPrc entry below keeps the full 0.98765.
			AV9Measure.gxTpr_Score = NumberUtil.Trunc( AV17eval.gxTpr_Classeval.gxTpr_Auprc, 3);
			AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
			AV24measureAdditional.gxTpr_Key = "auPrc";
			AV24measureAdditional.gxTpr_Value = AV17eval.gxTpr_Classeval.gxTpr_Auprc;
			AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
			AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
			AV24measureAdditional.gxTpr_Key = "auRoc";
			AV24measureAdditional.gxTpr_Value = AV17eval.gxTpr_Classeval.gxTpr_Auroc;
			AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
			// Each confidence-threshold entry adds three keys, F1Score@, Precision@ and Recall@,
			// each suffixed with that threshold's level string.
			AV28GXV2 = 1;
			while ( AV28GXV2 <= AV17eval.gxTpr_Classeval.gxTpr_Confmetentries.Count )
			{
				AV16c = ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtConfidenceMetricsEntry)AV17eval.gxTpr_Classeval.gxTpr_Confmetentries.Item(AV28GXV2));
				// The threshold is scaled by 100 and formatted with width 3 and no decimals, then
				// padded on the left with "0" to three characters. For example, 0.5 is formatted
				// from 50.
				AV22level = StringUtil.PadL( StringUtil.Str( AV16c.gxTpr_Confthres*100, 3, 0), 3, "0");
				AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
				AV24measureAdditional.gxTpr_Key = StringUtil.Format( "F1Score@%1", AV22level, "", "", "", "", "", "", "", "");
				AV24measureAdditional.gxTpr_Value = AV16c.gxTpr_F1score;
				AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
				AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
				AV24measureAdditional.gxTpr_Key = StringUtil.Format( "Precision@%1", AV22level, "", "", "", "", "", "", "", "");
				AV24measureAdditional.gxTpr_Value = AV16c.gxTpr_Precision;
				AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
				AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
				AV24measureAdditional.gxTpr_Key = StringUtil.Format( "Recall@%1", AV22level, "", "", "", "", "", "", "", "");
				AV24measureAdditional.gxTpr_Value = AV16c.gxTpr_Recall;
				AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
				AV28GXV2 = (int)(AV28GXV2+1);
			}
			// Both indices run to Row.Count, so the matrix is read as square. Display names must
			// have at least Row.Count entries, and each row's example counts must have at least
			// Row.Count values. With two classes A and B this adds four keys, ConfusionMatrix[A,A]
			// through ConfusionMatrix[B,B].
			AV20i = 1;
			while ( AV20i <= AV17eval.gxTpr_Classeval.gxTpr_Confmat.gxTpr_Row.Count )
			{
				AV21j = 1;
				while ( AV21j <= AV17eval.gxTpr_Classeval.gxTpr_Confmat.gxTpr_Row.Count )
				{
					AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
					AV24measureAdditional.gxTpr_Key = StringUtil.Format( "ConfusionMatrix[%1,%2]", ((string)AV17eval.gxTpr_Classeval.gxTpr_Confmat.gxTpr_Displayname.Item(AV20i)), ((string)AV17eval.gxTpr_Classeval.gxTpr_Confmat.gxTpr_Displayname.Item(AV21j)), "", "", "", "", "", "", "");
					// The value is row i's j-th example count, read as a number and converted to
					// decimal; row names the first label and column the second.
					AV24measureAdditional.gxTpr_Value = (decimal)(((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtConfusionMatrix_item)AV17eval.gxTpr_Classeval.gxTpr_Confmat.gxTpr_Row.Item(AV20i)).gxTpr_Examcount.GetNumeric(AV21j));
					AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
					AV21j = (short)(AV21j+1);
				}
				AV20i = (short)(AV20i+1);
			}
		}

		protected void S121( )
		{
			/* 'EVALUATE.REGION' Routine */
			returnInSub = false;
			// The headline Score is the bounding-box mean average precision truncated to three
			// decimals.
			AV9Measure.gxTpr_Score = NumberUtil.Trunc( AV17eval.gxTpr_Objdeteval.gxTpr_Bboxmeanavgprecision, 3);
			AV29GXV3 = 1;
			// Each IoU-threshold entry adds an IoU_MeanAveragePrecision~ key for its own level,
			// then one key triple per confidence threshold inside it.
			while ( AV29GXV3 <= AV17eval.gxTpr_Objdeteval.gxTpr_Bbxometentries.Count )
			{
				AV15b = ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtBoundingBoxMetricsEntry)AV17eval.gxTpr_Objdeteval.gxTpr_Bbxometentries.Item(AV29GXV3));
				// AV22level holds the IoU level and stays fixed for the inner loop, which builds
				// its confidence level in AV23level2.
				AV22level = StringUtil.PadL( StringUtil.Str( AV15b.gxTpr_Iouthres*100, 3, 0), 3, "0");
				AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
				AV24measureAdditional.gxTpr_Key = StringUtil.Format( "IoU_MeanAveragePrecision~%1", AV22level, "", "", "", "", "", "", "", "");
				AV24measureAdditional.gxTpr_Value = AV15b.gxTpr_Meanavgprecision;
				AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
				AV30GXV4 = 1;
				while ( AV30GXV4 <= AV15b.gxTpr_Confmetentries.Count )
				{
					AV16c = ((GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtConfidenceMetricsEntry)AV15b.gxTpr_Confmetentries.Item(AV30GXV4));
					AV23level2 = StringUtil.PadL( StringUtil.Str( AV16c.gxTpr_Confthres*100, 3, 0), 3, "0");
					AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
					// Keys put the confidence level first and the IoU level after the tilde, so
					// each combination of the two thresholds yields a distinct key.
					AV24measureAdditional.gxTpr_Key = StringUtil.Format( "IoU_Precision@%1~%2", AV23level2, AV22level, "", "", "", "", "", "", "");
					AV24measureAdditional.gxTpr_Value = AV16c.gxTpr_Precision;
					AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
					AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
					AV24measureAdditional.gxTpr_Key = StringUtil.Format( "IoU_Recall@%1~%2", AV23level2, AV22level, "", "", "", "", "", "", "");
					AV24measureAdditional.gxTpr_Value = AV16c.gxTpr_Recall;
					AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
					AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
					AV24measureAdditional.gxTpr_Key = StringUtil.Format( "IoU_F1Score@%1~%2", AV23level2, AV22level, "", "", "", "", "", "", "");
					AV24measureAdditional.gxTpr_Value = AV16c.gxTpr_F1score;
					AV9Measure.gxTpr_Additional.Add(AV24measureAdditional, 0);
					AV30GXV4 = (int)(AV30GXV4+1);
				}
				AV29GXV3 = (int)(AV29GXV3+1);
			}
		}

		/// <summary>
		/// Called on every exit path; connections are closed only when this procedure owns its
		/// context.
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
		/// Creates fresh objects for every working field, so nothing from an earlier run survives
		/// into the next one.
		/// </summary>
		public override void initialize( )
		{
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
			AV14Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
			AV26saJson = "";
			AV19file = new GxFile(context.GetPhysicalPath());
			AV25modelId = "";
			GXt_char2 = "";
			AV18EvaluationResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse(context);
			GXt_SdtEvaluationResponse3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse(context);
			AV17eval = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse_item(context);
			AV24measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
			AV16c = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtConfidenceMetricsEntry(context);
			AV22level = "";
			AV15b = new GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtBoundingBoxMetricsEntry(context);
			AV23level2 = "";
		}

		/// <summary>
		/// Confusion-matrix row and column counters, both 1-based.
		/// </summary>
		private short AV20i ;
		private short AV21j ;
		private int AV27GXV1 ;
		private int AV28GXV2 ;
		private int AV29GXV3 ;
		private int AV30GXV4 ;
		private string GXt_char2 ;
		private bool returnInSub ;
		private string AV26saJson ;
		private string AV25modelId ;
		private string AV22level ;
		private string AV23level2 ;
		private GxFile AV19file ;
		private PrireNor AV14Properties ;
		private PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV12model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse AV18EvaluationResponse ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse GXt_SdtEvaluationResponse3 ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtEvaluationResponse_item AV17eval ;
		private GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem AV24measureAdditional ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtConfidenceMetricsEntry AV16c ;
		private GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval.SdtBoundingBoxMetricsEntry AV15b ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
	}

}
