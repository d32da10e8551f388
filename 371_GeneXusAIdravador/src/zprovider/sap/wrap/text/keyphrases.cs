/*
 * Produces key-phrase labels for a text through the provider's topic detection API and flattens
 * the keywords of the first prediction into distinct strings. ExecutePrivate first adds a fixed
 * GXAI5100 notice to the messages. It then takes the service key from the provider's "Key"
 * property, sets the topic options and calls topic detection. A provider error, an empty
 * prediction list or an empty keyword list each adds a message and ends the run with no labels.
 * Otherwise the keywords are serialized, stripped of JSON punctuation, split on commas, and added
 * without repeats.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.sap.wrap.text {
public class keyphrases : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, and IsMain true makes cleanup close its connections.
      /// </summary>
      public keyphrases( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public keyphrases( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

      public void execute( string aP0_Text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                           out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV11Text = aP0_Text;
         this.AV13language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         // initialize runs after the inputs are stored and replaces the labels collection set just
         // above with a new empty one.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      public GxSimpleCollection<string> executeUdp( string aP0_Text ,
                                                    string aP1_language ,
                                                    GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                    ref GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         // The out value is stored only to match the signature; the result is read from AV8Labels.
         execute(aP0_Text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_Labels);
         return AV8Labels ;
      }

      public void executeSubmit( string aP0_Text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                                 out GxSimpleCollection<string> aP4_Labels )
      {
         this.AV11Text = aP0_Text;
         this.AV13language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV8Labels = new GxSimpleCollection<string>() ;
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_Labels=this.AV8Labels;
      }

      protected override void ExecutePrivate( )
      {
         // Runs on every call before the provider is contacted, so this notice comes ahead of any
         // error message added later.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5100",  0,  "As of August 15 (2019). Decommissioned on June 30 (2020)",  ref  AV9Messages) ;
         GXt_properties1 = AV12Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV12Properties = GXt_properties1;
         // The value of the "Key" property is passed to topic detection as it is.
         AV24serviceKeys = AV12Properties.Get("Key");
         // The options ask for two topics, one topic per document and 15 keywords per topic; only
         // the first prediction's keywords are read below.
         AV22topicDetectionOptions.gxTpr_Numkeywordspertopic = 15;
         AV22topicDetectionOptions.gxTpr_Numtopicsperdoc = 1;
         AV22topicDetectionOptions.gxTpr_Numtopics = 2;
         GXt_SdtTopicDetectionResult2 = AV23TopicDetectionResult;
         // The result arrives in the temporary GXt_SdtTopicDetectionResult2 and is then stored in
         // AV23TopicDetectionResult.
         new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.topicdetection(context ).execute(  AV11Text,  AV22topicDetectionOptions,  AV24serviceKeys, out  GXt_SdtTopicDetectionResult2) ;
         AV23TopicDetectionResult = GXt_SdtTopicDetectionResult2;
         // An error message that is non-blank once trailing spaces are trimmed counts as a
         // failure: its code and text go into the messages, and the run ends with no labels.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23TopicDetectionResult.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV23TopicDetectionResult.gxTpr_Error.gxTpr_Code,  AV23TopicDetectionResult.gxTpr_Error.gxTpr_Message,  "",  ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         // No predictions adds GXAI1001 and ends the run; the Item(1) reads below depend on this
         // check, because these collections are indexed from 1.
         if ( ! ( AV23TopicDetectionResult.gxTpr_Predictions.Count != 0 ) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  "",  ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         // The first prediction has no keywords: GXAI1000 is added and the run ends.
         if ( ! ( ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTopicDetectionResult_predictionsItem)AV23TopicDetectionResult.gxTpr_Predictions.Item(1)).gxTpr_Keywords.Count != 0 ) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "",  ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         // The keywords become a JSON array string; the next step deletes every bracket and double
         // quote, so ["cloud","data","cloud"] becomes cloud,data,cloud.
         AV21resultJson = ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTopicDetectionResult_predictionsItem)AV23TopicDetectionResult.gxTpr_Predictions.Item(1)).gxTpr_Keywords.ToJSonString(false);
         AV21resultJson = GxRegex.Replace(AV21resultJson, "[\\[\\]\"]", "");
         // A comma inside a keyword would also split it into separate labels.
         AV25GXV1 = GxRegex.Split(AV21resultJson, ",");
         AV26GXV2 = 1;
         // The loop index runs from 1 to Count. IndexOf returns a position above 0 only for a
         // label already present, so duplicates are skipped: cloud,data,cloud yields cloud and
         // data.
         while ( AV26GXV2 <= AV25GXV1.Count )
         {
            AV19label = AV25GXV1.GetString(AV26GXV2);
            if ( ! ( AV8Labels.IndexOf(AV19label) > 0 ) )
            {
               AV8Labels.Add(AV19label, 0);
            }
            AV26GXV2 = (int)(AV26GXV2+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Every exit path of ExecutePrivate ends here; connections close only for a standalone
         // run.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // A fresh set of working objects is created for each run, including the options object
         // that ExecutePrivate fills.
         AV8Labels = new GxSimpleCollection<string>();
         AV12Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV24serviceKeys = "" ;
         AV22topicDetectionOptions = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdttopicDetectionOptions(context);
         AV23TopicDetectionResult = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTopicDetectionResult(context);
         GXt_SdtTopicDetectionResult2 = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTopicDetectionResult(context);
         AV21resultJson = "" ;
         AV25GXV1 = new GxSimpleCollection<string>();
         AV19label = "" ;
      }

      /// <summary>
      /// Loop position for AV25GXV1, counted from 1.
      /// </summary>
      private int AV26GXV2 ;
      private string AV11Text ;
      private string AV13language ;
      private string AV24serviceKeys ;
      private string AV21resultJson ;
      private string AV19label ;
      private GeneXus.Utils.PrireNor AV12Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GxSimpleCollection<string> AV8Labels ;
      private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdttopicDetectionOptions AV22topicDetectionOptions ;
      private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTopicDetectionResult AV23TopicDetectionResult ;
      private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTopicDetectionResult GXt_SdtTopicDetectionResult2 ;
      /// <summary>
      /// Parts of the stripped keyword string after splitting on commas.
      /// </summary>
      private GxSimpleCollection<string> AV25GXV1 ;
      private GxSimpleCollection<string> aP4_Labels ;
   }

}
