/*
 * Translates a text from a source language to a target language through the provider's translation
 * API and returns the first translation. ExecutePrivate adds a fixed GXAI5100 notice, reads the
 * service key from the provider's "Key" property, maps the two Chinese script tags to the
 * provider's codes, and sends a list holding one target code. The result is checked for a provider
 * error, for missing units or translations, and for a blank value. Each of these cases adds a
 * message and ends the run with an empty translated text.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zprovider.sap.wrap.text {
public class translate : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, and IsMain true makes cleanup close its connections.
      /// </summary>
      public translate( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public translate( IGxContext context )
      {
         this.context = context;
		 IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_sourceLanguage ,
                           string aP2_targetLanguage ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out string aP5_translatedText )
      {
         this.AV11text = aP0_text;
         this.AV23sourceLanguage = aP1_sourceLanguage;
         this.AV24targetLanguage = aP2_targetLanguage;
         this.AV14provider = aP3_provider;
         this.AV9Messages = aP4_Messages;
         this.AV12translatedText = "" ;
         // initialize runs after the inputs are stored and only resets the output and working
         // fields, including setting the translated text to empty again.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV9Messages;
         aP5_translatedText=this.AV12translatedText;
      }

      public string executeUdp( string aP0_text ,
                                string aP1_sourceLanguage ,
                                string aP2_targetLanguage ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         // The out value is stored only to match the signature; the return value is
         // AV12translatedText.
         execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
         return AV12translatedText ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_sourceLanguage ,
                                 string aP2_targetLanguage ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out string aP5_translatedText )
      {
         this.AV11text = aP0_text;
         this.AV23sourceLanguage = aP1_sourceLanguage;
         this.AV24targetLanguage = aP2_targetLanguage;
         this.AV14provider = aP3_provider;
         this.AV9Messages = aP4_Messages;
         this.AV12translatedText = "" ;
         SubmitImpl();
         aP4_Messages=this.AV9Messages;
         aP5_translatedText=this.AV12translatedText;
      }

      protected override void ExecutePrivate( )
      {
         // Runs on every call before the provider is contacted, so this notice comes ahead of any
         // error message added later.
         new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI5100",  0,  "As of August 15 (2019). Decommissioned on June 30 (2020)",  ref  AV9Messages) ;
         GXt_properties1 = AV13Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV14provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV13Properties = GXt_properties1;
         // The value of the "Key" property is passed to the translation call as it is.
         AV29serviceKeys = AV13Properties.Get("Key");
         AV25sourceLanguageCode = AV23sourceLanguage;
         // Replacement matches anywhere in the string, not only the whole code: "zh-Hans" becomes
         // "zh", "zh-Hant" becomes "zf", and "zh-Hant-TW" becomes "zf-TW". Other codes pass
         // through unchanged.
         AV25sourceLanguageCode = StringUtil.StringReplace( AV25sourceLanguageCode, "zh-Hans", "zh");
         AV25sourceLanguageCode = StringUtil.StringReplace( AV25sourceLanguageCode, "zh-Hant", "zf");
         AV26targetLanguageCode = AV24targetLanguage;
         // The target code gets the same two replacements as the source code.
         AV26targetLanguageCode = StringUtil.StringReplace( AV26targetLanguageCode, "zh-Hans", "zh");
         AV26targetLanguageCode = StringUtil.StringReplace( AV26targetLanguageCode, "zh-Hant", "zf");
         // The API takes a list of target codes, and only one is added here; the checks below read
         // only the first translation of the first unit.
         AV27targetLanguageCodes.Add(AV26targetLanguageCode, 0);
         GXt_SdtTranslationResult2 = AV21TranslationResult;
         // The result arrives in the temporary GXt_SdtTranslationResult2 and is then stored in
         // AV21TranslationResult.
         new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.translation(context ).execute(  AV11text,  AV25sourceLanguageCode,  AV27targetLanguageCodes,  AV29serviceKeys, out  GXt_SdtTranslationResult2) ;
         AV21TranslationResult = GXt_SdtTranslationResult2;
         // A non-blank error message means failure: its code and text go into the messages, and
         // the translated text stays empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TranslationResult.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV21TranslationResult.gxTpr_Error.gxTpr_Code,  AV21TranslationResult.gxTpr_Error.gxTpr_Message,  "",  ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         // The || short-circuits, so Item(1) on the units is read only when that collection is not
         // empty; either empty level adds GXAI1001.
         if ( AV21TranslationResult.gxTpr_Units.Count == 0 || ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult_unitsItem)AV21TranslationResult.gxTpr_Units.Item(1)).gxTpr_Translations.Count == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  "",  ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         // A translation that is empty or only trailing spaces adds GXAI1000 and leaves the output
         // empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult_unitsItem_translationsItem)((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult_unitsItem)AV21TranslationResult.gxTpr_Units.Item(1)).gxTpr_Translations.Item(1)).gxTpr_Value)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1000",  2,  "",  ref  AV9Messages) ;
            cleanup();
            return  ;
         }
         // The value is taken exactly as returned, including any trailing spaces, since the trim
         // above is used only for the test.
         AV12translatedText = ((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult_unitsItem_translationsItem)((GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult_unitsItem)AV21TranslationResult.gxTpr_Units.Item(1)).gxTpr_Translations.Item(1)).gxTpr_Value;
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
         AV12translatedText = "" ;
         AV13Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV29serviceKeys = "" ;
         AV25sourceLanguageCode = "" ;
         AV26targetLanguageCode = "" ;
         // The target list is created anew for each run, so it holds only this run's single code.
         AV27targetLanguageCodes = new GxSimpleCollection<string>();
         AV21TranslationResult = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult(context);
         GXt_SdtTranslationResult2 = new GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult(context);
      }

      private string AV25sourceLanguageCode ;
      private string AV26targetLanguageCode ;
      private string AV11text ;
      private string AV12translatedText ;
      private string AV23sourceLanguage ;
      private string AV24targetLanguage ;
      private string AV29serviceKeys ;
      private GeneXus.Utils.PrireNor AV13Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV14provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GxSimpleCollection<string> AV27targetLanguageCodes ;
      private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult AV21TranslationResult ;
      private GeneXus.AI.dravador.zprovider.sap.core.api.naturallanguageprocessing.SdtTranslationResult GXt_SdtTranslationResult2 ;
      private string aP5_translatedText ;
   }

}
