/*
 * Transcribes an audio value to text through a speech recognition call and returns the text, an
 * averaged confidence and per-word timing entries. execute (and executeUdp, which returns the
 * result) stores the inputs in fields, resets the working state with initialize and runs
 * ExecutePrivate. executeSubmit stores the same inputs and hands them to SubmitImpl.
 * ExecutePrivate reads a key from the provider properties, then turns the audio into a URI, a
 * local path, a wav file and a base64 data URI. It stops as soon as the shared Messages collection
 * holds any entry, and every exit, early or not, goes through cleanup.
 */
using GeneXus.Application;
using GeneXus.AI.dravador.zcommon.@file;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext;
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Webservice;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Notifications;
namespace GeneXus.AI.dravador.zprovider.gcs.wrap.audio
{
   /// <summary>
   /// One instance carries the whole state of a run in fields, so the execute entry points,
   /// initialize and ExecutePrivate exchange inputs, intermediate values and the output through
   /// them rather than through parameters.
   /// </summary>
   public class speechtotext : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, and IsMain set to true
      /// makes cleanup close this context's connections.
      /// </summary>
      public speechtotext( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine" , false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain set to false keeps cleanup from
      /// closing the caller's connections.
      /// </summary>
      public speechtotext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is both read and appended to. The checks after each step test the whole
      /// collection, so if a caller passes a collection that already has entries, the run stops
      /// right after the first conversion step.
      /// </summary>
      public void execute( string aP0_audio ,
                           string aP1_locale ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                           out SdtOutputText aP4_OutputText )
      {
         this.AV8audio = aP0_audio;
         this.AV13locale = aP1_locale;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV27OutputText = new SdtOutputText(context) ;
         // initialize replaces AV27OutputText again and resets every working field, so it has to
         // run before ExecutePrivate reads them.
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV9Messages;
         aP4_OutputText=this.AV27OutputText;
      }

      public SdtOutputText executeUdp( string aP0_audio ,
                                       string aP1_locale ,
                                       GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                       ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         // The out value lands in the aP4_OutputText field, and the same result is returned from
         // AV27OutputText.
         execute(aP0_audio, aP1_locale, aP2_provider, ref aP3_Messages, out aP4_OutputText);
         return AV27OutputText ;
      }

      public void executeSubmit( string aP0_audio ,
                                 string aP1_locale ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
                                 out SdtOutputText aP4_OutputText )
      {
         this.AV8audio = aP0_audio;
         this.AV13locale = aP1_locale;
         this.AV10provider = aP2_provider;
         this.AV9Messages = aP3_Messages;
         this.AV27OutputText = new SdtOutputText(context) ;
         // Unlike execute, this path does not call initialize itself.
         SubmitImpl();
         aP3_Messages=this.AV9Messages;
         aP4_OutputText=this.AV27OutputText;
      }

      protected override void ExecutePrivate( )
      {
         // The provider's properties are serialized to JSON and parsed into a property set, and
         // its "Key" entry is later passed to recognize.
         GXt_properties1 = AV12Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV10provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
         AV12Properties = GXt_properties1;
         AV18key = AV12Properties.Get("Key");
         // A locale that is empty or only spaces ends the run with error GXAI4002 before any file
         // work starts.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13locale)) )
         {
            AV16Exception = "GXAI4002";
            AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19Message.gxTpr_Type = 1;
            AV19Message.gxTpr_Id = AV16Exception;
            // The description is looked up from the exception id and then passed through
            // context.GetMessage.
            AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
            AV9Messages.Add(AV19Message, 0);
            cleanup();
            return  ;
         }
         // GXt_char2 is a scratch out target reused by each conversion step, and each result is
         // copied back into AV17filePath.
         GXt_char2 = AV17filePath;
         new GeneXus.AI.dravador.zcommon.@file.blobtouri(context ).execute( AV8audio,  ref  AV9Messages, out  GXt_char2) ;
         AV17filePath = GXt_char2;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_char2 = AV17filePath;
         new GeneXus.AI.dravador.zcommon.@file.uritopath(context ).execute( AV17filePath,  ref  AV9Messages, out  GXt_char2) ;
         AV17filePath = GXt_char2;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_char2 = AV17filePath;
         // The audio is converted to wav so that the payload fits the wav MIME check below and the
         // LINEAR16 encoding sent to recognize.
         new GeneXus.AI.dravador.zcommon.media.audio.convert(context ).execute( AV17filePath, "wav",  ref  AV9Messages, out  GXt_char2) ;
         AV17filePath = GXt_char2;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         GXt_char2 = AV22audioBase64;
         new GeneXus.AI.dravador.zcommon.@file.uritobase64(context ).execute( AV17filePath,  ref  AV9Messages, out  GXt_char2) ;
         AV22audioBase64 = GXt_char2;
         if ( AV9Messages.Count > 0 )
         {
            cleanup();
            return  ;
         }
         // The data URI is rewritten as "type::payload" and split on "::". For example,
         // "data:audio/wav;base64,ABC" becomes "audio/wav::ABC", which splits into "audio/wav" and
         // "ABC".
         AV24splitResult = GeneXus.Utils.GxRegex.Split(GeneXus.Utils.GxRegex.Replace(AV22audioBase64, "^data:(.*?);base64,(.*)", "$1::$2"), "::");
         // Item(1) is the MIME type. Only audio/wav or audio/x-wav passes, and any other type
         // gives GXAI4008 with ". Expected: wav" appended.
         if ( ! GeneXus.Utils.GxRegex.IsMatch(AV24splitResult.Item(1),"audio\\/(x-)?(wav)") )
         {
            AV16Exception = "GXAI4008";
            AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19Message.gxTpr_Type = 1;
            AV19Message.gxTpr_Id = AV16Exception;
            AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
            AV19Message.gxTpr_Description += ". Expected: wav";
            AV9Messages.Add(AV19Message, 0);
            cleanup();
            return  ;
         }
         // Only the base64 payload after the prefix is sent on.
         AV22audioBase64 = ((string)AV24splitResult.Item(2));
         AV23audioEncoding = "LINEAR16";
         AV25localeCode = AV13locale;
         // StringReplace matches substrings, so these two codes are mapped wherever they appear in
         // the locale, and every other locale is passed through unchanged.
         AV25localeCode = StringUtil.StringReplace( AV25localeCode, "cmn-CN", "zh-HK");
         AV25localeCode = StringUtil.StringReplace( AV25localeCode, "yue-HK", "yue-Hant-HK");
         GXt_SdtRecognitionResult3 = AV21RecognitionResult;
         new GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.recognize(context ).execute( AV22audioBase64, AV23audioEncoding, AV25localeCode, AV18key, out  GXt_SdtRecognitionResult3) ;
         AV21RecognitionResult = GXt_SdtRecognitionResult3;
         // A non-empty error message from recognize is turned into an error message entry, and no
         // text is produced.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21RecognitionResult.gxTpr_Error.gxTpr_Message)) )
         {
            GXt_char2 = AV16Exception;
            GXt_char4 = AV21RecognitionResult.gxTpr_Error.gxTpr_Code;
            GXt_char5 = AV21RecognitionResult.gxTpr_Error.gxTpr_Message;
            // parseexception receives the code and message by reference, so it may rewrite them,
            // and it returns the exception id used below.
            new GeneXus.AI.dravador.zcommon.misc.parseexception(context ).execute( ref  GXt_char4, ref  GXt_char5, out  GXt_char2) ;
            AV21RecognitionResult.gxTpr_Error.gxTpr_Code = GXt_char4;
            AV21RecognitionResult.gxTpr_Error.gxTpr_Message = GXt_char5;
            AV16Exception = GXt_char2;
            AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19Message.gxTpr_Type = 1;
            AV19Message.gxTpr_Id = AV16Exception;
            AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
            // The placeholders are filled from the error. For example, code "400" and message
            // "Bad" give "... Reason '[400] Bad'".
            AV19Message.gxTpr_Description += ". Reason '[%code] %desc'";
            AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%code", AV21RecognitionResult.gxTpr_Error.gxTpr_Code);
            AV19Message.gxTpr_Description = StringUtil.StringReplace( AV19Message.gxTpr_Description, "%desc", AV21RecognitionResult.gxTpr_Error.gxTpr_Message);
            AV9Messages.Add(AV19Message, 0);
            cleanup();
            return  ;
         }
         // An empty results list ends the run with GXAI1000 as type 2, not the type 1 used for the
         // other failures, and leaves the output without text.
         if ( AV21RecognitionResult.gxTpr_Results.Count == 0 )
         {
            AV16Exception = "GXAI1000";
            AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19Message.gxTpr_Type = 2;
            AV19Message.gxTpr_Id = AV16Exception;
            AV19Message.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV16Exception), "");
            AV9Messages.Add(AV19Message, 0);
            cleanup();
            return  ;
         }
         // The output is rebuilt here. The collection counters start at 1 because Item is 1-based.
         AV27OutputText = new SdtOutputText(context);
         AV27OutputText.gxTpr_Text = "";
         AV30GXV1 = 1;
         while ( AV30GXV1 <= AV21RecognitionResult.gxTpr_Results.Count )
         {
            AV20r = ((GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem)AV21RecognitionResult.gxTpr_Results.Item(AV30GXV1));
            AV31GXV2 = 1;
            // The break at the end of this loop body means only the first alternative of each
            // result is used.
            while ( AV31GXV2 <= AV20r.gxTpr_Alternatives.Count )
            {
               AV28ra = ((GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem_alternativesItem)AV20r.gxTpr_Alternatives.Item(AV31GXV2));
               AV14tmpText = StringUtil.Trim( AV28ra.gxTpr_Transcript);
               // The first character is uppercased and the rest is kept. For example, " hello
               // world" becomes "Hello world", and the line below makes it "Hello world. ".
               AV14tmpText = StringUtil.Upper( StringUtil.CharAt( AV14tmpText, (short)(1))) + StringUtil.Substring( AV14tmpText, 2, -1);
               AV14tmpText += ". ";
               AV27OutputText.gxTpr_Text = AV27OutputText.gxTpr_Text + AV14tmpText;
               // Confidence is summed over the alternatives used, one per result, and averaged
               // after the loops.
               AV27OutputText.gxTpr_Confidence = (decimal)(AV27OutputText.gxTpr_Confidence+AV28ra.gxTpr_Confidence);
               AV32GXV3 = 1;
               while ( AV32GXV3 <= AV28ra.gxTpr_Words.Count )
               {
                  AV29raw = ((GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem_alternativesItem_wordsItem)AV28ra.gxTpr_Words.Item(AV32GXV3));
                  AV26info = new SdtOutputText_Item(context);
                  AV26info.gxTpr_Property = AV29raw.gxTpr_Word;
                  // Each word item's value is JSON holding the start time and the duration (end
                  // minus start), rounded to 3 decimals and printed with 5. For example, start
                  // "1.2" and end "1.75" give start 1.20000 and duration 0.55000.
                  AV26info.gxTpr_Value = StringUtil.Format( "{\"start\":%1,\"duration\":%2}", StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( AV29raw.gxTpr_Starttime, "."), 3), 19, 5), StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( AV29raw.gxTpr_Endtime, ".")-NumberUtil.Val( AV29raw.gxTpr_Starttime, "."), 3), 19, 5), "", "", "", "", "", "", "");
                  AV27OutputText.gxTpr_Info.Add(AV26info, 0);
                  AV32GXV3 = (int)(AV32GXV3+1);
               }
               // A "." item marks the end of the sentence. It starts at AV29raw's end time with
               // zero duration. AV29raw still holds the last word assigned, so if an alternative
               // has no words, the value comes from an earlier result or from the empty item set
               // by initialize.
               AV26info = new SdtOutputText_Item(context);
               AV26info.gxTpr_Property = ".";
               AV26info.gxTpr_Value = StringUtil.Format( "{\"start\":%1, \"duration\":0.00000}", StringUtil.LTrimStr( NumberUtil.Round( NumberUtil.Val( AV29raw.gxTpr_Endtime, "."), 3), 19, 5), "", "", "", "", "", "", "", "");
               AV27OutputText.gxTpr_Info.Add(AV26info, 0);
               break;
            }
            AV30GXV1 = (int)(AV30GXV1+1);
         }
         // Trimming removes the trailing space left by the last ". ".
         AV27OutputText.gxTpr_Text = StringUtil.Trim( AV27OutputText.gxTpr_Text);
         // The sum is divided by the number of results, which the earlier check keeps above zero.
         // For example, confidences 0.9 and 0.8 give 1.7 / 2 = 0.85.
         AV27OutputText.gxTpr_Confidence = (decimal)(AV27OutputText.gxTpr_Confidence/ (decimal)(AV21RecognitionResult.gxTpr_Results.Count));
         AV27OutputText.gxTpr_Confidence = NumberUtil.Round( AV27OutputText.gxTpr_Confidence, 3);
         cleanup();
      }

      /// <summary>
      /// Every exit path of ExecutePrivate ends here. Cursors are always closed, but connections
      /// are closed only when this instance created its own context.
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
      /// Gives every field a fresh empty value, so nothing from an earlier run on the same instance
      /// carries over.
      /// </summary>
      public override void initialize( )
      {
         AV27OutputText = new SdtOutputText(context);
         AV12Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV18key = "";
         AV16Exception = "";
         AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV17filePath = "";
         AV22audioBase64 = "";
         AV24splitResult = new GxSimpleCollection<string>();
         AV23audioEncoding = "";
         AV25localeCode = "";
         AV21RecognitionResult = new GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult(context);
         GXt_SdtRecognitionResult3 = new GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult(context);
         GXt_char2 = "";
         GXt_char4 = "";
         GXt_char5 = "";
         AV20r = new GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem(context);
         AV28ra = new GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem_alternativesItem(context);
         AV14tmpText = "";
         AV29raw = new GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem_alternativesItem_wordsItem(context);
         AV26info = new SdtOutputText_Item(context);
      }

      /// <summary>
      /// These are 1-based loop counters over the results, their alternatives and the words of each
      /// alternative.
      /// </summary>
      private int AV30GXV1 ;
      private int AV31GXV2 ;
      private int AV32GXV3 ;
      /// <summary>
      /// These GXt_ fields are scratch targets for ref and out arguments, copied into or out of the
      /// AV fields around each call.
      /// </summary>
      private string GXt_char2 ;
      private string GXt_char4 ;
      private string GXt_char5 ;
      private string AV22audioBase64 ;
      private string AV14tmpText ;
      private string AV13locale ;
      private string AV18key ;
      private string AV16Exception ;
      private string AV17filePath ;
      private string AV23audioEncoding ;
      private string AV25localeCode ;
      private string AV8audio ;
      private GeneXus.Utils.PrireNor AV12Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV10provider ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      /// <summary>
      /// These two fields share the names of the execute parameters. aP4_OutputText is the out
      /// target that executeUdp passes to execute.
      /// </summary>
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private SdtOutputText AV27OutputText ;
      private GeneXus.Utils.SdtMessages_Message AV19Message ;
      private GeneXus.Utils.GxSimpleCollection<string> AV24splitResult ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult AV21RecognitionResult ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult GXt_SdtRecognitionResult3 ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem AV20r ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem_alternativesItem AV28ra ;
      private GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext.SdtRecognitionResult_resultsItem_alternativesItem_wordsItem AV29raw ;
      private SdtOutputText_Item AV26info ;
      private SdtOutputText aP4_OutputText ;
   }

}
