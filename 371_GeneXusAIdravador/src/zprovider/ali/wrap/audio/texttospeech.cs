/*
 * Synthesizes speech from text through the speechsynthesis service and returns the resulting audio
 * reference in aP5_audio. It reads the credentials from the provider properties, checks the
 * locale, and chooses a voice with getvoice. The text is converted to SSML so that S111 can
 * extract pitch, speed and volume from it; the tags are then stripped and the plain text is sent.
 * Errors go into the caller's message collection through raiseexception, and each fatal check ends
 * with cleanup and a return, leaving the audio empty. Fields are reset by initialize and shared
 * between ExecutePrivate and S111.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.AI.dravador.zcommon.media.audio;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zcommon.strings;
using GeneXus.AI.dravador.zprovider.ali.core.api.stream;
using GeneXus.AI.dravador.zprovider.ali.core.utils;
using GeneXus.AI.dravador.zcommon.json;
using GeneXus.AI.dravador.configuration;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.ali.wrap.audio
{
   public class texttospeech : GXProcedure
   {
      public texttospeech( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public texttospeech( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_voiceType ,
                           string aP2_locale ,
                           SdtProvider aP3_provider ,
                           ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                           out string aP5_audio )
      {
         this.AV26text = aP0_text;
         this.AV28voiceType = aP1_voiceType;
         this.AV14locale = aP2_locale;
         this.AV19provider = aP3_provider;
         this.AV16Messages = aP4_Messages;
         this.AV10audio = "" ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV16Messages;
         aP5_audio=this.AV10audio;
      }

      /// <summary>
      /// Returns AV10audio after execute. The out target is the unused aP5_audio field.
      /// </summary>
      public string executeUdp( string aP0_text ,
                                string aP1_voiceType ,
                                string aP2_locale ,
                                SdtProvider aP3_provider ,
                                ref GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         execute(aP0_text, aP1_voiceType, aP2_locale, aP3_provider, ref aP4_Messages, out aP5_audio);
         return AV10audio ;
      }

      /// <summary>
      /// Runs through SubmitImpl without calling initialize itself.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_voiceType ,
                                 string aP2_locale ,
                                 SdtProvider aP3_provider ,
                                 ref GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                                 out string aP5_audio )
      {
         this.AV26text = aP0_text;
         this.AV28voiceType = aP1_voiceType;
         this.AV14locale = aP2_locale;
         this.AV19provider = aP3_provider;
         this.AV16Messages = aP4_Messages;
         this.AV10audio = "" ;
         SubmitImpl();
         aP4_Messages=this.AV16Messages;
         aP5_audio=this.AV10audio;
      }

      protected override void ExecutePrivate( )
      {
         // The credentials come from the provider Properties JSON under Id, Key and SecretKey. The
         // region is fixed.
         GXt_properties1 = AV18Properties;
         new jsonproperties(context ).execute(  AV19provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV18Properties = GXt_properties1;
         AV9appKey = AV18Properties.Get("Id");
         AV8accessKey = AV18Properties.Get("Key");
         AV22secretKey = AV18Properties.Get("SecretKey");
         AV20regionId = "cn-shanghai";
         // Defaults sent to synthesis. S111 replaces the pitch, speech rate and volume with values
         // found in the text's SSML.
         AV13format = "mp3";
         AV21sampleRate = 16000;
         AV23speechRate = 0;
         AV17pitchRate = 0;
         AV29volume = 50;
         // The prefix check accepts en, zh, yue, cmn or an empty locale, e.g. "en-US" passes and
         // "fr-FR" raises GXAI4005.
         if ( ! ( GxRegex.IsMatch(AV14locale,"^(en|zh|yue|cmn|$)")) )
         {
            new raiseexception(context ).execute(  "GXAI4005",  1,  "Expected values: [en-US,ca_GB,zh-CN,zh-HK,zh-SG,zh-TW,cmn-CN,cmn-SG,yue-HK,yue-MO]", ref  AV16Messages) ;
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV27voice;
         new getvoice(context ).execute(  AV28voiceType,  AV14locale, out  GXt_char2) ;
         AV27voice = GXt_char2;
         // Processing continues only when the voice chosen by getvoice is "female" or "male",
         // ignoring case. Otherwise GXAI4017 names the voice type and the locale's description.
         if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV27voice),"^(female|male)$")) )
         {
            new raiseexception(context ).execute(  "GXAI4017",  1,  StringUtil.Format( "There is no %1 voice for %2 locale. Try another combination or check provider's official documentation", AV28voiceType, context.GetMessage( gxdomainlocale.getDescription(context,AV14locale), ""), "", "", "", "", "", "", ""), ref  AV16Messages) ;
            cleanup();
            if (true) return;
         }
         GXt_char2 = AV11cleanText;
         new texttossml(context ).execute(  AV26text, out  GXt_char2) ;
         AV11cleanText = GXt_char2;
         /* Execute user subroutine: 'EVALUATESSMLFEATURES' */
         S111 ();
         // S111 sets returnInSub to false and never changes it afterwards.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // The lazy pattern removes each tag from "<" to the next ">", e.g. "<speak>Hi</speak>"
         // becomes "Hi".
         AV11cleanText = GxRegex.Replace(AV11cleanText, "<\\/?.*?>", "");
         AV11cleanText = StringUtil.Trim( AV11cleanText);
         // Text longer than 300 characters adds GXAI4022 with type 0, but synthesis still
         // proceeds.
         if ( StringUtil.Len( AV11cleanText) > 300 )
         {
            new raiseexception(context ).execute(  "GXAI4022",  0,  "", ref  AV16Messages) ;
         }
         GXt_SdtStreamResponse3 = AV25StreamResponse;
         new speechsynthesis(context ).execute(  AV11cleanText,  AV27voice,  AV13format,  AV21sampleRate,  AV23speechRate,  AV17pitchRate,  AV29volume,  AV9appKey,  AV8accessKey,  AV22secretKey,  AV20regionId, out  GXt_SdtStreamResponse3) ;
         AV25StreamResponse = GXt_SdtStreamResponse3;
         // Only the message is checked here, not the status. Any message that does not match the
         // empty-or-literal pattern is passed, along with the status, to raiseexceptionprovider.
         if ( ! ( GxRegex.IsMatch(AV25StreamResponse.gxTpr_Message,"^($|SUCESS$)")) )
         {
            new raiseexceptionprovider(context ).execute(  StringUtil.Trim( StringUtil.Str( (decimal)(AV25StreamResponse.gxTpr_Status), 10, 0)),  AV25StreamResponse.gxTpr_Message,  "", ref  AV16Messages) ;
            cleanup();
            if (true) return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25StreamResponse.gxTpr_Result)) )
         {
            new raiseexception(context ).execute(  "GXAI1000",  2,  "", ref  AV16Messages) ;
            cleanup();
            if (true) return;
         }
         // The audio result is returned as given by speechsynthesis.
         AV10audio = AV25StreamResponse.gxTpr_Result;
         AV31Audio_GXI = GXDbFile.PathToUrl( AV25StreamResponse.gxTpr_Result, context);
         cleanup();
      }

      /// <summary>
      /// Must run after texttossml and before the tags are stripped, because ssmltofeatures reads
      /// the SSML in AV11cleanText. The ranges give each default, its minimum and its maximum:
      /// pitch and speed from -500 to 500, and volume from 0 to 100.
      /// </summary>
      protected void S111( )
      {
         /* 'EVALUATESSMLFEATURES' Routine */
         returnInSub = false;
         AV24ssmlRanges = new SdtSsmlRanges(context);
         AV24ssmlRanges.gxTpr_Pitchdefault = AV17pitchRate;
         AV24ssmlRanges.gxTpr_Pitchmin = -500;
         AV24ssmlRanges.gxTpr_Pitchmax = 500;
         AV24ssmlRanges.gxTpr_Speeddefault = AV23speechRate;
         AV24ssmlRanges.gxTpr_Speedmin = -500;
         AV24ssmlRanges.gxTpr_Speedmax = 500;
         AV24ssmlRanges.gxTpr_Volumedefault = AV29volume;
         AV24ssmlRanges.gxTpr_Volumemin = 0;
         AV24ssmlRanges.gxTpr_Volumemax = 100;
         GXt_SdtSsmlFeatures4 = AV30ssmlFeatures;
         new ssmltofeatures(context ).execute(  AV11cleanText,  AV24ssmlRanges, out  GXt_SdtSsmlFeatures4) ;
         AV30ssmlFeatures = GXt_SdtSsmlFeatures4;
         // The three values returned by ssmltofeatures overwrite the defaults unconditionally.
         AV17pitchRate = AV30ssmlFeatures.gxTpr_Pitch;
         AV23speechRate = AV30ssmlFeatures.gxTpr_Speed;
         AV29volume = AV30ssmlFeatures.gxTpr_Volume;
      }

      /// <summary>
      /// Closes cursors, and closes connections only for a standalone run (IsMain), then calls
      /// ExitApp.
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
      /// Resets all fields so that a reused instance starts clean. The short settings are assigned
      /// later in ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV10audio = "";
         AV18Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV9appKey = "";
         AV8accessKey = "";
         AV22secretKey = "";
         AV20regionId = "";
         AV13format = "";
         AV27voice = "";
         AV11cleanText = "";
         GXt_char2 = "";
         AV25StreamResponse = new SdtStreamResponse(context);
         GXt_SdtStreamResponse3 = new SdtStreamResponse(context);
         AV31Audio_GXI = "";
         AV24ssmlRanges = new SdtSsmlRanges(context);
         AV30ssmlFeatures = new SdtSsmlFeatures(context);
         GXt_SdtSsmlFeatures4 = new SdtSsmlFeatures(context);
      }

      private short AV21sampleRate ;
      private short AV23speechRate ;
      private short AV17pitchRate ;
      private short AV29volume ;
      private string GXt_char2 ;
      private bool returnInSub ;
      private string AV26text ;
      private string AV11cleanText ;
      private string AV28voiceType ;
      private string AV14locale ;
      private string AV9appKey ;
      private string AV8accessKey ;
      private string AV22secretKey ;
      private string AV20regionId ;
      private string AV13format ;
      private string AV27voice ;
      private string AV31Audio_GXI ;
      private string AV10audio ;
      private PrireNor AV18Properties ;
      private PrireNor GXt_properties1 ;
      private SdtProvider AV19provider ;
      private GXBaseCollection<SdtMessages_Message> AV16Messages ;
      private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
      private SdtStreamResponse AV25StreamResponse ;
      private SdtStreamResponse GXt_SdtStreamResponse3 ;
      private SdtSsmlRanges AV24ssmlRanges ;
      private SdtSsmlFeatures AV30ssmlFeatures ;
      private SdtSsmlFeatures GXt_SdtSsmlFeatures4 ;
      private string aP5_audio ;
   }

}
