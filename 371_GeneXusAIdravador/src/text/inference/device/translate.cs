/*
 * Translates a text from a source language to a target language and returns the translated string
 * plus messages. If the provider type code is MLK and the client's device type equals 1, the MLK
 * wrapper translates locally and the method returns early. Otherwise the text, both languages and
 * the JSON-serialized provider are sent through callgxrest to
 * DravaDor.Text.Inference.Cloud.Translate, and TranslatedText is read from the reply. execute and
 * executeUdp run initialize and then ExecutePrivate; executeSubmit runs through SubmitImpl.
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
   public class translate : GXProcedure
   {
      public translate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public translate(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The translated text starts as an empty string. The messages passed by ref are replaced
      /// inside ExecutePrivate, so the caller receives a fresh collection holding only this run's
      /// messages.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_sourceLanguage ,
                           string aP2_targetLanguage ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ,
                           out string aP5_TranslatedText )
      {
         this.AV12text = aP0_text;
         this.AV10sourceLanguage = aP1_sourceLanguage;
         this.AV11targetLanguage = aP2_targetLanguage;
         this.AV9provider = aP3_provider;
         this.AV8outMessages = aP4_outMessages;
         this.AV13TranslatedText = "" ;
         initialize();
         ExecutePrivate();
         aP4_outMessages=this.AV8outMessages;
         aP5_TranslatedText=this.AV13TranslatedText;
      }

      /// <summary>
      /// Forwards to execute, using the private aP5_TranslatedText field as the out target, and
      /// returns AV13TranslatedText.
      /// </summary>
      public string executeUdp( string aP0_text ,
                                string aP1_sourceLanguage ,
                                string aP2_targetLanguage ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages )
      {
         execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_outMessages, out aP5_TranslatedText);
         return AV13TranslatedText ;
      }

      /// <summary>
      /// Loads the same fields as execute but runs through SubmitImpl. The outputs are whatever the
      /// fields hold when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_sourceLanguage ,
                                 string aP2_targetLanguage ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ,
                                 out string aP5_TranslatedText )
      {
         this.AV12text = aP0_text;
         this.AV10sourceLanguage = aP1_sourceLanguage;
         this.AV11targetLanguage = aP2_targetLanguage;
         this.AV9provider = aP3_provider;
         this.AV8outMessages = aP4_outMessages;
         this.AV13TranslatedText = "" ;
         SubmitImpl();
         aP4_outMessages=this.AV8outMessages;
         aP5_TranslatedText=this.AV13TranslatedText;
      }

      protected override void ExecutePrivate( )
      {
         AV8outMessages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Both conditions must hold for the local wrapper. Any other combination continues to the
         // remote call below.
         if ( StringUtil.StrCmp(AV9provider.gxTpr_Type, "MLK") == 0 && new GeneXus.Core.genexus.client.SdtClientInformation(context).gxTpr_Devicetype == 1 )
         {
            // The wrapper's out result lands in this temporary and is then copied to
            // AV13TranslatedText.
            GXt_char1 = AV13TranslatedText;
            new GeneXus.AI.dravador.zprovider.mlk.wrap.text.translate(context ).execute(  AV12text,  AV10sourceLanguage,  AV11targetLanguage,  AV9provider, ref  AV8outMessages, out  GXt_char1) ;
            AV13TranslatedText = GXt_char1;
            // cleanup runs before the early return, so the local path ends the same way as the
            // remote one.
            cleanup();
            if ( true ) return;
         }
         AV14objectName = "DravaDor.Text.Inference.Cloud.Translate";
         // Builds the request bag. The four property names are what the remote procedure receives,
         // and the provider is sent as JSON text.
         AV15properties.Set("text", AV12text);
         AV15properties.Set("sourceLanguage", AV10sourceLanguage);
         AV15properties.Set("targetLanguage", AV11targetLanguage);
         AV15properties.Set("provider", AV9provider.ToJSonString(false, true));
         GXt_properties2 = AV15properties;
         // The reply comes back through the temporary bag and replaces AV15properties. The
         // following lookup therefore reads the reply.
         new GeneXus.AI.dravador.zcommon.http.sd.callgxrest(context ).execute(  AV14objectName,  AV15properties, ref  AV8outMessages, out  GXt_properties2) ;
         AV15properties = GXt_properties2;
         // The translation is taken from the reply as a plain string, with no JSON parsing, unlike
         // the procedures that return labels.
         AV13TranslatedText = AV15properties.Get("TranslatedText");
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

      /// <summary>
      /// Resets the text fields and both property bags, so values from a previous run on the same
      /// instance are neither resent nor returned.
      /// </summary>
      public override void initialize( )
      {
         AV13TranslatedText = "";
         GXt_char1 = "";
         AV14objectName = "";
         AV15properties = new PrireNor();
         GXt_properties2 = new PrireNor();
      }

      private string GXt_char1 ;
      private string AV12text ;
      private string AV13TranslatedText ;
      private string AV10sourceLanguage ;
      private string AV11targetLanguage ;
      private string AV14objectName ;
      private PrireNor AV15properties ;
      private PrireNor GXt_properties2 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV9provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8outMessages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_outMessages ;
      private string aP5_TranslatedText ;
   }

}
