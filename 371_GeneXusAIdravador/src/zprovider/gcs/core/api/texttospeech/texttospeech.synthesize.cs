/*
 * Sends text to the GCS text-to-speech Synthesize API and returns the outcome as a
 * SdtSynthesizedAudio, filling either its audio content or its error. execute copies the inputs,
 * resets working state through initialize, then runs ExecutePrivate. ExecutePrivate validates the
 * key, text and voice, builds a JSON request body, calls the shared callapi procedure and maps the
 * response. Every exit path ends with cleanup, which closes cursors and, when the procedure owns
 * its context, its connections. Rejected input and non-200 responses are reported through the
 * returned object's error code and message.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech
{
   public class synthesize : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and marks itself main so
      /// that cleanup also closes connections.
      /// </summary>
      public synthesize( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public synthesize( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           GeneXus.AI.dravador.zprovider.gcs.core.utils.SdtVoice aP1_voice ,
                           string aP2_key ,
                           out SdtSynthesizedAudio aP3_SynthesizedAudio )
      {
         this.AV18text = aP0_text;
         this.AV19voice = aP1_voice;
         this.AV12key = aP2_key;
         this.AV17SynthesizedAudio = new SdtSynthesizedAudio(context) ;
         // initialize replaces AV17SynthesizedAudio with a fresh object, so the result returned is
         // the one created there, not the instance built on the line above.
         initialize();
         ExecutePrivate();
         aP3_SynthesizedAudio=this.AV17SynthesizedAudio;
      }

      public SdtSynthesizedAudio executeUdp( string aP0_text ,
                                             GeneXus.AI.dravador.zprovider.gcs.core.utils.SdtVoice aP1_voice ,
                                             string aP2_key )
      {
         // The out argument lands in a field; the value returned is the same result object.
         execute(aP0_text, aP1_voice, aP2_key, out aP3_SynthesizedAudio);
         return AV17SynthesizedAudio ;
      }

      public void executeSubmit( string aP0_text ,
                                 GeneXus.AI.dravador.zprovider.gcs.core.utils.SdtVoice aP1_voice ,
                                 string aP2_key ,
                                 out SdtSynthesizedAudio aP3_SynthesizedAudio )
      {
         this.AV18text = aP0_text;
         this.AV19voice = aP1_voice;
         this.AV12key = aP2_key;
         this.AV17SynthesizedAudio = new SdtSynthesizedAudio(context) ;
         SubmitImpl();
         aP3_SynthesizedAudio=this.AV17SynthesizedAudio;
      }

      protected override void ExecutePrivate( )
      {
         // Fixed values on the request that identify the provider, catalog and API.
         AV15Request.gxTpr_Api = "Synthesize";
         AV15Request.gxTpr_Catalog = "TextToSpeech";
         AV15Request.gxTpr_Provider = "GCS";
         AV15Request.gxTpr_Credentials.gxTpr_Key = AV12key;
         // RTrim drops trailing spaces, so a key made only of spaces counts as missing. Each check
         // stores a code and the message looked up for it, then returns after cleanup.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12key)) )
         {
            AV9Exception = "GXAI4000";
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
            cleanup();
            return  ;
         }
         // Checked after the key, so a call missing both reports only the key error.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18text)) )
         {
            AV9Exception = "GXAI4001";
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
            cleanup();
            return  ;
         }
         // All three voice fields are required, and any one of them blank rejects the call.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV19voice.gxTpr_Languagecode)) || String.IsNullOrEmpty(StringUtil.RTrim( AV19voice.gxTpr_Name)) || String.IsNullOrEmpty(StringUtil.RTrim( AV19voice.gxTpr_Ssmlgender)) )
         {
            AV9Exception = "GXAI4011";
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV9Exception), "");
            // Puts the voice name into the message's %1 placeholder; a blank name leaves the
            // placeholder replaced with nothing.
            AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message, "%1", AV19voice.gxTpr_Name);
            cleanup();
            return  ;
         }
         // This is the only header; parameters, forms and local files are serialized while still
         // empty.
         AV11Headers.Set("Content-Type", "application/json; charset=UTF-8");
         AV8cleanText = AV18text;
         // A double quote would end the JSON string that the text is inserted into, so each one
         // becomes a single quote.
         AV8cleanText = StringUtil.StringReplace( AV8cleanText, "\"", "'");
         // Strips a caller's outer speak element, since the body adds its own. For example, <speak
         // rate="slow">Hi</speak> becomes <speak rate='slow'>Hi</speak> after the quote step, then
         // Hi here.
         AV8cleanText = GxRegex.Replace( AV8cleanText, "^<speak.*?>(.*?)<\\/speak>$", "$1");
         // Removes carriage returns and line feeds, which cannot appear raw inside a JSON string.
         AV8cleanText = GxRegex.Replace( AV8cleanText, "[\\r\\n]", "");
         // Template with %text and %voice_json placeholders that are filled below; the audio is
         // always requested as MP3.
         AV15Request.gxTpr_Body = "{";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "   \"input\":{";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "      \"ssml\":\"<speak>%text</speak>\"";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "\t   },";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "    \"voice\":%voice_json,";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "    \"audioConfig\":{";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "       \"audioEncoding\":\"MP3\"";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "\t   }";
         AV15Request.gxTpr_Body = AV15Request.gxTpr_Body + "}";
         AV15Request.gxTpr_Body = StringUtil.StringReplace( AV15Request.gxTpr_Body, "%text", AV8cleanText);
         // The voice is inserted as its own JSON object rather than a quoted string.
         AV15Request.gxTpr_Body = StringUtil.StringReplace( AV15Request.gxTpr_Body, "%voice_json", AV19voice.ToJSonString(false, true));
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV16Response;
         // callapi takes the request and returns the response through the temporary variable,
         // which is then copied back.
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV15Request, out  GXt_SdtResponse1) ;
         AV16Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked, so an error object in the body can
         // fill the result's error fields.
         AV17SynthesizedAudio.FromJSonString(AV16Response.gxTpr_Payload, null);
         // Success: the parsed payload is the result.
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // An error message parsed from the payload is kept as it is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // Otherwise the HTTP status becomes the code as trimmed text, so 503 gives "503", and the
         // response description becomes the message.
         AV17SynthesizedAudio.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // When no description came back, the raw payload is used as the message.
         AV17SynthesizedAudio.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         // Only a procedure that created its own context closes its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Recreates every working object on each execute, so a reused instance starts from empty
      /// state.
      /// </summary>
      public override void initialize( )
      {
         AV17SynthesizedAudio = new SdtSynthesizedAudio(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV11Headers = new PrireNor();
         AV8cleanText = "";
         AV14Parameters = new PrireNor();
         AV10Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV18text ;
      private string AV12key ;
      private string AV9Exception ;
      private string AV8cleanText ;
      private PrireNor AV14Parameters ;
      private PrireNor AV10Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV11Headers ;
      private GeneXus.AI.dravador.zprovider.gcs.core.utils.SdtVoice AV19voice ;
      private SdtSynthesizedAudio AV17SynthesizedAudio ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtSynthesizedAudio aP3_SynthesizedAudio ;
   }

}
