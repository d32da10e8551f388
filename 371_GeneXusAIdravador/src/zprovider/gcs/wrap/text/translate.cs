/*
 * Translates text from one language code to another through the translation API call and returns
 * the first translated string. Problems are reported into the caller's message collection. The
 * "Key" provider property is sent with the request, and in both language codes "zh-Hans" and
 * "zh-Hant" are replaced by "zh-CN" and "zh-TW" before sending. A non-blank error status becomes a
 * type-1 message with a reason suffix, and an empty translation list becomes a type-2 message with
 * id "GXAI1000"; in both cases the result stays empty.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Management;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.AI.dravador.configuration;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.text
{
   public class translate : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, and IsMain
      /// set to true makes cleanup close its connections.
      /// </summary>
      public translate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false );
      }

      /// <summary>
      /// Nested entry point: it shares the caller's context, and IsMain set to false keeps cleanup
      /// from closing that context's connections.
      /// </summary>
      public translate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result starts empty and initialize clears it again, so both failure paths return an
      /// empty string. Messages is written back through ref after the run.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_sourceLanguage ,
                           string aP2_targetLanguage ,
                           SdtProvider aP3_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out string aP5_translatedText )
      {
         this.AV11text = aP0_text;
         this.AV15sourceLanguage = aP1_sourceLanguage;
         this.AV16targetLanguage = aP2_targetLanguage;
         this.AV14provider = aP3_provider;
         this.AV9Messages = aP4_Messages;
         this.AV12translatedText = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV9Messages;
         aP5_translatedText=this.AV12translatedText;
      }

      /// <summary>
      /// Function-style wrapper: the out argument goes to the aP5_translatedText field, and
      /// AV12translatedText is returned.
      /// </summary>
      public string executeUdp( string aP0_text ,
                                string aP1_sourceLanguage ,
                                string aP2_targetLanguage ,
                                SdtProvider aP3_provider ,
                                ref GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
         return AV12translatedText ;
      }

      /// <summary>
      /// Copies the inputs the same way as execute, but the work runs in SubmitImpl without a
      /// direct initialize call, and the outputs are read back right after.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_sourceLanguage ,
                                 string aP2_targetLanguage ,
                                 SdtProvider aP3_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out string aP5_translatedText )
      {
         this.AV11text = aP0_text;
         this.AV15sourceLanguage = aP1_sourceLanguage;
         this.AV16targetLanguage = aP2_targetLanguage;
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
         // Provider properties are round-tripped through JSON to get a PrireNor map; a missing
         // "Key" entry yields whatever Get returns for an absent name, which is then sent as the
         // key.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV14provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV13Properties = GXt_properties1;
         AV20key = AV13Properties.Get("Key");
         // StringReplace replaces the substring wherever it occurs, so "zh-Hans" becomes "zh-CN"
         // and "zh-Hans-HK" becomes "zh-CN-HK". Other codes, such as "en", pass unchanged. Source
         // and target get the same mapping.
         AV21sourceLanguageCode = AV15sourceLanguage;
         AV21sourceLanguageCode = StringUtil.StringReplace( AV21sourceLanguageCode, "zh-Hans", "zh-CN");
         AV21sourceLanguageCode = StringUtil.StringReplace( AV21sourceLanguageCode, "zh-Hant", "zh-TW");
         AV22targetLanguageCode = AV16targetLanguage;
         AV22targetLanguageCode = StringUtil.StringReplace( AV22targetLanguageCode, "zh-Hans", "zh-CN");
         AV22targetLanguageCode = StringUtil.StringReplace( AV22targetLanguageCode, "zh-Hant", "zh-TW");
         // The text, the mapped codes and the key go to the translation call. The current response
         // object is placed in the temporary and then replaced by the call's output.
         GXt_SdtTranslateTextResponse2 = AV19TranslateTextResponse;
         new GeneXus.AI.dravador.zprovider.gcs.core.api.translation.translate(context ).execute(  AV11text,  AV21sourceLanguageCode,  AV22targetLanguageCode,  AV20key, out  GXt_SdtTranslateTextResponse2) ;
         AV19TranslateTextResponse = GXt_SdtTranslateTextResponse2;
         // Failure here is detected by a non-blank status after trimming. parseexception may
         // rewrite status and message through ref and returns the exception id. The rewritten
         // values fill %code and %desc; for example, status "400" and message "Invalid" give ".
         // Reason '[400] Invalid'".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19TranslateTextResponse.gxTpr_Error.gxTpr_Status)) )
         {
            GXt_char3 = AV17Exception;
            GXt_char4 = AV19TranslateTextResponse.gxTpr_Error.gxTpr_Status;
            GXt_char5 = AV19TranslateTextResponse.gxTpr_Error.gxTpr_Message;
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char3) ;
            AV19TranslateTextResponse.gxTpr_Error.gxTpr_Status = GXt_char4;
            AV19TranslateTextResponse.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV17Exception = GXt_char3;
            AV18Message = new SdtMessages_Message(context);
            AV18Message.gxTpr_Type = 1;
            AV18Message.gxTpr_Id = AV17Exception;
            AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV17Exception), "");
            AV18Message.gxTpr_Description = AV18Message.gxTpr_Description+". Reason '[%code] %desc'";
            AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%code", AV19TranslateTextResponse.gxTpr_Error.gxTpr_Status);
            AV18Message.gxTpr_Description = StringUtil.StringReplace( AV18Message.gxTpr_Description, "%desc", AV19TranslateTextResponse.gxTpr_Error.gxTpr_Message);
            // The message is added, then cleanup runs and the method returns, so the translated
            // text stays empty.
            AV9Messages.Add(AV18Message, 0);
            cleanup();
            return  ;
         }
         // A response without an error but with no translations is reported as a type-2 message
         // under the fixed id "GXAI1000", with no reason suffix.
         if ( AV19TranslateTextResponse.gxTpr_Data.gxTpr_Translations.Count == 0 )
         {
            AV17Exception = "GXAI1000";
            AV18Message = new SdtMessages_Message(context);
            AV18Message.gxTpr_Type = 2;
            AV18Message.gxTpr_Id = AV17Exception;
            AV18Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV17Exception), "");
            AV9Messages.Add(AV18Message, 0);
            cleanup();
            return  ;
         }
         // Item is 1-based, so this reads the first translation; any further items are ignored.
         AV12translatedText = ((GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtTranslateTextResponse_data_translationsItem)AV19TranslateTextResponse.gxTpr_Data.gxTpr_Translations.Item(1)).gxTpr_Translatedtext;
         cleanup();
      }

      /// <summary>
      /// Called on every exit from ExecutePrivate; connections are closed only for a standalone
      /// instance.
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
      /// Resets the result and the work fields before each run started by execute; the copied
      /// inputs are left untouched.
      /// </summary>
      public override void initialize( )
      {
         AV12translatedText = "" ;
         AV13Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV20key = "" ;
         AV21sourceLanguageCode = "" ;
         AV22targetLanguageCode = "" ;
         AV19TranslateTextResponse = new GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtTranslateTextResponse(context);
         GXt_SdtTranslateTextResponse2 = new GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtTranslateTextResponse(context);
         AV17Exception = "" ;
         GXt_char3 = "" ;
         GXt_char4 = "" ;
         GXt_char5 = "" ;
         AV18Message = new SdtMessages_Message(context);
      }

      private string GXt_char3 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV11text ;
      private string AV12translatedText ;
      private string AV15sourceLanguage ;
      private string AV16targetLanguage ;
      private string AV20key ;
      /// <summary>
      /// These mapped codes are the ones actually sent; AV15sourceLanguage and AV16targetLanguage
      /// keep the caller's original values.
      /// </summary>
      private string AV21sourceLanguageCode ;
      private string AV22targetLanguageCode ;
      private string AV17Exception ;
      private GeneXus.Utils.PrireNor AV13Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private SdtProvider AV14provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtTranslateTextResponse AV19TranslateTextResponse ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.translation.SdtTranslateTextResponse GXt_SdtTranslateTextResponse2 ;
      private GeneXus.Utils.SdtMessages_Message AV18Message ;
      /// <summary>
      /// Out target used by executeUdp.
      /// </summary>
      private string aP5_translatedText ;
   }

}
