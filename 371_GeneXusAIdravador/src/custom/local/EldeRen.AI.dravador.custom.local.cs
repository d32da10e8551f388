/*
 * Evaluates a model locally against a labeled CSV dataset and returns the results as a Measure.
 * ExecutePrivate parses the provider properties and asks check for the model state, refusing
 * anything but DEPLOYED. S111 then validates and opens the dataset, and S121 reads each TEST row
 * and calls predict on it. S121 collects true and predicted label indices and, for Regions models,
 * box overlap values. These go to metrics, and the confusion matrix and per-class statistics it
 * returns are written as named Additional items over eleven thresholds, plus a Score. Errors are
 * appended to the shared Messages collection through raiseexception, and returnInSub carries early
 * exits back to ExecutePrivate.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.custom.local
{
	public class evaluate : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores. Setting IsMain makes
		/// cleanup close the connections afterwards.
		/// </summary>
		public evaluate( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested call: reuses the caller's context. With IsMain false, cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Inputs are stored before initialize runs. initialize does not touch model, provider or
		/// Messages, but it replaces AV26Measure, so the measure returned is the one initialize
		/// creates and ExecutePrivate fills. Messages is by ref, so errors appended here reach the
		/// caller.
		/// </summary>
		public void execute( SdtModel aP0_model ,
						  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
						  ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
						  out SdtMeasure aP3_Measure )
		{
			this.AV29model = aP0_model;
			this.AV33provider = aP1_provider;
			this.AV28Messages = aP2_Messages;
			this.AV26Measure = new SdtMeasure(context) ;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV28Messages;
			aP3_Measure=this.AV26Measure;
		}

		/// <summary>
		/// Same as execute, but returns the measure; the out value lands in the aP3_Measure field.
		/// </summary>
		public SdtMeasure executeUdp( SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, ref aP2_Messages, out aP3_Measure);
			return AV26Measure ;
		}

		/// <summary>
		/// Binds the same inputs as execute, but runs through SubmitImpl instead of calling
		/// initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   ref GXBaseCollection<SdtMessages_Message> aP2_Messages ,
								   out SdtMeasure aP3_Measure )
		{
			this.AV29model = aP0_model;
			this.AV33provider = aP1_provider;
			this.AV28Messages = aP2_Messages;
			this.AV26Measure = new SdtMeasure(context) ;
			SubmitImpl();
			aP2_Messages=this.AV28Messages;
			aP3_Measure=this.AV26Measure;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_ fields hold out values of nested procedures temporarily. The provider's
			// Properties are serialized to JSON and parsed back into AV32Properties.
			GXt_properties1 = AV32Properties;
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV33provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV32Properties = GXt_properties1;
			GXt_char2 = AV43State;
			// check reports the model state and may append messages. Only the exact code DEPLOYED
			// lets evaluation proceed; any other state raises GXAI5003 with the state in the text.
			new check(context ).execute( AV29model,  AV33provider, ref  AV28Messages, out  GXt_char2) ;
			AV43State = GXt_char2;
			if ( StringUtil.StrCmp(AV43State, "DEPLOYED") != 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5003", 1, StringUtil.Format( "Model is '%1' and you cannot execute the evaluation until your model is deployed", AV43State, "", "", "", "", "", "", "", ""), ref  AV28Messages) ;
				cleanup();
				return  ;
			}
			/* Execute user subroutine: 'DO EVALUATION' */
			S111 ();
			// returnInSub set inside S111 means the subroutine stopped early. Both paths still end
			// in cleanup.
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			cleanup();
		}

		/// <summary>
		/// Validates the dataset before reading it: the path must end in .csv, the file must exist
		/// and it must open. Each failure appends an error, sets returnInSub and returns. Messages
		/// show backslashes as forward slashes.
		/// </summary>
		protected void S111( )
		{
			/* 'DO EVALUATION' Routine */
			returnInSub = false;
			if ( ! StringUtil.EndsWith( AV29model.gxTpr_Dataset, ".csv") )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5003", 1, StringUtil.Format( "Dataset file is not in CSV format. File: '%1'", StringUtil.StringReplace( AV29model.gxTpr_Dataset, "\\", "/"), "", "", "", "", "", "", "", ""), ref  AV28Messages) ;
				returnInSub = true;
				if (true) return;
			}
			if ( context.FileExists( AV29model.gxTpr_Dataset) == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI5003", 1, StringUtil.Format( "Dataset CSV file does not exist. File: '%1'", StringUtil.StringReplace( AV29model.gxTpr_Dataset, "\\", "/"), "", "", "", "", "", "", "", ""), ref  AV28Messages) ;
				returnInSub = true;
				if (true) return;
			}
			// Closes any delimited file the context's FileIO still has open, then opens the
			// dataset comma-delimited as UTF-8. A nonzero return from dfropen means the open
			// failed.
			AV36ret = context.FileIOInstance.dfrclose();
			AV36ret = context.FileIOInstance.dfropen( AV29model.gxTpr_Dataset, 0, ",", "", "UTF-8");
			if ( AV36ret != 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4019", 1, StringUtil.Format( "Dataset CSV file cannot be opened. File: '%1'", StringUtil.StringReplace( AV29model.gxTpr_Dataset, "\\", "/"), "", "", "", "", "", "", "", ""), ref  AV28Messages) ;
				returnInSub = true;
				if (true) return;
			}
			// Advances past the first line so it is never read as a data row.
			AV36ret = context.FileIOInstance.dfrnext();
			// Only Label and Regions models are evaluated. Any other or empty Type appends
			// GXAI6003 without setting returnInSub, so the run finishes with a measure that has no
			// Additional items.
			if ( ( StringUtil.StrCmp(AV29model.gxTpr_Type, "Label") == 0 ) || ( StringUtil.StrCmp(AV29model.gxTpr_Type, "Regions") == 0 ) )
			{
				/* Execute user subroutine: 'READ ITEM' */
				S121 ();
				if ( returnInSub )
				{
					if (true) return;
				}
			}
			else
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI6003", (short)(1), StringUtil.Format( "Unsupported %1 model for %2. Check model's Type field", (String.IsNullOrEmpty(StringUtil.RTrim( AV29model.gxTpr_Type)) ? "empty" : AV29model.gxTpr_Type), AV33provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV28Messages) ;
			}
			AV36ret = context.FileIOInstance.dfrclose();
		}

		/// <summary>
		/// Reads one record per loop until dfrnext returns nonzero. Fields are consumed in file
		/// order, so a row must hold purpose, feature text, true label and, for Regions, top, left,
		/// width and height. Rows whose purpose is not exactly TEST are passed over after only the
		/// purpose field is read.
		/// </summary>
		protected void S121( )
		{
			/* 'READ ITEM' Routine */
			returnInSub = false;
			AV18labels = new GxSimpleCollection<string>();
			// Saves the session's GXAI_TRACE value and switches tracing off so predict runs
			// untraced. The saved value is restored only around the per-row log call and again
			// after the loop.
			AV22logValue = AV50webSession.Get("GXAI_TRACE");
			AV50webSession.Set("GXAI_TRACE", "false");
			AV39row = 0;
			while ( true )
			{
				AV36ret = context.FileIOInstance.dfrnext();
				if ( AV36ret != 0 )
				{
					break;
				}
				AV39row = (short)(AV39row+1);
				// Purpose is read up to 32 characters and compared case-sensitively.
				GXt_int3 = context.FileIOInstance.dfrgtxt( out  AV34purpose, 32) ;
				AV36ret = GXt_int3;
				if ( StringUtil.StrCmp(AV34purpose, "TEST") == 0 )
				{
					AV10dataInput = new SdtDataInput(context);
					// The feature text, up to 512 characters, becomes the single feature passed to
					// predict.
					GXt_int3 = context.FileIOInstance.dfrgtxt( out  AV41rString, 512) ;
					AV36ret = GXt_int3;
					AV10dataInput.gxTpr_Features.Add(AV41rString, 0);
					GXt_SdtDataOutput4 = AV31predDataOutput;
					new predict(context ).execute(  AV10dataInput,  AV29model,  AV33provider, ref  AV28Messages, out  GXt_SdtDataOutput4) ;
					AV31predDataOutput = GXt_SdtDataOutput4;
					// Any message in the shared collection after predict ends the loop, keeping
					// the rows evaluated so far.
					if ( ((System.Collections.Generic.List<GeneXus.Utils.SdtMessages_Message>)(AV28Messages)).Count > 0 )
					{
						break;
					}
					AV50webSession.Set("GXAI_TRACE", AV22logValue);
					// Logs the row number, input and predicted output as one JSON object under
					// AV60Pgmname, with the caller's trace setting in effect.
					AV21logProperties = new GeneXus.Utils.PrireNor();
					AV21logProperties.Set("index", StringUtil.Trim( StringUtil.Str( (decimal)(AV39row), 4, 0)));
					AV21logProperties.Set("input", AV10dataInput.ToJSonString(false, true));
					AV21logProperties.Set("output", AV31predDataOutput.ToJSonString(false, true));
					AV20logDescription = AV21logProperties.ToJSonString();
					new GeneXus.AI.dravador.zcommon.debug.log(context ).execute(  AV20logDescription,  AV60Pgmname) ;
					AV50webSession.Set("GXAI_TRACE", "false");
					AV46trueDataOutput = new SdtDataOutput(context);
					GXt_int3 = context.FileIOInstance.dfrgtxt( out  AV41rString, 512) ;
					AV36ret = GXt_int3;
					// The true label is read after predict and lowercased, as is the predicted
					// label below, so label matching ignores case.
					AV46trueDataOutput.gxTpr_Label = StringUtil.Lower( AV41rString);
					if ( StringUtil.StrCmp(AV29model.gxTpr_Type, "Regions") == 0 )
					{
						// Each box field is read as a decimal and cast to short, and the cast
						// drops any fraction: 12.7 becomes 12.
						GXt_decimal5 = (decimal)(AV38rNumeric);
						GXt_int3 = context.FileIOInstance.dfrgnum( out  GXt_decimal5) ;
						AV38rNumeric = (short)(System.Math.Round(GXt_decimal5, 18, MidpointRounding.ToEven));
						AV36ret = GXt_int3;
						AV46trueDataOutput.gxTpr_Region.gxTpr_Top = (short)(AV38rNumeric);
						GXt_decimal5 = (decimal)(AV38rNumeric);
						GXt_int3 = context.FileIOInstance.dfrgnum( out  GXt_decimal5) ;
						AV38rNumeric = (short)(System.Math.Round(GXt_decimal5, 18, MidpointRounding.ToEven));
						AV36ret = GXt_int3;
						AV46trueDataOutput.gxTpr_Region.gxTpr_Left = (short)(AV38rNumeric);
						GXt_decimal5 = (decimal)(AV38rNumeric);
						GXt_int3 = context.FileIOInstance.dfrgnum( out  GXt_decimal5) ;
						AV38rNumeric = (short)(System.Math.Round(GXt_decimal5, 18, MidpointRounding.ToEven));
						AV36ret = GXt_int3;
						AV46trueDataOutput.gxTpr_Region.gxTpr_Width = (short)(AV38rNumeric);
						GXt_decimal5 = (decimal)(AV38rNumeric);
						GXt_int3 = context.FileIOInstance.dfrgnum( out  GXt_decimal5) ;
						AV38rNumeric = (short)(System.Math.Round(GXt_decimal5, 18, MidpointRounding.ToEven));
						AV36ret = GXt_int3;
						AV46trueDataOutput.gxTpr_Region.gxTpr_Height = (short)(AV38rNumeric);
						// IoU is computed only when both boxes have positive width and height,
						// which also keeps the union above zero.
						if ( ( AV31predDataOutput.gxTpr_Region.gxTpr_Width > 0 ) && ( AV31predDataOutput.gxTpr_Region.gxTpr_Height > 0 ) && ( AV46trueDataOutput.gxTpr_Region.gxTpr_Width > 0 ) && ( AV46trueDataOutput.gxTpr_Region.gxTpr_Height > 0 ) )
						{
							// Example: true box left 0, width 10 and predicted box left 5, width
							// 10 give min(10,15) - max(0,5) = 5. With full vertical overlap of
							// height 10, the intersection is 50, the union 100+100-50 = 150, and
							// IoU is 0.333. Disjoint boxes clamp to 0.
							AV17iWidth = (decimal)(Math.Max( 0, Math.Min( AV46trueDataOutput.gxTpr_Region.gxTpr_Width+AV46trueDataOutput.gxTpr_Region.gxTpr_Left, AV31predDataOutput.gxTpr_Region.gxTpr_Width+AV31predDataOutput.gxTpr_Region.gxTpr_Left)-Math.Max( AV46trueDataOutput.gxTpr_Region.gxTpr_Left, AV31predDataOutput.gxTpr_Region.gxTpr_Left)));
							AV14iHeight = (decimal)(Math.Max( 0, Math.Min( AV46trueDataOutput.gxTpr_Region.gxTpr_Height+AV46trueDataOutput.gxTpr_Region.gxTpr_Top, AV31predDataOutput.gxTpr_Region.gxTpr_Height+AV31predDataOutput.gxTpr_Region.gxTpr_Top)-Math.Max( AV46trueDataOutput.gxTpr_Region.gxTpr_Top, AV31predDataOutput.gxTpr_Region.gxTpr_Top)));
							AV47uArea1 = (decimal)(AV46trueDataOutput.gxTpr_Region.gxTpr_Width*AV46trueDataOutput.gxTpr_Region.gxTpr_Height);
							AV48uArea2 = (decimal)(AV31predDataOutput.gxTpr_Region.gxTpr_Width*AV31predDataOutput.gxTpr_Region.gxTpr_Height);
							AV37rInter = (decimal)(AV17iWidth*AV14iHeight);
							AV42rUnion = (decimal)(AV47uArea1+AV48uArea2-AV37rInter);
							AV15iou = (decimal)(AV37rInter/ (decimal)(AV42rUnion));
							AV16iouValues.Add(AV15iou, 0);
						}
					}
					AV40rows.Add(AV39row, 0);
					// Labels are numbered by first appearance, true label before predicted.
					// IndexOf yields 0 when the label is absent; the label is then appended and
					// its number is the new Count. Example: first row true cat, predicted dog
					// gives labels [cat, dog], yTrue 1, yPred 2.
					AV52yTrue = (short)(AV18labels.IndexOf((object)(AV46trueDataOutput.gxTpr_Label)));
					if ( AV52yTrue == 0 )
					{
						AV18labels.Add(AV46trueDataOutput.gxTpr_Label, 0);
						AV52yTrue = (short)(AV18labels.Count);
					}
					AV31predDataOutput.gxTpr_Label = StringUtil.Lower( AV31predDataOutput.gxTpr_Label);
					AV51yPred = (short)(AV18labels.IndexOf((object)(AV31predDataOutput.gxTpr_Label)));
					if ( AV51yPred == 0 )
					{
						AV18labels.Add(AV31predDataOutput.gxTpr_Label, 0);
						AV51yPred = (short)(AV18labels.Count);
					}
					AV58yTrueValues.Add(AV52yTrue, 0);
					AV57yPredValues.Add(AV51yPred, 0);
					// Adds the predicted confidence to the zero-based (true, predicted) cell. The
					// 64 by 64 array bounds the number of distinct labels.
					AV8confidence[AV52yTrue-1][AV51yPred-1] = (decimal)(AV8confidence[AV52yTrue-1][AV51yPred-1]+AV31predDataOutput.gxTpr_Confidence);
				}
			}
			AV50webSession.Set("GXAI_TRACE", AV22logValue);
			// No TEST rows means no labels. Stopping here also avoids dividing by a zero label
			// count below.
			if ( AV18labels.Count == 0 )
			{
				new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4019", 1, StringUtil.Format( "No labels found. File: '%1'", StringUtil.StringReplace( AV29model.gxTpr_Dataset, "\\", "/"), "", "", "", "", "", "", "", ""), ref  AV28Messages) ;
				returnInSub = true;
				if (true) return;
			}
			// metrics receives the 1-based true and predicted indices and the label list. It
			// returns the confusion matrix and a class statistics table indexed by row and by
			// label minus one.
			new GeneXus.AI.dravador.custom.utils.metrics(context ).execute( AV58yTrueValues,  AV57yPredValues,  AV18labels, out  AV9confMatrix, out  AV55ClassStat) ;
			AV52yTrue = 1;
			// Emits every (true, predicted) pair, zero cells included, as
			// ConfusionMatrix[TRUE,PRED] with labels uppercased, so n labels give n*n items.
			while ( AV52yTrue <= AV18labels.Count )
			{
				AV51yPred = 1;
				while ( AV51yPred <= AV18labels.Count )
				{
					AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
					AV27measureAdditional.gxTpr_Key = StringUtil.Format( "ConfusionMatrix[%1,%2]", StringUtil.Upper( (string)(AV18labels.Item((int)((int)((AV52yTrue)))))), StringUtil.Upper( (string)(AV18labels.Item((int)((int)((AV51yPred)))))), "", "", "", "", "", "", "");
					AV27measureAdditional.gxTpr_Value = (decimal)(AV9confMatrix[AV52yTrue-1][AV51yPred-1]);
					AV26Measure.gxTpr_Additional.Add(AV27measureAdditional, 0);
					AV51yPred = (short)(AV51yPred+1);
				}
				AV52yTrue = (short)(AV52yTrue+1);
			}
			AV44threshold = new decimal(0);
			// Sweeps the threshold through 0.0, 0.1, ... 1.0, eleven passes, exact in decimal.
			// AV19level is the threshold times 100 formatted into three characters and appended to
			// each key.
			while ( AV44threshold <= 1 )
			{
				AV19level = StringUtil.PadL( StringUtil.Str( AV44threshold*new decimal(100), 3, 0), 3, "0");
				AV59macro[0] = new decimal(0);
				AV59macro[2] = new decimal(0);
				AV59macro[3] = new decimal(0);
				AV59macro[5] = new decimal(0);
				AV52yTrue = 1;
				while ( AV52yTrue <= AV18labels.Count )
				{
					// Rows 0, 2, 3 and 5 of the class statistics feed Accuracy, Precision, Recall
					// and F1Score. A per-label value below the threshold counts as 0, but the sum
					// is still divided by all labels. Example: values 0.8 and 0.4 at threshold 0.5
					// give (0.8+0)/2 = 0.4.
					AV49val = AV55ClassStat[0][AV52yTrue-1];
					AV59macro[0] = (decimal)(AV59macro[0]+(AV49val<AV44threshold ? new decimal(0) : AV49val));
					AV49val = AV55ClassStat[2][AV52yTrue-1];
					AV59macro[2] = (decimal)(AV59macro[2]+(AV49val<AV44threshold ? new decimal(0) : AV49val));
					AV49val = AV55ClassStat[3][AV52yTrue-1];
					AV59macro[3] = (decimal)(AV59macro[3]+(AV49val<AV44threshold ? new decimal(0) : AV49val));
					AV49val = AV55ClassStat[5][AV52yTrue-1];
					AV59macro[5] = (decimal)(AV59macro[5]+(AV49val<AV44threshold ? new decimal(0) : AV49val));
					AV52yTrue = (short)(AV52yTrue+1);
				}
				AV59macro[0] = (decimal)(AV59macro[0]/ (decimal)(AV18labels.Count));
				AV59macro[2] = (decimal)(AV59macro[2]/ (decimal)(AV18labels.Count));
				AV59macro[3] = (decimal)(AV59macro[3]/ (decimal)(AV18labels.Count));
				AV59macro[5] = (decimal)(AV59macro[5]/ (decimal)(AV18labels.Count));
				AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
				AV27measureAdditional.gxTpr_Key = StringUtil.Format( "Accuracy@%1", AV19level, "", "", "", "", "", "", "", "");
				AV27measureAdditional.gxTpr_Value = (decimal)(AV59macro[0]);
				// Values are truncated, not rounded, to three decimals.
				AV27measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV27measureAdditional.gxTpr_Value, 3);
				AV26Measure.gxTpr_Additional.Add(AV27measureAdditional, 0);
				AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
				AV27measureAdditional.gxTpr_Key = StringUtil.Format( "Precision@%1", AV19level, "", "", "", "", "", "", "", "");
				AV27measureAdditional.gxTpr_Value = (decimal)(AV59macro[2]);
				AV27measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV27measureAdditional.gxTpr_Value, 3);
				AV26Measure.gxTpr_Additional.Add(AV27measureAdditional, 0);
				AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
				AV27measureAdditional.gxTpr_Key = StringUtil.Format( "Recall@%1", AV19level, "", "", "", "", "", "", "", "");
				AV27measureAdditional.gxTpr_Value = (decimal)(AV59macro[3]);
				AV27measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV27measureAdditional.gxTpr_Value, 3);
				AV26Measure.gxTpr_Additional.Add(AV27measureAdditional, 0);
				AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
				AV27measureAdditional.gxTpr_Key = StringUtil.Format( "F1Score@%1", AV19level, "", "", "", "", "", "", "", "");
				AV27measureAdditional.gxTpr_Value = (decimal)(AV59macro[5]);
				AV27measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV27measureAdditional.gxTpr_Value, 3);
				AV26Measure.gxTpr_Additional.Add(AV27measureAdditional, 0);
				// Reports the fraction of IoU values at or above the threshold, and only when some
				// were collected. Example: IoUs 0.3, 0.6 and 0.9 at 0.5 give 2/3, truncated to
				// 0.666.
				if ( AV16iouValues.Count > 0 )
				{
					AV49val = 0;
					AV61GXV1 = 1;
					while ( AV61GXV1 <= AV16iouValues.Count )
					{
						AV15iou = AV16iouValues.GetNumeric(AV61GXV1);
						AV49val = (decimal)(AV49val+(AV15iou<AV44threshold ? 0 : 1));
						AV61GXV1 = (int)(AV61GXV1+1);
					}
					AV49val = (decimal)(AV49val/ (decimal)(AV16iouValues.Count));
					AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
					AV27measureAdditional.gxTpr_Key = StringUtil.Format( "MeanAverageIoU@0%1", AV19level, "", "", "", "", "", "", "", "");
					AV27measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV49val, 3);
					AV26Measure.gxTpr_Additional.Add(AV27measureAdditional, 0);
				}
				AV44threshold = (decimal)(AV44threshold+0.1m);
			}
			// Score is the plain mean of row 5 over all labels with no threshold applied,
			// truncated to three decimals. Local marks the measure as computed here.
			AV59macro[5] = new decimal(0);
			AV52yTrue = 1;
			while ( AV52yTrue <= AV18labels.Count )
			{
				AV59macro[5] = (decimal)(AV59macro[5]+AV55ClassStat[5][AV52yTrue-1]);
				AV52yTrue = (short)(AV52yTrue+1);
			}
			AV59macro[5] = (decimal)(AV59macro[5]/ (decimal)(AV18labels.Count));
			AV26Measure.gxTpr_Score = (decimal)(AV59macro[5]);
			AV26Measure.gxTpr_Score = NumberUtil.Trunc( AV26Measure.gxTpr_Score, 3);
			AV26Measure.gxTpr_Local = true;
		}

		/// <summary>
		/// Closes cursors, closes connections only for a standalone run, then calls ExitApp. Every
		/// ExecutePrivate path ends here.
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
		/// Resets all working state for the run. Confidence and confusion arrays are 64 by 64, and
		/// class statistics are 32 rows by 64 labels. AV60Pgmname is the source name passed to the
		/// log procedure.
		/// </summary>
		public override void initialize( )
		{
			AV26Measure = new SdtMeasure(context);
			AV32Properties = new GeneXus.Utils.PrireNor();
			GXt_properties1 = new GeneXus.Utils.PrireNor();
			AV43State = "";
			GXt_char2 = "";
			AV18labels = new GxSimpleCollection<string>();
			AV22logValue = "";
			AV50webSession = context.GetSession();
			AV34purpose = "";
			AV10dataInput = new SdtDataInput(context);
			AV41rString = "";
			AV31predDataOutput = new SdtDataOutput(context);
			GXt_SdtDataOutput4 = new SdtDataOutput(context);
			AV21logProperties = new GeneXus.Utils.PrireNor();
			AV20logDescription = "";
			AV60Pgmname = "";
			AV46trueDataOutput = new SdtDataOutput(context);
			AV16iouValues = new GxSimpleCollection<decimal>();
			AV40rows = new GxSimpleCollection<int>();
			AV58yTrueValues = new GxSimpleCollection<short>();
			AV57yPredValues = new GxSimpleCollection<short>();
			AV8confidence = new decimal[64][];
			GX_I = 0;
			while ( GX_I < 64 )
			{
				AV8confidence[(int)(GX_I)] = new decimal [64];
				GX_I = (short)(GX_I+1);
			}
			GX_I = 1;
			AV9confMatrix = new decimal[64][];
			GX_I = 0;
			while ( GX_I < 64 )
			{
				AV9confMatrix[(int)(GX_I)] = new decimal [64];
				GX_I = (short)(GX_I+1);
			}
			GX_I = 1;
			AV55ClassStat = new decimal[32][];
			GX_I = 0;
			while ( GX_I < 32 )
			{
				AV55ClassStat[(int)(GX_I)] = new decimal [64];
				GX_I = (short)(GX_I+1);
			}
			GX_I = 1;
			AV27measureAdditional = new SdtMeasure_AdditionalItem(context);
			AV19level = "";
			AV59macro = new decimal[64];
			AV60Pgmname = "DravaDor.Custom.Local.Evaluate";
			/* GeneXus formulas. */
			AV60Pgmname = "DravaDor.Custom.Local.Evaluate";
		}

		private short AV36ret ;
		private short AV39row ;
		private short AV38rNumeric ;
		private short GXt_int3 ;
		private short AV52yTrue ;
		private short AV51yPred ;
		private short GX_I ;
		private int AV61GXV1 ;
		private decimal GXt_decimal5 ;
		private decimal AV17iWidth ;
		private decimal AV14iHeight ;
		private decimal AV47uArea1 ;
		private decimal AV48uArea2 ;
		private decimal AV37rInter ;
		private decimal AV42rUnion ;
		private decimal AV15iou ;
		private decimal [] [] AV8confidence ;
		private decimal [] [] AV9confMatrix ;
		private decimal [] [] AV55ClassStat ;
		private decimal AV44threshold ;
		private decimal [] AV59macro ;
		private decimal AV49val ;
		private string GXt_char2 ;
		private string AV60Pgmname ;
		/// <summary>
		/// Set by S111 and S121 when they return early, and reset to false on entry to each.
		/// </summary>
		private bool returnInSub ;
		private string AV43State ;
		private string AV22logValue ;
		private string AV34purpose ;
		private string AV41rString ;
		private string AV20logDescription ;
		private string AV19level ;
		private GeneXus.Http.IGxSession AV50webSession ;
		private GeneXus.Utils.PrireNor AV32Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.Utils.PrireNor AV21logProperties ;
		private SdtModel AV29model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV33provider ;
		private GXBaseCollection<SdtMessages_Message> AV28Messages ;
		private GXBaseCollection<SdtMessages_Message> aP2_Messages ;
		private SdtMeasure AV26Measure ;
		private GxSimpleCollection<string> AV18labels ;
		private SdtDataInput AV10dataInput ;
		private SdtDataOutput AV31predDataOutput ;
		private SdtDataOutput GXt_SdtDataOutput4 ;
		private SdtDataOutput AV46trueDataOutput ;
		private GxSimpleCollection<decimal> AV16iouValues ;
		private GxSimpleCollection<int> AV40rows ;
		private GxSimpleCollection<short> AV58yTrueValues ;
		private GxSimpleCollection<short> AV57yPredValues ;
		private SdtMeasure_AdditionalItem AV27measureAdditional ;
		private SdtMeasure aP3_Measure ;
	}

}
