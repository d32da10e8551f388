/*
 * Runs one text-to-speech request: it checks the API key, the text and the voice name, describes
 * an HTTP call (credentials, headers, JSON body, query parameters), hands it to callapi, and maps
 * the response onto a SdtTextSynthesizedResult. execute and executeUdp set the inputs, run
 * initialize and then ExecutePrivate, which fills the result held in AV15TextSynthesizedResult. A
 * failed check writes an error code and its looked-up message into the result and returns before
 * any request is built. Every exit path goes through cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.AI.dravador.zcommon;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.texttospeech
{
   public class postsynthesize : GXProcedure
   {
      /// <summary>
      /// Standalone use: it builds its own context and loads the data stores, and IsMain=true makes
      /// cleanup close the connections.
      /// </summary>
      public postsynthesize( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Uses the caller's context. IsMain=false leaves its connections open in cleanup.
      /// </summary>
      public postsynthesize( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the result created just before it, so the caller receives the instance
      /// that ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_voiceName ,
                           PrireNor aP2_accessProperties ,
                           out SdtTextSynthesizedResult aP3_TextSynthesizedResult )
      {
         this.AV14text = aP0_text;
         this.AV17voiceName = aP1_voiceName;
         this.AV25accessProperties = aP2_accessProperties;
         this.AV15TextSynthesizedResult = new SdtTextSynthesizedResult(context) ;
         initialize();
         ExecutePrivate();
         aP3_TextSynthesizedResult=this.AV15TextSynthesizedResult;
      }

      /// <summary>
      /// Same as execute, but returns the result instead of using an output parameter.
      /// </summary>
      public SdtTextSynthesizedResult executeUdp( string aP0_text ,
                                                  string aP1_voiceName ,
                                                  PrireNor aP2_accessProperties )
      {
         execute(aP0_text, aP1_voiceName, aP2_accessProperties, out aP3_TextSynthesizedResult);
         return AV15TextSynthesizedResult ;
      }

      /// <summary>
      /// Stores the same inputs but skips initialize and hands control to SubmitImpl instead of
      /// calling ExecutePrivate.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_voiceName ,
                                 PrireNor aP2_accessProperties ,
                                 out SdtTextSynthesizedResult aP3_TextSynthesizedResult )
      {
         this.AV14text = aP0_text;
         this.AV17voiceName = aP1_voiceName;
         this.AV25accessProperties = aP2_accessProperties;
         this.AV15TextSynthesizedResult = new SdtTextSynthesizedResult(context) ;
         SubmitImpl();
         aP3_TextSynthesizedResult=this.AV15TextSynthesizedResult;
      }

      protected override void ExecutePrivate( )
      {
         AV12Request.gxTpr_Api = "Synthesis";
         AV12Request.gxTpr_Catalog = "TextToSpeech";
         AV12Request.gxTpr_Provider = "IBM";
         // A key that is missing, empty or only trailing spaces counts as absent, because RTrim
         // runs before the emptiness test.
         AV23key = AV25accessProperties.Get("apikey");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23key)) )
         {
            AV21Exception = "GXAI4000";
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Code = AV21Exception;
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV21Exception), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14text)) )
         {
            AV21Exception = "GXAI4001";
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Code = AV21Exception;
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV21Exception), "");
            cleanup();
            return  ;
         }
         AV20voiceNames.FromJSonString("[\"en-US_AllisonVoice\",\"en-US_LisaVoice\",\"en-US_MichaelVoice\",\"en-GB_KateVoice\",\"es-ES_EnriqueVoice\",\"es-ES_LauraVoice\",\"es-LA_SofiaVoice\",\"es-US_SofiaVoice\",\"de-DE_DieterVoice\",\"de-DE_BirgitVoice\",\"fr-FR_ReneeVoice\",\"it-IT_FrancescaVoice\",\"ja-JP_EmiVoice\",\"pt-BR_IsabelaVoice\"]", null);
         // A voice passes only when IndexOf returns a value above zero. On failure the message
         // gets ". Values: %2" appended; %1 is then replaced with the given voice and %2 with the
         // JSON array of allowed voices.
         if ( ! ( AV20voiceNames.IndexOf(AV17voiceName) > 0 ) )
         {
            AV21Exception = "GXAI4011";
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Code = AV21Exception;
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,(String)AV21Exception), "");
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message + ". Values: %2";
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message, "%1", AV17voiceName);
            AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message, "%2", AV20voiceNames.ToJSonString(false));
            cleanup();
            return  ;
         }
         // The key travels as the password of an "apikey" user. The Authorization header below
         // carries the literal text "Bearer {token}".
         AV12Request.gxTpr_Credentials.gxTpr_Username = "apikey";
         AV12Request.gxTpr_Credentials.gxTpr_Password = AV23key;
         AV24baseUrl = AV25accessProperties.Get("url");
         // A Host header is set only when the access properties supply a url.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24baseUrl)) )
         {
            AV9Headers.Set(context.GetMessage( "Host", ""), AV24baseUrl);
         }
         AV9Headers.Set("Authorization", "Bearer {token}");
         AV9Headers.Set("Content-Type", "application/json; charset=UTF-8");
         AV9Headers.Set("Accept", "audio/mp3");
         // The body is built by plain text substitution, so the text is escaped first. Example: He
         // said "hi" + newline + C:\x becomes He said 'hi'C:\\x (backslashes doubled, double
         // quotes turned into single quotes, CR and LF removed).
         AV22cleanText = AV14text;
         AV22cleanText = StringUtil.StringReplace( AV22cleanText, "\\", "\\\\");
         AV22cleanText = StringUtil.StringReplace( AV22cleanText, "\"", "'");
         AV22cleanText = GxRegex.Replace(AV22cleanText, "[\\r\\n]", "");
         AV12Request.gxTpr_Body = "{ \"text\":\"%text\" }";
         AV12Request.gxTpr_Body = StringUtil.StringReplace( AV12Request.gxTpr_Body, "%text", AV22cleanText);
         AV10Parameters.Set("voice", AV17voiceName);
         // GXAI_SAVE_AS travels with the query parameters. Forms and local files stay empty
         // collections but are still serialized into the request.
         AV10Parameters.Set("GXAI_SAVE_AS", "mp3");
         AV12Request.gxTpr_Parameters = AV10Parameters.ToJSonString();
         AV12Request.gxTpr_Headers = AV9Headers.ToJSonString();
         AV12Request.gxTpr_Forms = AV18Forms.ToJSonString();
         AV12Request.gxTpr_Localfiles = AV19LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV13Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV12Request, out  GXt_SdtResponse1) ;
         AV13Response = GXt_SdtResponse1;
         // Audio is taken from the payload before the status check, so a failed call leaves
         // whatever payload came back in both audio fields.
         AV15TextSynthesizedResult.gxTpr_Audio = AV13Response.gxTpr_Payload;
         AV15TextSynthesizedResult.gxTpr_Audio_gxi = GXDbFile.PathToUrl( AV13Response.gxTpr_Payload, context);
         if ( AV13Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // On a non-200 status the payload is first parsed as an error object. If that yields no
         // message, the code becomes the status as text (404 gives "404") and the message becomes
         // the description. If that is also empty, the message is the raw payload.
         AV15TextSynthesizedResult.gxTpr_Error.FromJSonString(AV13Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV13Response.gxTpr_Status), 8, 0));
         AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = AV13Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         AV15TextSynthesizedResult.gxTpr_Error.gxTpr_Message = AV13Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Runs on every exit path. Connections are closed only when this procedure created its own
      /// context.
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
      /// Gives every working variable a fresh instance, so fields never carry values from an
      /// earlier run of the same object.
      /// </summary>
      public override void initialize( )
      {
         AV15TextSynthesizedResult = new SdtTextSynthesizedResult(context);
         AV12Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV23key = "";
         AV21Exception = "";
         AV20voiceNames = new GxSimpleCollection<string>();
         AV24baseUrl = "";
         AV9Headers = new PrireNor();
         AV22cleanText = "";
         AV10Parameters = new PrireNor();
         AV18Forms = new PrireNor();
         AV19LocalFiles = new PrireNor();
         AV13Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV14text ;
      private string AV17voiceName ;
      private string AV23key ;
      private string AV21Exception ;
      private string AV24baseUrl ;
      private string AV22cleanText ;
      private PrireNor AV18Forms ;
      private PrireNor AV19LocalFiles ;
      private PrireNor AV25accessProperties ;
      private PrireNor AV9Headers ;
      private PrireNor AV10Parameters ;
      private SdtTextSynthesizedResult AV15TextSynthesizedResult ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV12Request ;
      private GxSimpleCollection<string> AV20voiceNames ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV13Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtTextSynthesizedResult aP3_TextSynthesizedResult ;
   }

}
