/*
 * Produces speech audio from text through the provider's speech service. ExecutePrivate reads the
 * API key from the provider's properties, requires a locale, and resolves a voice name from the
 * locale and voice type. It then builds an SSML document that wraps the escaped text in that
 * voice, lowercases the document and sends it for synthesis. Any failed step adds a message
 * through a raise helper and ends the run with empty audio. On success, the audio returned by the
 * service is handed back through the message collection and the audio output.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.audio {
   public class texttospeech : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context, and IsMain set to true makes cleanup close its
      /// connections.
      /// </summary>
      public texttospeech( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: runs on the caller's context and leaves its connections open.
      /// </summary>
      public texttospeech( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The audio field starts empty, so every early exit hands back an empty string.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_voiceType ,
                           string aP2_locale ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                           out string aP5_audio )
      {
         this.AV18text = aP0_text;
         this.AV23voiceType = aP1_voiceType;
         this.AV25locale = aP2_locale;
         this.AV16provider = aP3_provider;
         this.AV13Messages = aP4_Messages;
         this.AV8audio = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV13Messages;
         aP5_audio=this.AV8audio;
      }

      public string executeUdp( string aP0_text ,
                                string aP1_voiceType ,
                                string aP2_locale ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
         return AV8audio ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs through SubmitImpl, and initialize is not called
      /// here before it.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_voiceType ,
                                 string aP2_locale ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP3_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ,
                                 out string aP5_audio )
      {
         this.AV18text = aP0_text;
         this.AV23voiceType = aP1_voiceType;
         this.AV25locale = aP2_locale;
         this.AV16provider = aP3_provider;
         this.AV13Messages = aP4_Messages;
         this.AV8audio = "" ;
         SubmitImpl();
         aP4_Messages=this.AV13Messages;
         aP5_audio=this.AV8audio;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV15Properties;
         // Properties go through JSON into a property bag so that "Key" can be read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV16provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV15Properties = GXt_properties1;
         AV10key = AV15Properties.Get("Key");
         // A blank or whitespace-only locale stops the run before any voice lookup, with a type 1
         // message.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25locale)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4002", 1, "", ref  AV13Messages) ;
            cleanup();
            return  ;
         }
         GXt_char2 = AV22voiceName;
         new GeneXus.AI.dravador.zprovider.branelor.core.utils.getvoice(context ).execute(  AV25locale,  AV23voiceType, out  GXt_char2) ;
         AV22voiceName = GXt_char2;
         // A voice name that is only "female" or "male", in any case, is treated as no voice for
         // this locale and type. For example, "Male" lowercases to "male", matches, and raises a
         // message naming the voice type and the locale's description.
         if ( GxRegex.IsMatch(StringUtil.Lower( AV22voiceName),"^(female|male)$") )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI4017", 1, StringUtil.Format( "There is no %1 voice for %2 locale. Try another combination or check provider's official documentation", AV23voiceType, context.GetMessage( gxdomainlocale.getDescription(context,AV25locale), ""), "", "", "", "", "", "", ""), ref  AV13Messages) ;
            cleanup();
            return  ;
         }
         // Template with %locale, %voiceName and %text placeholders, which are filled in the steps
         // that follow.
         AV20ssml = "<speak version='1.0' xml:lang='%locale'>";
         AV20ssml += "<voice name='%locale-%voiceName'>";
         AV20ssml += "%text";
         AV20ssml += "</voice>";
         AV20ssml += "</speak>";
         // Example: locale "en-US" and voice name "Voice1" give <voice name='en-US-Voice1'>,
         // because the name attribute joins the locale and the voice name with a hyphen.
         AV20ssml = StringUtil.StringReplace( AV20ssml, "%locale", AV25locale);
         AV20ssml = StringUtil.StringReplace( AV20ssml, "%voiceName", AV22voiceName);
         GXt_char2 = AV20ssml;
         // The user's text is escaped by texttossml and inserted last, so placeholder-like words
         // inside it are not replaced.
         new GeneXus.AI.dravador.zcommon.strings.texttossml(context ).execute(  AV18text, out  GXt_char2) ;
         AV20ssml = StringUtil.StringReplace( AV20ssml, "%text", GXt_char2);
         // Lowercasing covers the whole document, including the inserted text, the locale and the
         // voice name, so the example becomes name='en-us-voice1'.
         AV20ssml = StringUtil.Lower( AV20ssml);
         GXt_SdtSynthetizedText3 = AV17SynthetizedText;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice.synthetize(context ).execute(  AV20ssml,  AV10key, out  GXt_SdtSynthetizedText3) ;
         AV17SynthetizedText = GXt_SdtSynthetizedText3;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SynthetizedText.gxTpr_Error.gxTpr_Message)) )
         {
            // The provider's code and message are passed on unchanged to raiseexceptionprovider,
            // which adds the message.
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV17SynthetizedText.gxTpr_Error.gxTpr_Code,  AV17SynthetizedText.gxTpr_Error.gxTpr_Message, "", ref  AV13Messages) ;
            cleanup();
            return  ;
         }
         // A response with no error but an empty audio reference yields a type 2 message.
         if ( StringUtil.StrCmp(AV17SynthetizedText.gxTpr_Audio_gxi, "") == 0 )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute( "GXAI1000", 2, "", ref  AV13Messages) ;
            cleanup();
            return  ;
         }
         // Both the audio value and its reference are copied out, but only AV8audio is returned to
         // the caller.
         AV8audio = AV17SynthetizedText.gxTpr_Audio;
         AV26Audio_GXI = AV17SynthetizedText.gxTpr_Audio_gxi;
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
         // Resets the working fields only; the inputs stored by execute are kept.
         AV8audio = "";
         AV15Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV10key = "";
         AV22voiceName = "";
         AV20ssml = "";
         GXt_char2 = "";
         AV17SynthetizedText = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice.SdtSynthetizedText(context);
         GXt_SdtSynthetizedText3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice.SdtSynthetizedText(context);
         AV26Audio_GXI = "";
      }

      private string GXt_char2 ;
      private string AV18text ;
      private string AV23voiceType ;
      private string AV25locale ;
      private string AV10key ;
      private string AV22voiceName ;
      private string AV20ssml ;
      private string AV26Audio_GXI ;
      private string AV8audio ;
      private string aP5_audio ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV16provider ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV13Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      private GeneXus.Utils.PrireNor AV15Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice.SdtSynthetizedText AV17SynthetizedText ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice.SdtSynthetizedText GXt_SdtSynthetizedText3 ;
   }

}
