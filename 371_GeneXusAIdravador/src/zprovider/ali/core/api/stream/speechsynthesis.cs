/*
 * Validates text-to-speech arguments and returns their outcome in a SdtStreamResponse. If the
 * arguments pass, it builds a JSON request for the ALI provider and sends it through the shared
 * callapi procedure. Arguments are first copied into fields, and ExecutePrivate then reads them.
 * ExecutePrivate checks the inputs in a fixed order and stops at the first failure. On a failure
 * it sets a numeric status taken from a GXAI code and a localized message. Every exit path calls
 * cleanup before returning.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.stream
{
   public class speechsynthesis : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores. IsMain true makes cleanup
      /// close this context's connections.
      /// </summary>
      public speechsynthesis( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves its connections open for
      /// the caller.
      /// </summary>
      public speechsynthesis( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies all arguments into fields, then runs initialize and ExecutePrivate in that order.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_voice ,
                           string aP2_format ,
                           short aP3_sampleRate ,
                           short aP4_speechRate ,
                           short aP5_pitchRate ,
                           short aP6_volume ,
                           string aP7_appKey ,
                           string aP8_accessKey ,
                           string aP9_secretKey ,
                           string aP10_regionId ,
                           out SdtStreamResponse aP11_StreamResponse )
      {
         this.AV24text = aP0_text;
         this.AV25voice = aP1_voice;
         this.AV11format = aP2_format;
         this.AV20sampleRate = aP3_sampleRate;
         this.AV22speechRate = aP4_speechRate;
         this.AV16pitchRate = aP5_pitchRate;
         this.AV26volume = aP6_volume;
         this.AV9appKey = aP7_appKey;
         this.AV8accessKey = aP8_accessKey;
         this.AV21secretKey = aP9_secretKey;
         this.AV17regionId = aP10_regionId;
         // initialize, called next, replaces this object with a fresh one, so the out value is the
         // instance that initialize creates.
         this.AV23StreamResponse = new SdtStreamResponse(context) ;
         initialize();
         ExecutePrivate();
         aP11_StreamResponse=this.AV23StreamResponse;
      }

      /// <summary>
      /// Passes a private field as the out target and returns the same response object that execute
      /// produced.
      /// </summary>
      public SdtStreamResponse executeUdp( string aP0_text ,
                                           string aP1_voice ,
                                           string aP2_format ,
                                           short aP3_sampleRate ,
                                           short aP4_speechRate ,
                                           short aP5_pitchRate ,
                                           short aP6_volume ,
                                           string aP7_appKey ,
                                           string aP8_accessKey ,
                                           string aP9_secretKey ,
                                           string aP10_regionId )
      {
         execute(aP0_text, aP1_voice, aP2_format, aP3_sampleRate, aP4_speechRate, aP5_pitchRate, aP6_volume, aP7_appKey, aP8_accessKey, aP9_secretKey, aP10_regionId, out aP11_StreamResponse);
         return AV23StreamResponse ;
      }

      /// <summary>
      /// Same argument copy as execute, but it neither calls initialize nor ExecutePrivate
      /// directly; the out value is whatever AV23StreamResponse holds when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_voice ,
                                 string aP2_format ,
                                 short aP3_sampleRate ,
                                 short aP4_speechRate ,
                                 short aP5_pitchRate ,
                                 short aP6_volume ,
                                 string aP7_appKey ,
                                 string aP8_accessKey ,
                                 string aP9_secretKey ,
                                 string aP10_regionId ,
                                 out SdtStreamResponse aP11_StreamResponse )
      {
         this.AV24text = aP0_text;
         this.AV25voice = aP1_voice;
         this.AV11format = aP2_format;
         this.AV20sampleRate = aP3_sampleRate;
         this.AV22speechRate = aP4_speechRate;
         this.AV16pitchRate = aP5_pitchRate;
         this.AV26volume = aP6_volume;
         this.AV9appKey = aP7_appKey;
         this.AV8accessKey = aP8_accessKey;
         this.AV21secretKey = aP9_secretKey;
         this.AV17regionId = aP10_regionId;
         this.AV23StreamResponse = new SdtStreamResponse(context) ;
         SubmitImpl();
         aP11_StreamResponse=this.AV23StreamResponse;
      }

      /// <summary>
      /// Sets the request's routing fields and credentials before validation, so they are already
      /// filled whichever path is taken.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV18Request.gxTpr_Api = "SpeechSynthesis";
         AV18Request.gxTpr_Catalog = "Stream";
         AV18Request.gxTpr_Provider = "ALI";
         AV18Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
         AV18Request.gxTpr_Credentials.gxTpr_Password = AV21secretKey;
         /* 'VALIDATE INPUT' */
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV9appKey)) )
         {
            // Checks run in order: credentials and app key, region, text, format, speech rate,
            // pitch rate, volume. The value is right-trimmed first, so a blank or all-space value
            // counts as missing.
            AV10Exception = "GXAI4000";
            // The status comes from the code: "GXAI4000" loses its "GXAI" prefix, becomes "4000",
            // is parsed and rounded to 4000. The message is the localized description for the full
            // code.
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            cleanup();
            return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17regionId)) )
         {
            AV10Exception = "GXAI4100";
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            // "%1" is replaced with the literal text "&regionId" rather than the region value.
            AV23StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV23StreamResponse.gxTpr_Message, "%1", "&regionId");
            cleanup();
            return;
         }
         // Empty or all-space text stops the call here with status 4019.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV24text)) )
         {
            AV10Exception = "GXAI4019";
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            AV23StreamResponse.gxTpr_Message = AV23StreamResponse.gxTpr_Message + ". Not base-64 encoded";
            cleanup();
            return;
         }
         // Matching is case-insensitive because the value is lowercased first. The pattern is
         // anchored only at the start, so "WAV" and "mp3" both pass.
         if ( ! ( GxRegex.IsMatch(StringUtil.Lower( AV11format),"^(pcm|mp3|wav)") ) )
         {
            AV10Exception = "GXAI4101";
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            AV23StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV23StreamResponse.gxTpr_Message, "%1", "&format");
            AV23StreamResponse.gxTpr_Message = AV23StreamResponse.gxTpr_Message + ". Expected values: [pcm,wav,mp3]";
            cleanup();
            return;
         }
         // The bounds are inclusive: -500 and 500 pass, 501 stops the call with status 4101. The
         // pitch-rate check that follows uses the same range.
         if ( ! ( ( AV22speechRate >= -500 ) && ( AV22speechRate <= 500 ) ) )
         {
            AV10Exception = "GXAI4101";
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            AV23StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV23StreamResponse.gxTpr_Message, "%1", "&speechRate");
            AV23StreamResponse.gxTpr_Message = AV23StreamResponse.gxTpr_Message + ". Expected values: [-500,500]";
            cleanup();
            return;
         }
         if ( ! ( ( AV16pitchRate >= -500 ) && ( AV16pitchRate <= 500 ) ) )
         {
            AV10Exception = "GXAI4101";
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            AV23StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV23StreamResponse.gxTpr_Message, "%1", "&pitchRate");
            AV23StreamResponse.gxTpr_Message = AV23StreamResponse.gxTpr_Message + ". Expected values: [-500,500]";
            cleanup();
            return;
         }
         // The only test is volume <= 100, so 100 passes and 101 stops the call with status 4101.
         if ( ! ( AV26volume <= 100 ) )
         {
            AV10Exception = "GXAI4101";
            AV23StreamResponse.gxTpr_Status = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV10Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV23StreamResponse.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV10Exception), "");
            AV23StreamResponse.gxTpr_Message = StringUtil.StringReplace( AV23StreamResponse.gxTpr_Message, "%1", "&volume");
            AV23StreamResponse.gxTpr_Message = AV23StreamResponse.gxTpr_Message + ". Expected values: [0,100]";
            cleanup();
            return;
         }
         /* 'PREPARE PARAMETERS' */
         AV15Parameters.Set("RegionId", AV17regionId);
         // The region travels as a request parameter, and the content type and authorization
         // values travel as headers.
         AV13Headers.Set("Content-Type", "application/json; charset=UTF-8");
         AV13Headers.Set("Authorization", "X-NLS-Token");
         // The body is a JSON template with %-placeholders that are replaced one by one below.
         AV18Request.gxTpr_Body = "{";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"appkey\":\"%appkey\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"text\":\"%text\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"token\":\"%token\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"format\":\"%format\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"sample_rate\":%sampleRate,";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"voice\":\"%voice\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"volume\":%volume,";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"speech_rate\":%speechRate,";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "   \"pitch_rate\":%pitchRate";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%appkey", AV9appKey);
         // The text is escaped for a JavaScript string so quotes, backslashes and control
         // characters cannot break the JSON string it sits in. The app key and voice are inserted
         // unescaped.
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV24text));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%format", StringUtil.Lower( AV11format));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%sampleRate", "16000");
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%voice", AV25voice);
         // The numbers are formatted with no decimals and trimmed. A width of 4 fits a sign plus
         // three digits, so -500 is written as -500; volume 50 is written as 50.
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%volume", StringUtil.Trim( StringUtil.Str( (decimal)(AV26volume), 3, 0)));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%speechRate", StringUtil.Trim( StringUtil.Str( (decimal)(AV22speechRate), 4, 0)));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%pitchRate", StringUtil.Trim( StringUtil.Str( (decimal)(AV16pitchRate), 4, 0)));
         // The forms and local files collections stay empty but are still serialized and sent.
         AV18Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV12Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         // callapi writes through a temporary out variable, whose result is then copied into
         // AV19Response.
         GXt_SdtResponse1 = AV19Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  GXt_SdtResponse1) ;
         AV19Response = GXt_SdtResponse1;
         /* 'PARSE RESPONSE' */
         if ( ( AV19Response.gxTpr_Status == 200 ) && ( AV23StreamResponse.gxTpr_Status == 0 ) )
         {
            // Success needs both HTTP 200 and a stream status still at 0; the raw payload then
            // becomes the result.
            AV23StreamResponse.gxTpr_Result = AV19Response.gxTpr_Payload;
            cleanup();
            return;
         }
         /* 'DEFAULTEXCEPTION' */
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23StreamResponse.gxTpr_Message)) )
         {
            // The existing status is kept, reduced modulo the HTTP status times 100000. For
            // example, 4101 with HTTP 500 gives 4101 % 50000000 = 4101.
            AV23StreamResponse.gxTpr_Status = (int)(AV23StreamResponse.gxTpr_Status%(AV19Response.gxTpr_Status*100000));
            cleanup();
            return;
         }
         // Otherwise the HTTP status and description are copied over, and the payload becomes the
         // message when the description is blank.
         AV23StreamResponse.gxTpr_Status = AV19Response.gxTpr_Status;
         AV23StreamResponse.gxTpr_Message = AV19Response.gxTpr_Description;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23StreamResponse.gxTpr_Message)) )
         {
            AV23StreamResponse.gxTpr_Message = AV19Response.gxTpr_Payload;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then ends
      /// the program via ExitApp.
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
      /// Gives each run fresh request, response and collection objects, so nothing from an earlier
      /// call leaks into the next.
      /// </summary>
      public override void initialize( )
      {
         AV23StreamResponse = new SdtStreamResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV15Parameters = new PrireNor();
         AV13Headers = new PrireNor();
         AV12Forms = new PrireNor();
         AV14LocalFiles = new PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private short AV20sampleRate ;
      private short AV22speechRate ;
      private short AV16pitchRate ;
      private short AV26volume ;
      private string AV24text ;
      private string AV25voice ;
      private string AV11format ;
      private string AV9appKey ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV17regionId ;
      private string AV10Exception ;
      private SdtStreamResponse aP11_StreamResponse ;
      private SdtStreamResponse AV23StreamResponse ;
      private GeneXus.Utils.PrireNor AV12Forms ;
      private GeneXus.Utils.PrireNor AV14LocalFiles ;
      private GeneXus.Utils.PrireNor AV15Parameters ;
      private GeneXus.Utils.PrireNor AV13Headers ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
