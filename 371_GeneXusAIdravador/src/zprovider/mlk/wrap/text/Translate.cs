/*
 * Translates text through the MLKit provider. execute stores the text, both languages, the
 * provider and the caller's message collection. ExecutePrivate then reads the provider's Id and
 * Key properties, validates the inputs, calls SdtMLKit.translatetext, logs the elapsed time and
 * copies the result. A failed check returns early with translatedText left empty, and equal
 * languages return the input unchanged without calling the provider. Validation and provider
 * errors are added to the caller's collection passed by reference, except missing credentials.
 * Every exit path runs cleanup first.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.AI.dravador.zprovider.mlk.wrap.text
{
   public class translate : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a context with loaded data stores, so cleanup closes its
      /// connections.
      /// </summary>
      public translate( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Nested use: borrows the caller's context; IsMain false keeps its connections open.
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
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_translatedText )
      {
         this.AV18text = aP0_text;
         this.AV16sourceLanguage = aP1_sourceLanguage;
         this.AV17targetLanguage = aP2_targetLanguage;
         this.AV15provider = aP3_provider;
         // The caller's collection is used directly, so messages added below appear in it; it is
         // also assigned back after the run.
         this.AV13Messages = aP4_Messages;
         this.AV21translatedText = "" ;
         // initialize prepares the properties holder, the result object, the log, the program name
         // and an empty translatedText, which are all used by ExecutePrivate.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV13Messages;
         aP5_translatedText=this.AV21translatedText;
      }

      public string executeUdp( string aP0_text ,
                                string aP1_sourceLanguage ,
                                string aP2_targetLanguage ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_provider, ref aP4_Messages, out aP5_translatedText);
         return AV21translatedText ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_sourceLanguage ,
                                 string aP2_targetLanguage ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_translatedText )
      {
         this.AV18text = aP0_text;
         this.AV16sourceLanguage = aP1_sourceLanguage;
         this.AV17targetLanguage = aP2_targetLanguage;
         this.AV15provider = aP3_provider;
         this.AV13Messages = aP4_Messages;
         this.AV21translatedText = "" ;
         SubmitImpl();
         aP4_Messages=this.AV13Messages;
         aP5_translatedText=this.AV21translatedText;
      }

      protected override void ExecutePrivate( )
      {
         // The provider's Properties are serialized to JSON and parsed by jsonproperties into a
         // PrireNor, routed through the temporary GXt_properties1, so Id and Key can be looked up
         // by name.
         GXt_properties1 = AV14Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV15provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV14Properties = GXt_properties1;
         AV9appId = AV14Properties.Get("Id");
         AV8apiKey = AV14Properties.Get("Key");
         // Id and Key must both be non-blank after trimming trailing spaces. If either is blank,
         // GXAI4000 and its description are stored only on AV22TranslateText's error, which is not
         // returned, so the caller gets empty text and no new message.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9appId)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) ) )
         {
            AV11Exception = "GXAI4000";
            AV22TranslateText.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV22TranslateText.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
            cleanup();
            return  ;
         }
         // This check comes before the empty-text test, so equal languages return the text as it
         // is even when blank. For example, text "" with both languages "en" returns "" with no
         // GXAI4001 message.
         if ( StringUtil.StrCmp(AV16sourceLanguage, AV17targetLanguage) == 0 )
         {
            AV21translatedText = AV18text;
            cleanup();
            return  ;
         }
         // Blank text, judged after a right trim, adds GXAI4001 as a type 1 message with its
         // localized domain description.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18text)) )
         {
            AV11Exception = "GXAI4001";
            AV12message = new GeneXus.Utils.SdtMessages_Message(context);
            AV12message.gxTpr_Type = 1;
            AV12message.gxTpr_Id = AV11Exception;
            AV12message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
            AV13Messages.Add(AV12message, 0);
            cleanup();
            return  ;
         }
         // A blank target adds GXAI4004 the same way. A blank source is not rejected here and is
         // passed to the provider as it is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17targetLanguage)) )
         {
            AV11Exception = "GXAI4004";
            AV12message = new GeneXus.Utils.SdtMessages_Message(context);
            AV12message.gxTpr_Type = 1;
            AV12message.gxTpr_Id = AV11Exception;
            AV12message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(String)(AV11Exception)), "");
            AV13Messages.Add(AV12message, 0);
            cleanup();
            return  ;
         }
         // tic and toc bracket only the provider call, so the logged time excludes the property
         // parsing and the checks.
         AV19tic = DateTimeUtil.NowMS( context);
         AV22TranslateText =  new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtMLKit(context).translatetext( AV18text,  AV16sourceLanguage,  AV17targetLanguage,  AV9appId,  AV8apiKey) ;
         AV20toc = DateTimeUtil.NowMS( context);
         // The TDiffMs difference is multiplied by 1000 and truncated to long. A difference of
         // 0.25 becomes 250, which the next line logs as "Elapsed: 250ms" under AV24Pgmname.
         AV10elapsed = (long)(DateTimeUtil.TDiffMs( AV20toc, AV19tic)*1000);
         AV23Log.debug( StringUtil.Format( "Elapsed: %1ms", StringUtil.LTrimStr( (decimal)(AV10elapsed), 12, 0), "", "", "", "", "", "", "", ""), AV24Pgmname);
         // A non-blank provider error message wins over any result; its code and text are
         // forwarded through raiseexceptionprovider into the caller's collection.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV22TranslateText.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV22TranslateText.gxTpr_Error.gxTpr_Code,  AV22TranslateText.gxTpr_Error.gxTpr_Message,  "", ref  AV13Messages) ;
            cleanup();
            return  ;
         }
         // No error but a blank result is reported as GXAI1000 with type 2 and no extra text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22TranslateText.gxTpr_Result)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1000", 2, "", ref  AV13Messages) ;
            cleanup();
            return  ;
         }
         // Only reached when the provider returned a non-blank result and no error message.
         AV21translatedText = AV22TranslateText.gxTpr_Result;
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
         /* GeneXus formulas. */
         AV24Pgmname = "";
         // Program name used to tag the elapsed-time debug log entry.
         AV24Pgmname = "DravaDor.zProvider.MLK.Wrap.Text.Translate";
         AV24Pgmname = "DravaDor.zProvider.MLK.Wrap.Text.Translate";
         AV21translatedText = "";
         AV14Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9appId = "";
         AV8apiKey = "";
         AV11Exception = "";
         AV22TranslateText = new GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtTranslateText(context);
         AV12message = new GeneXus.Utils.SdtMessages_Message(context);
         AV19tic = (DateTime)(DateTime.MinValue);
         AV20toc = (DateTime)(DateTime.MinValue);
         AV23Log = new GeneXus.Core.genexus.common.SdtLog(context);
      }

      private long AV10elapsed ;
      private string AV24Pgmname ;
      private DateTime AV19tic ;
      private DateTime AV20toc ;
      private string AV21translatedText ;
      private string AV18text ;
      private string AV16sourceLanguage ;
      private string AV17targetLanguage ;
      private string AV9appId ;
      private string AV8apiKey ;
      private string AV11Exception ;
      private GeneXus.Utils.PrireNor AV14Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV15provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
      private GeneXus.AI.dravador.zprovider.mlk.core.definition.SdtTranslateText AV22TranslateText ;
      private GeneXus.Utils.SdtMessages_Message AV12message ;
      private GeneXus.Core.genexus.common.SdtLog AV23Log ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private string aP5_translatedText ;
   }

}
