/*
 * Asks the postanalyze call for document-level sentiment of a text and returns it as a score
 * rescaled to the range 0 to 1, truncated to three decimals. As in the other text procedures, a
 * "Key" is read from the provider properties and readauth turns it into access properties for the
 * call. A provider error is added to the caller's message collection as a type 1 message carrying
 * its code and reason. In that case the score is left at the value initialize set. cleanup runs on
 * both exit paths.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.ibm.wrap.text
{
   /// <summary>
   /// Calculates the sentiment score of a provided text.
   /// <returns>Sentiment score between 0 and 1.
   /// 
   /// GeneXus.AI.dravador.zprovider.ibm.wrap.text.SentimentAnalysis
   /// </returns>
   /// </summary>
   public class sentimentanalysis : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context. IsMain is true, so cleanup also closes this
      /// context's connections.
      /// </summary>
      public sentimentanalysis( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs in the caller's context. IsMain is false, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public sentimentanalysis( IGxContext context )
      {
         this.context = context ;
         IsMain = false ;
      }

      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV14language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         // initialize overwrites the 0 set just above with -1. On this path, a provider error
         // therefore returns -1, which lies outside the 0 to 1 range of a successful result.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      /// <summary>
      /// Passes the aP4_score field as the out target and returns AV9score, which holds the same
      /// value after execute.
      /// </summary>
      public decimal executeUdp( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_Messages, out aP4_score);
         return AV9score ;
      }

      /// <summary>
      /// Stores the inputs and sets the score to 0 but does not call initialize itself. SubmitImpl
      /// runs in place of the direct call to ExecutePrivate, and the outputs are read back from the
      /// fields afterwards.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out decimal aP4_score )
      {
         this.AV10text = aP0_text;
         this.AV14language = aP1_language;
         this.AV12provider = aP2_provider;
         this.AV8Messages = aP3_Messages;
         this.AV9score = 0 ;
         SubmitImpl();
         aP3_Messages=this.AV8Messages;
         aP4_score=this.AV9score;
      }

      protected override void ExecutePrivate( )
      {
         // The provider properties are serialised to JSON and parsed back into a PrireNor bag.
         // This is done only so the "Key" entry can be read by name.
         GXt_properties1 = AV11Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         // This key is used only as the input to readauth.
         AV20key = AV11Properties.Get("Key");
         AV13analyzeFeatures = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures(context);
         // Asks for the document-level score only. The target list is cleared so that no
         // per-phrase sentiment is requested.
         AV13analyzeFeatures.gxTpr_Sentiment.gxTpr_Document = true;
         AV13analyzeFeatures.gxTpr_Sentiment.gxTpr_Targets.Clear();
         GXt_properties1 = AV21accessProperties;
         new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV20key, out  GXt_properties1) ;
         AV21accessProperties = GXt_properties1;
         GXt_SdtTextAnalysis2 = AV17TextAnalysis;
         // Has to follow readauth because it needs AV21accessProperties. The document score and
         // any error come back in AV17TextAnalysis.
         new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.postanalyze(context ).execute(  AV10text,  AV14language,  AV13analyzeFeatures,  AV21accessProperties, out  GXt_SdtTextAnalysis2) ;
         AV17TextAnalysis = GXt_SdtTextAnalysis2;
         // Because of RTrim, a message made only of spaces counts as success. On this error path
         // the score keeps the value it had before, -1 when reached through execute.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TextAnalysis.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV19Exception;
            GXt_char4 = AV17TextAnalysis.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV17TextAnalysis.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV17TextAnalysis.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV17TextAnalysis.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV19Exception = GXt_char3;
            AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV15Message.gxTpr_Type = 1;
            AV15Message.gxTpr_Id = AV19Exception;
            // The text looked up from the exception id gets the reason suffix; with code "500" and
            // message "busy" it ends in ". Reason '[500] busy'".
            AV15Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV19Exception)), "");
            AV15Message.gxTpr_Description = AV15Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV15Message.gxTpr_Description = StringUtil.StringReplace( AV15Message.gxTpr_Description, "%code", AV17TextAnalysis.gxTpr_Error.gxTpr_Code);
            AV15Message.gxTpr_Description = StringUtil.StringReplace( AV15Message.gxTpr_Description, "%desc", AV17TextAnalysis.gxTpr_Error.gxTpr_Message);
            AV8Messages.Add(AV15Message, 0);
            cleanup();
            return  ;
         }
         // Maps a document score from -1..1 onto 0..1. For example, -1 becomes 0, 0 becomes 0.5, 1
         // becomes 1, and 0.5 becomes 0.75.
         AV9score = (decimal)((AV17TextAnalysis.gxTpr_Sentiment.gxTpr_Document.gxTpr_Score+1)/ (decimal)(2));
         // Truncates rather than rounds to three decimals: a raw 0.12345 gives 1.12345 / 2 =
         // 0.561725, which becomes 0.561, not 0.562.
         AV9score = NumberUtil.Trunc( AV9score, 3);
         cleanup();
      }

      /// <summary>
      /// Runs before each return. It closes cursors, closes connections only when this instance
      /// owns its context, and then calls ExitApp.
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

      public override void initialize( )
      {
         // Sets -1 as the starting score, which is what is left when the provider reports an
         // error.
         AV9score = -1;
         AV11Properties = new GeneXus.Utils.PrireNor();
         AV20key = "";
         AV13analyzeFeatures = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures(context);
         AV21accessProperties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV17TextAnalysis = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis(context);
         GXt_SdtTextAnalysis2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis(context);
         AV19Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV15Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private decimal AV9score ;
      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV10text ;
      private string AV14language ;
      private string AV20key ;
      private string AV19Exception ;
      private PrireNor AV11Properties ;
      private PrireNor AV21accessProperties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtAnalyzeFeatures AV13analyzeFeatures ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis AV17TextAnalysis ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding.SdtTextAnalysis GXt_SdtTextAnalysis2 ;
      private GeneXus.Utils.SdtMessages_Message AV15Message ;
      /// <summary>
      /// Out target for the call inside executeUdp. The value returned is AV9score.
      /// </summary>
      private decimal aP4_score ;
   }

}
