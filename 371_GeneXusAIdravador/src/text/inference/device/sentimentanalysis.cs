/*
 * Scores the sentiment of a text in a given language and returns the score as a decimal plus
 * messages. If the provider type code is MLK and the client's device type equals 1, the MLK
 * wrapper computes the score locally. Otherwise the text, the language and the JSON-serialized
 * provider are sent through callgxrest to DravaDor.Text.Inference.Cloud.SentimentAnalysis, and the
 * Score property of the reply is converted to a number. execute and executeUdp run initialize and
 * then ExecutePrivate; executeSubmit runs through SubmitImpl.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.text.inference.device
{
   public class sentimentanalysis : GXProcedure
   {
      public sentimentanalysis( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public sentimentanalysis(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The score is first set to 0, then initialize sets it to -1 before ExecutePrivate runs, and
      /// both branches overwrite it. The messages passed by ref are replaced with a new collection.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
                           out decimal aP4_Score )
      {
         this.AV12text = aP0_text;
         this.AV8language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9outMessages = aP3_outMessages;
         this.AV11Score = 0 ;
         initialize();
         ExecutePrivate();
         aP3_outMessages=this.AV9outMessages;
         aP4_Score=this.AV11Score;
      }

      /// <summary>
      /// Forwards to execute, using the private aP4_Score field as the out target, and returns
      /// AV11Score.
      /// </summary>
      public decimal executeUdp( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages )
      {
         execute(aP0_text, aP1_language, aP2_provider, ref aP3_outMessages, out aP4_Score);
         return AV11Score ;
      }

      /// <summary>
      /// Sets the score to 0 and runs through SubmitImpl. The out score is whatever AV11Score holds
      /// when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ,
                                 out decimal aP4_Score )
      {
         this.AV12text = aP0_text;
         this.AV8language = aP1_language;
         this.AV10provider = aP2_provider;
         this.AV9outMessages = aP3_outMessages;
         this.AV11Score = 0 ;
         SubmitImpl();
         aP3_outMessages=this.AV9outMessages;
         aP4_Score=this.AV11Score;
      }

      protected override void ExecutePrivate( )
      {
         AV9outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The local wrapper runs only for the MLK type code when the client's device type equals
         // 1. Every other case uses the remote call.
         if ( StringUtil.StrCmp(AV10provider.gxTpr_Type, "MLK") == 0 && new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 )
         {
            // The wrapper's out score is received in this temporary and then copied to AV11Score.
            GXt_decimal1 = AV11Score;
            new GeneXus.AI.dravador.zprovider.mlk.wrap.text.sentimentanalysis(context ).execute(  AV12text,  AV8language,  AV10provider, ref  AV9outMessages, out  GXt_decimal1) ;
            AV11Score = GXt_decimal1;
         }
         else
         {
            // Builds the request bag with text, language and the provider serialized as JSON.
            AV13objectName = "DravaDor.Text.Inference.Cloud.SentimentAnalysis";
            AV14properties.Set("text", AV12text);
            AV14properties.Set("language", AV8language);
            AV14properties.Set("provider", AV10provider.ToJSonString(false, true));
            GXt_properties2 = AV14properties;
            // The reply comes back through the temporary bag and replaces AV14properties before
            // Score is read from it.
            new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV13objectName,  AV14properties, ref  AV9outMessages, out  GXt_properties2) ;
            AV14properties = GXt_properties2;
            // The score arrives as text and is parsed with "." as the decimal separator. For
            // example, a Score value of "0.75" gives 0.75.
            AV11Score = (decimal)(NumberUtil.Val( AV14properties.Get("Score"), "."));
         }
         // The single cleanup for both branches.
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

      public override void initialize( )
      {
         // Starting value of -1, which both branches of ExecutePrivate overwrite.
         AV11Score = -1;
         AV13objectName = "";
         AV14properties = new PrireNor();
         GXt_properties2 = new PrireNor();
      }

      private decimal AV11Score ;
      private decimal GXt_decimal1 ;
      private string AV12text ;
      private string AV8language ;
      private string AV13objectName ;
      private PrireNor AV14properties ;
      private PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_outMessages ;
      private decimal aP4_Score ;
   }

}
