/*
 * Translates text between two languages through the IBM language translator service and returns
 * the first translation. When the source and target languages are equal, the input comes back
 * unchanged and the service is not called. Otherwise the provider's JSON properties supply a Key,
 * and readauth builds access properties from it. Both language codes have zh-Hans rewritten to zh
 * before the service's translate procedure is called. A non-blank service error or an empty
 * translation list adds a message and ends the run with the output left empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ibm.wrap.text
{
   public class translate : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public translate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain false keeps cleanup from closing it.
      /// </summary>
      public translate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The translated text starts as an empty string and stays empty on every path that ends with
      /// a message.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_sourceLanguage ,
                           string aP2_targetLanguage ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_translatedText )
      {
         this.AV11text = aP0_text;
         this.AV19sourceLanguage = aP1_sourceLanguage;
         this.AV20targetLanguage = aP2_targetLanguage;
         this.AV14provider = aP3_provider;
         this.AV9Messages = aP4_Messages;
         this.AV12translatedText = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV9Messages;
         aP5_translatedText=this.AV12translatedText;
      }

      /// <summary>
      /// Function-style form returning the text that execute also writes to the out parameter.
      /// </summary>
      public string executeUdp( string aP0_text ,
                                string aP1_sourceLanguage ,
                                string aP2_targetLanguage ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
         return AV12translatedText ;
      }

      /// <summary>
      /// Same argument handling as execute, with the run handed to the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_sourceLanguage ,
                                 string aP2_targetLanguage ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_translatedText )
      {
         this.AV11text = aP0_text;
         this.AV19sourceLanguage = aP1_sourceLanguage;
         this.AV20targetLanguage = aP2_targetLanguage;
         this.AV14provider = aP3_provider;
         this.AV9Messages = aP4_Messages;
         this.AV12translatedText = "" ;
         SubmitImpl();
         aP4_Messages=this.AV9Messages;
         aP5_translatedText=this.AV12translatedText;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV13Properties;
         // The properties are parsed and Key read before the equality check, so this work happens
         // even when no service call follows.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV14provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV13Properties = GXt_properties1;
         AV15key = AV13Properties.Get("Key");
         // Compares the codes as given, before the zh-Hans rewrite, so zh-Hans to zh is not
         // short-circuited and reaches the service with both codes as zh.
         if ( StringUtil.StrCmp(AV19sourceLanguage, AV20targetLanguage) == 0 )
         {
            AV12translatedText = AV11text;
            cleanup();
            if (true) return;
         }
         GXt_properties1 = AV23accessProperties;
         // readauth derives from the key the access properties that the translate call requires.
         new GeneXus.AI.dravador.zprovider.ibm.core.utils.readauth(context ).execute(  AV15key, out  GXt_properties1) ;
         AV23accessProperties = GXt_properties1;
         AV21sourceLanguageCode = AV19sourceLanguage;
         // StringReplace rewrites zh-Hans wherever it occurs, e.g. zh-Hans becomes zh while es
         // passes unchanged; copies are edited, so the original language fields keep their values.
         AV21sourceLanguageCode = StringUtil.StringReplace( AV21sourceLanguageCode, "zh-Hans", "zh");
         AV22targetLanguageCode = AV20targetLanguage;
         AV22targetLanguageCode = StringUtil.StringReplace( AV22targetLanguageCode, "zh-Hans", "zh");
         GXt_SdtTranslationResult2 = AV17TranslationResult;
         // Sends the text with the rewritten codes and the access properties, and receives a
         // result holding an error object and a translations list.
         new GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.translate(context ).execute(  AV11text,  AV21sourceLanguageCode,  AV22targetLanguageCode,  AV23accessProperties, out  GXt_SdtTranslationResult2) ;
         AV17TranslationResult = GXt_SdtTranslationResult2;
         // RTrim makes an all-space message count as no error; this test comes before the
         // translations check so a failed call never reaches the first-item read.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17TranslationResult.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char3 = AV18Exception;
            GXt_char4 = AV17TranslationResult.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV17TranslationResult.gxTpr_Error.gxTpr_Message;
            // parseexception may rewrite code and message through its ref parameters, so both are
            // copied back before the description is built; its output is the exception id.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV17TranslationResult.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV17TranslationResult.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV18Exception = GXt_char3;
            AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV16Message.gxTpr_Type = 1;
            AV16Message.gxTpr_Id = AV18Exception;
            // The registered description for the exception id gets a Reason suffix, e.g. code 400
            // and message Bad Request end it with Reason '[400] Bad Request'.
            AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV18Exception), "");
            AV16Message.gxTpr_Description = AV16Message.gxTpr_Description+". Reason '[%code] %desc'";
            AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%code", AV17TranslationResult.gxTpr_Error.gxTpr_Code);
            AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%desc", AV17TranslationResult.gxTpr_Error.gxTpr_Message);
            AV9Messages.Add(AV16Message, 0);
            cleanup();
            if (true) return;
         }
         // A successful call with no translations gets message GXAI1000 with type 2 and no Reason
         // suffix, and the output stays empty.
         if ( AV17TranslationResult.gxTpr_Translations.Count == 0 )
         {
            AV18Exception = "GXAI1000";
            AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV16Message.gxTpr_Type = 2;
            AV16Message.gxTpr_Id = AV18Exception;
            AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV18Exception), "");
            AV9Messages.Add(AV16Message, 0);
            cleanup();
            if (true) return;
         }
         // Item(1) is the first element of the 1-based list; only that translation is returned and
         // any others are ignored.
         AV12translatedText = ((GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtTranslationResult_translationsItem)AV17TranslationResult.gxTpr_Translations.Item(1)).gxTpr_Translation;
         cleanup();
      }

      /// <summary>
      /// Called on every exit path: closes cursors, closes connections only for a self-owned
      /// context, then exits.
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
      /// Resets every working variable to an empty value or new instance so each run starts clean.
      /// </summary>
      public override void initialize( )
      {
         AV12translatedText = "" ;
         AV13Properties = new PrireNor();
         AV15key = "";
         AV23accessProperties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV21sourceLanguageCode = "";
         AV22targetLanguageCode = "";
         AV17TranslationResult = new GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtTranslationResult(context);
         GXt_SdtTranslationResult2 = new GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtTranslationResult(context);
         AV18Exception = "";
         GXt_char3 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV11text ;
      private string AV12translatedText ;
      private string AV19sourceLanguage ;
      private string AV20targetLanguage ;
      private string AV15key ;
      private string AV21sourceLanguageCode ;
      private string AV22targetLanguageCode ;
      private string AV18Exception ;
      private PrireNor AV13Properties ;
      private PrireNor AV23accessProperties ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtTranslationResult AV17TranslationResult ;
      private GeneXus.AI.dravador.zprovider.ibm.core.api.language.languagetranslator.SdtTranslationResult GXt_SdtTranslationResult2 ;
      private GeneXus.Utils.SdtMessages_Message AV16Message ;
      private string aP5_translatedText ;
   }

}
