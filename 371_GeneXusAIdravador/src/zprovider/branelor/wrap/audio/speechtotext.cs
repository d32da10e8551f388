/*
 * Converts an audio blob into recognized text through the provider's speech service.
 * ExecutePrivate reads the API key from the provider's properties and turns the audio into a URI,
 * then a local path, then a WAV file. It sends that file with the locale in dictation mode. Each
 * preparation stage reports problems into the shared message collection, and any message there
 * ends the run with an empty result. A provider error or an empty candidate list becomes one
 * message; otherwise the first candidate's display text is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.wrap.audio {
   public class speechtotext : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds and owns its own context and loads its data stores, and IsMain set
      /// to true makes cleanup close that context's connections.
      /// </summary>
      public speechtotext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain set to false keeps cleanup from
      /// closing connections the caller still needs.
      /// </summary>
      public speechtotext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously: fields are filled first, then initialize resets only the working
      /// fields, ExecutePrivate runs, and the message collection and output are copied back into
      /// the caller's parameters.
      /// </summary>
      public void execute( string aP0_audio ,
                           string aP1_locale ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out GeneXus.AI.dravador.SdtOutputText aP4_OutputText )
      {
         this.AV12audio = aP0_audio;
         this.AV26locale = aP1_locale;
         this.AV19provider = aP2_provider;
         this.AV17Messages = aP3_Messages;
         this.AV27OutputText = new GeneXus.AI.dravador.SdtOutputText(context) ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV17Messages;
         aP4_OutputText=this.AV27OutputText;
      }

      /// <summary>
      /// Same as execute, but hands the output back as the return value; the out argument only
      /// lands in a field.
      /// </summary>
      public GeneXus.AI.dravador.SdtOutputText executeUdp( string aP0_audio ,
                                                                       string aP1_locale ,
                                                                       GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                                                       ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
         return AV27OutputText ;
      }

      /// <summary>
      /// Fills the same fields as execute but runs through SubmitImpl, and initialize is not called
      /// here before it.
      /// </summary>
      public void executeSubmit( string aP0_audio ,
                                 string aP1_locale ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out GeneXus.AI.dravador.SdtOutputText aP4_OutputText )
      {
         this.AV12audio = aP0_audio;
         this.AV26locale = aP1_locale;
         this.AV19provider = aP2_provider;
         this.AV17Messages = aP3_Messages;
         this.AV27OutputText = new GeneXus.AI.dravador.SdtOutputText(context) ;
         SubmitImpl();
         aP3_Messages=this.AV17Messages;
         aP4_OutputText=this.AV27OutputText;
      }

      protected override void ExecutePrivate( )
      {
         GXt_properties1 = AV11Properties;
         // The provider's properties are serialized to JSON and parsed into a property bag so the
         // "Key" entry can be read by name.
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  AV19provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV11Properties = GXt_properties1;
         AV14key = AV11Properties.Get("Key");
         AV20recognitionMode = "Dictation";
         // A new empty collection replaces the one passed in, so the caller gets back only
         // messages raised during this run, and the Count checks below see only those.
         AV17Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         GXt_char2 = AV24filePath;
         // Each stage takes the previous stage's path through GXt_char2; when a stage adds any
         // message, the run stops with the output left empty.
         new GeneXus.AI.dravador.zcommon.file.blobtouri(context ).execute(  AV12audio, ref  AV17Messages, out  GXt_char2) ;
         AV24filePath = GXt_char2;
         if ( AV17Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_char2 = AV24filePath;
         new GeneXus.AI.dravador.zcommon.file.uritopath(context ).execute(  AV24filePath, ref  AV17Messages, out  GXt_char2) ;
         AV24filePath = GXt_char2;
         if ( AV17Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_char2 = AV24filePath;
         // The recognizer is always given a file converted to "wav", whatever the original audio
         // format was.
         new GeneXus.AI.dravador.zcommon.media.audio.convert(context ).execute(  AV24filePath, "wav", ref  AV17Messages, out  GXt_char2) ;
         AV24filePath = GXt_char2;
         if ( AV17Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_SdtRecognizedSpeech3 = AV21RecognizedSpeech;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.speechservice.recognize(context ).execute(  AV24filePath,  AV20recognitionMode,  AV26locale,  AV14key, out  GXt_SdtRecognizedSpeech3) ;
         AV21RecognizedSpeech = GXt_SdtRecognizedSpeech3;
         // A response counts as failed only when its error message is non-blank after trimming; a
         // code with a blank message is treated as success.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21RecognizedSpeech.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV25Exception;
            GXt_char4 = AV21RecognizedSpeech.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV21RecognizedSpeech.gxTpr_Error.gxTpr_Message;
            // parseexception receives code and message by reference and may rewrite both; its
            // result is the exception id used to look up the localized description.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute(  ref GXt_char4,  ref GXt_char5, out  GXt_char2) ;
            AV21RecognizedSpeech.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV21RecognizedSpeech.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV25Exception = GXt_char2;
            AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV16Message.gxTpr_Type = 1;
            AV16Message.gxTpr_Id = AV25Exception;
            AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV25Exception), "");
            // Example: with code "401" and message "Unauthorized", the description ends in ".
            // Reason '[401] Unauthorized'".
            AV16Message.gxTpr_Description = AV16Message.gxTpr_Description + ". Reason '[%code] %desc'";
            AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%code", AV21RecognizedSpeech.gxTpr_Error.gxTpr_Code);
            AV16Message.gxTpr_Description = StringUtil.StringReplace( AV16Message.gxTpr_Description, "%desc", AV21RecognizedSpeech.gxTpr_Error.gxTpr_Message);
            AV17Messages.Add(AV16Message, 0);
            cleanup();
            return  ;
         }
         // A response with no error but no candidates yields a type 2 message, unlike the type 1
         // message for a provider error.
         if ( AV21RecognizedSpeech.gxTpr_Nbest.Count == 0 )
         {
            AV25Exception = "GXAI1000";
            AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV16Message.gxTpr_Type = 2;
            AV16Message.gxTpr_Id = AV25Exception;
            AV16Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV25Exception), "");
            AV17Messages.Add(AV16Message, 0);
            cleanup();
            return  ;
         }
         AV27OutputText = new GeneXus.AI.dravador.SdtOutputText(context) ;
         // Collection indexes are 1-based, so Item(1) is the first candidate, and its Display text
         // becomes the output.
         AV27OutputText.gxTpr_Text = ((GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech_NBestItem)AV21RecognizedSpeech.gxTpr_Nbest.Item(1)).gxTpr_Display;
         // Confidence is set to 1.0 for every successful recognition and is not read from the
         // response.
         AV27OutputText.gxTpr_Confidence = 1.0M;
         cleanup();
      }

      /// <summary>
      /// Every exit path of ExecutePrivate calls this just before returning.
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
      /// Resets only the working fields to empty values; the inputs that execute stored are not
      /// touched here.
      /// </summary>
      public override void initialize( )
      {
         AV27OutputText = new GeneXus.AI.dravador.SdtOutputText(context);
         AV11Properties = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV14key = "";
         AV20recognitionMode = "";
         AV24filePath = "";
         AV21RecognizedSpeech = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech(context);
         GXt_SdtRecognizedSpeech3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech(context);
         AV25Exception = "";
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV16Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV26locale ;
      private string AV14key ;
      private string AV20recognitionMode ;
      private string AV24filePath ;
      private string AV25Exception ;
      private string AV12audio ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV19provider ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GeneXus.Utils.PrireNor AV11Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.SdtOutputText aP4_OutputText ;
      private GeneXus.AI.dravador.SdtOutputText AV27OutputText ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech AV21RecognizedSpeech ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.speech.customspeechservice.SdtRecognizedSpeech GXt_SdtRecognizedSpeech3 ;
      private GeneXus.Utils.SdtMessages_Message AV16Message ;
   }

}
