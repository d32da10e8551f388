/*
 * Measures how well a model iteration performs, using figures from a remote training service, and
 * packs them into a Measure. ExecutePrivate takes the training key from the provider's JSON
 * properties and requests performance for the model's Id and Version, with both thresholds set to
 * 0.50. It then branches. A provider error or an empty per-tag list reports a message into
 * Messages and leaves Measure as a freshly created object. Otherwise the score is the F1 value of
 * precision and recall, and six named extra values are added, each truncated to three decimals.
 * Every path ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.branelor.wrap.custom
{
   public class evaluate : GXProcedure
   {
      /// <summary>
      /// For standalone use: this creates its own context and data stores, and IsMain makes cleanup
      /// close its connections.
      /// </summary>
      public evaluate( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// For nested use: this reuses the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public evaluate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV13model = aP0_model;
         this.AV18provider = aP1_provider;
         this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV10Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
         // initialize re-creates Messages and Measure but leaves model and provider as just
         // stored.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV12Messages;
         aP3_Measure=this.AV10Measure;
      }

      public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // Same run as execute, but the Measure is returned; the out argument only fills the
         // aP3_Measure field.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
         return AV10Measure ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
      {
         this.AV13model = aP0_model;
         this.AV18provider = aP1_provider;
         this.AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV10Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
         SubmitImpl();
         aP2_Messages=this.AV12Messages;
         aP3_Measure=this.AV10Measure;
      }

      protected override void ExecutePrivate()
      {
         /* Optimized call */
         this.GXt_properties1 = this.AV17Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  this.AV18provider.gxTpr_Properties.ToJSonString(false), out  this.GXt_properties1) ;
         this.AV17Properties = this.GXt_properties1;
         // The Key entry of the parsed provider properties is the training key for the performance
         // request.
         AV20trainingKey = AV17Properties.Get("Key");
         AV16projectId = AV13model.gxTpr_Id;
         AV8iterationId = AV13model.gxTpr_Version;
         // Both thresholds are fixed at 0.50 here and sent with every request, so callers cannot
         // change them.
         AV19threshold = 0.50m;
         AV14overlapThreshold = 0.50m;
         /* Optimized generated call */
         this.GXt_SdtIterationPerformance2 = AV9IterationPerformance;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.getiterationperformance(context ).execute(  AV16projectId,  AV8iterationId,  AV19threshold,  AV14overlapThreshold,  AV20trainingKey, out  GXt_SdtIterationPerformance2) ;
         AV9IterationPerformance = (GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance)(this.GXt_SdtIterationPerformance2);
         /* End optimized call */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9IterationPerformance.gxTpr_Error.gxTpr_Message)) )
         {
            /* Execute user subroutine: 'RAISEERRORPROVIDER' */
            S111 ();
            if (returnInSub) return;
            /* Execute user subroutine: 'CLEANUP' */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            // An empty per-tag list reports GXAI1000 and skips all scoring. This also keeps the
            // average recall division further down from dividing by zero.
            if ( AV9IterationPerformance.gxTpr_Pertagperformance.Count == 0 )
            {
               /* Execute user subroutine: 'RAISEEVALUATEERROR' */
               S131 ();
               if (returnInSub) return;
               /* Execute user subroutine: 'CLEANUP' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               // The score is the F1 value 2PR/(P+R), truncated rather than rounded. Example:
               // P=0.8 and R=0.6 give 2*0.48=0.96, then 0.96/1.4=0.6857..., which truncates to
               // 0.685.
               if ( AV9IterationPerformance.gxTpr_Precision + AV9IterationPerformance.gxTpr_Recall > Convert.ToDecimal( 0 )) {
                  AV10Measure.gxTpr_Score = 2*(AV9IterationPerformance.gxTpr_Precision * AV9IterationPerformance.gxTpr_Recall);
                  AV10Measure.gxTpr_Score = AV10Measure.gxTpr_Score/ (decimal)(AV9IterationPerformance.gxTpr_Precision+AV9IterationPerformance.gxTpr_Recall);
                  AV10Measure.gxTpr_Score = NumberUtil.Trunc( AV10Measure.gxTpr_Score, 3);
               } else {
                  // When precision plus recall is not positive, the division is skipped and the
                  // score is precision truncated to three decimals.
                  AV10Measure.gxTpr_Score = NumberUtil.Trunc( AV9IterationPerformance.gxTpr_Precision, 3);
               }
               // A new item is created before each key, so each entry in Additional is its own
               // object and filling the next key cannot change the one already added.
               AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
               AV11measureAdditional.gxTpr_Key = "Precision";
               // Precision, its standard deviation, recall, its standard deviation and average
               // precision are copied from the service, each truncated to three decimals.
               AV11measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV9IterationPerformance.gxTpr_Precision, 3);
               AV10Measure.gxTpr_Additional.Add(AV11measureAdditional, 0);
               AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
               AV11measureAdditional.gxTpr_Key = "PrecisionSdtDeviation";
               AV11measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV9IterationPerformance.gxTpr_Precisionstddeviation, 3);
               AV10Measure.gxTpr_Additional.Add(AV11measureAdditional, 0);
               AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
               AV11measureAdditional.gxTpr_Key = "Recall";
               AV11measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV9IterationPerformance.gxTpr_Recall, 3);
               AV10Measure.gxTpr_Additional.Add(AV11measureAdditional, 0);
               AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
               AV11measureAdditional.gxTpr_Key = "RecallSdtDeviation";
               AV11measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV9IterationPerformance.gxTpr_Recallstddeviation, 3);
               AV10Measure.gxTpr_Additional.Add(AV11measureAdditional, 0);
               AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
               AV11measureAdditional.gxTpr_Key = "AveragePrecision";
               AV11measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV9IterationPerformance.gxTpr_Averageprecision, 3);
               AV10Measure.gxTpr_Additional.Add(AV11measureAdditional, 0);
               AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
               AV11measureAdditional.gxTpr_Key = "AverageRecall";
               // AverageRecall is computed here as the plain mean of per-tag recall, not read from
               // the service. Example: tag recalls 0.9, 0.6 and 0.75 sum to 2.25, and 2.25/3 gives
               // 0.75.
               AV21val = 0;
               AV22GXV1 = 1;
               // The per-tag collection is walked 1-based, from Item(1) through Item(Count).
               while ( AV22GXV1 <= AV9IterationPerformance.gxTpr_Pertagperformance.Count )
               {
                  AV15perTag = ((GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance_perTagPerformanceItem)AV9IterationPerformance.gxTpr_Pertagperformance.Item(AV22GXV1));
                  AV21val = (decimal)(AV21val+AV15perTag.gxTpr_Recall);
                  AV22GXV1 = (int)(AV22GXV1+1);
               }
               // Count is at least 1 here because the empty case was handled earlier.
               AV21val = (decimal)(AV21val/ (decimal)(AV9IterationPerformance.gxTpr_Pertagperformance.Count));
               AV11measureAdditional.gxTpr_Value = NumberUtil.Trunc( AV21val, 3);
               AV10Measure.gxTpr_Additional.Add(AV11measureAdditional, 0);
               /* Execute user subroutine: 'CLEANUP' */
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// RAISEERRORPROVIDER subroutine: sends the service error's code and message into Messages.
      /// </summary>
      protected void S111( )
      {
         /* 'RAISEERRORPROVIDER' Routine */
         returnInSub = false;
         new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV9IterationPerformance.gxTpr_Error.gxTpr_Code,  AV9IterationPerformance.gxTpr_Error.gxTpr_Message,  "", ref  AV12Messages) ;
      }

      /// <summary>
      /// RAISEEVALUATEERROR subroutine: reports GXAI1000 with argument 2 into Messages when the
      /// service returned no per-tag figures.
      /// </summary>
      protected void S131( )
      {
         /* 'RAISEEVALUATEERROR' Routine */
         returnInSub = false;
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV12Messages) ;
      }

      /// <summary>
      /// CLEANUP subroutine: clears returnInSub, then ends the run through cleanup.
      /// </summary>
      protected void S121( )
      {
         /* 'CLEANUP' Routine */
         returnInSub = false;
         if ( true )
         {
            this.cleanup();
            if (returnInSub) return;
         }
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections only when this instance owns its context.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every working field an empty value or a fresh object before ExecutePrivate runs; the
      /// GXt_ temporary takes the performance result before it is cast into
      /// AV9IterationPerformance.
      /// </summary>
      public override void initialize( )
      {
         AV12Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV10Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
         AV17Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV20trainingKey = "";
         AV16projectId = "";
         AV8iterationId = "";
         AV9IterationPerformance = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance(context);
         GXt_SdtIterationPerformance2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance(context);
         AV11measureAdditional = new GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem(context);
         AV15perTag = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance_perTagPerformanceItem(context);
      }

      /// <summary>
      /// Loop index over the per-tag list, starting at 1.
      /// </summary>
      private int AV22GXV1 ;
      private decimal AV19threshold ;
      private decimal AV14overlapThreshold ;
      /// <summary>
      /// Running sum of per-tag recall, then divided in place by the tag count to give the average
      /// recall.
      /// </summary>
      private decimal AV21val ;
      private string AV20trainingKey ;
      private string AV16projectId ;
      private string AV8iterationId ;
      private bool returnInSub ;
      private GeneXus.Utils.PrireNor AV17Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV13model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance GXt_SdtIterationPerformance2 ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV12Messages ;
      private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
      private GeneXus.AI.dravador.custom.SdtMeasure AV10Measure ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance AV9IterationPerformance ;
      private GeneXus.AI.dravador.custom.SdtMeasure_AdditionalItem AV11measureAdditional ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationPerformance_perTagPerformanceItem AV15perTag ;
   }

}
