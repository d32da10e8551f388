/*
 * Sends one text-translation request to the BDU provider and returns either the parsed result or
 * an error code and message. A caller runs execute, or executeUdp, which wraps it. execute stores
 * the inputs in fields, initialize allocates the working objects, and ExecutePrivate validates,
 * builds and sends the request, calling cleanup on every exit. Inside ExecutePrivate, S121 hashes
 * the signature string and S111 uppercases percent escapes in the encoded text. Both rewrite the
 * shared fields AV22sign and AV16q in place, so they must run in the order shown. The HTTP call
 * goes through callapi, and the reply payload is parsed into the translation response.
 */
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.translation
{
   using System;
   using GeneXus.Application;
   using GeneXus.Cryptography;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Web.Security;
   using System.Xml.Serialization;
   public class translate : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// makes cleanup close that context's connections.
      /// </summary>
      public translate( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another object: it shares the caller's context, so cleanup leaves
      /// that context's connections open.
      /// </summary>
      public translate( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The inputs are copied into fields before initialize runs. The out value is whatever
      /// AV25TranslationResponse holds when ExecutePrivate returns: a parsed payload or an error
      /// code and message.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_from ,
                           string aP2_to ,
                           string aP3_appId ,
                           string aP4_secretKey ,
                           out SdtTranslationResponse aP5_TranslationResponse )
      {
         this.AV23text = aP0_text;
         this.AV12from = aP1_from;
         this.AV24to = aP2_to;
         this.AV8appId = aP3_appId;
         this.AV21secretKey = aP4_secretKey;
         this.AV25TranslationResponse = new SdtTranslationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP5_TranslationResponse=this.AV25TranslationResponse;
      }

      /// <summary>
      /// Function-style wrapper that runs execute and returns the same response object.
      /// </summary>
      public SdtTranslationResponse executeUdp( string aP0_text ,
                                                string aP1_from ,
                                                string aP2_to ,
                                                string aP3_appId ,
                                                string aP4_secretKey )
      {
         execute(aP0_text, aP1_from, aP2_to, aP3_appId, aP4_secretKey, out aP5_TranslationResponse);
         return AV25TranslationResponse ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but hands control to SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_from ,
                                 string aP2_to ,
                                 string aP3_appId ,
                                 string aP4_secretKey ,
                                 out SdtTranslationResponse aP5_TranslationResponse )
      {
         this.AV23text = aP0_text;
         this.AV12from = aP1_from;
         this.AV24to = aP2_to;
         this.AV8appId = aP3_appId;
         this.AV21secretKey = aP4_secretKey;
         this.AV25TranslationResponse = new SdtTranslationResponse(context) ;
         SubmitImpl();
         aP5_TranslationResponse=this.AV25TranslationResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV18Request.gxTpr_Api = "Translate";
         AV18Request.gxTpr_Catalog = "Translation";
         AV18Request.gxTpr_Provider = "BDU";
         // The checks run in this order and stop at the first failure: credentials, then text,
         // then target language. RTrim means a value made only of trailing blanks counts as
         // missing. The error code drops the GXAI prefix, so GXAI4000 is returned as 4000, and the
         // message is the localized description of the full code.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8appId)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) ) )
         {
            AV10Exception = "GXAI4000";
            AV25TranslationResponse.gxTpr_Error_code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV25TranslationResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            cleanup();
            return  ;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV23text)) ) )
         {
            AV10Exception = "GXAI4001";
            AV25TranslationResponse.gxTpr_Error_code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV25TranslationResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            cleanup();
            return  ;
         }
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV24to)) ) )
         {
            AV10Exception = "GXAI4004";
            AV25TranslationResponse.gxTpr_Error_code = StringUtil.StringReplace( AV10Exception, "GXAI", "");
            AV25TranslationResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            cleanup();
            return  ;
         }
         // The signature is built from the raw, unencoded text, so signing has to happen before
         // the encoding steps below.
         AV16q = AV23text;
         // The salt is a random whole number. For example, if Random returns 0.5, then
         // 0.5*32768+32768 = 49152, and the salt is "49152" once the width-10 padding is trimmed.
         AV20salt = StringUtil.Trim( StringUtil.Str( (decimal)(( NumberUtil.Random( )*32768)+32768), 10, 0));
         // The signature input is appId, text, salt and secretKey joined with no separator; S121
         // then replaces it with its hash.
         AV22sign = AV8appId + AV16q + AV20salt + AV21secretKey;
         S121 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // After URL encoding, the replacements turn ! * ( ) into percent escapes and turn any +
         // left in the text into %20. S111 then uppercases the letters inside the escapes.
         AV16q = GXUtil.UrlEncode( AV16q);
         AV16q = StringUtil.StringReplace( AV16q, "!", "%21");
         AV16q = StringUtil.StringReplace( AV16q, "*", "%2A");
         AV16q = StringUtil.StringReplace( AV16q, "(", "%28");
         AV16q = StringUtil.StringReplace( AV16q, ")", "%29");
         AV16q = StringUtil.StringReplace( AV16q, "+", "%20");
         S111 ();
         if (returnInSub)
         {
            cleanup();
            return;
         }
         // Authorization is sent as a parameter with value 0, while appid and sign travel in the
         // form body.
         AV15Parameters.Set("Authorization", "0");
         AV13Headers.Set("Content-Type", "application/x-www-form-urlencoded");
         // The body starts as a template with %name placeholders that are filled in afterwards.
         // %text is replaced first, with the encoded text; from, to, appid, salt and sign are
         // inserted without that encoding.
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "appid=%appid&";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "q=%text&";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "from=%from&";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "to=%to&";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "salt=%salt&";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "sign=%sign";
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", AV16q);
         // An empty source language is sent as the localized message for "auto".
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%from", (String.IsNullOrEmpty(StringUtil.RTrim( AV12from)) ? context.GetMessage( "auto", "") : AV12from));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%to", AV24to);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%appid", AV8appId);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%salt", AV20salt);
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%sign", AV22sign);
         // The request carries its parameters, headers, forms and local files as JSON strings;
         // forms and local files stay empty.
         AV18Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV19Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out  GXt_SdtResponse1) ;
         AV19Response = GXt_SdtResponse1;
         // The payload is parsed into the response whatever the status, so a provider error body
         // can fill the error fields by itself.
         AV25TranslationResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
         if ( AV19Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // For a non-200 status, the error comes from the first available source: a message
         // already parsed from the payload, else the status as code plus the response description,
         // else the raw payload as message. For example, status 503 with an empty description and
         // no parsed message gives code "503" and the whole payload as the message.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25TranslationResponse.gxTpr_Error_msg)) )
         {
            cleanup();
            return  ;
         }
         AV25TranslationResponse.gxTpr_Error_code = StringUtil.Trim( StringUtil.Str( AV19Response.gxTpr_Status, 8, 0));
         AV25TranslationResponse.gxTpr_Error_msg = AV19Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25TranslationResponse.gxTpr_Error_msg)) )
         {
            cleanup();
            return  ;
         }
         AV25TranslationResponse.gxTpr_Error_msg = AV19Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Finds percent escapes whose two characters include a letter, ignoring case, and replaces
      /// every occurrence of each with its uppercase form. So %2f becomes %2F and %c3%a9 becomes
      /// %C3%A9. Escapes made of two digits are not matched.
      /// </summary>
      protected void S111( )
      {
         /* 'MAKEUPPERCASE' Routine */
         returnInSub = false;
         AV27GXV2 = 1;
         AV26GXV1 = GxRegex.Matches( AV16q, "(?i)%([a-z]\\d|\\d[a-z]|[a-z]{2})");
         // The match collection is read with indices 1 through Count.
         while ( AV27GXV2 <= AV26GXV1.Count )
         {
            AV17regexMatch = ((GxRegexMatch)AV26GXV1.Item(AV27GXV2));
            AV16q = StringUtil.StringReplace( AV16q, AV17regexMatch.Value, StringUtil.Upper( AV17regexMatch.Value));
            AV27GXV2 = (int)(AV27GXV2+1);
         }
      }

      /// <summary>
      /// Replaces AV22sign with its MD5 hash from GXHashing; the text form of the digest is
      /// whatever Compute returns.
      /// </summary>
      protected void S121( )
      {
         /* 'SIGN' Routine */
         returnInSub = false;
         AV9cryptoHash.Algorithm = "MD5";
         AV22sign = AV9cryptoHash.Compute( AV22sign, "");
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run (IsMain), then exits.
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
      /// Allocates fresh working objects for the run, including a new response object and new
      /// collections for parameters, headers, forms and local files.
      /// </summary>
      public override void initialize( )
      {
         AV25TranslationResponse = new SdtTranslationResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV16q = "";
         AV20salt = "";
         AV22sign = "";
         AV15Parameters = new GeneXus.Utils.PrireNor();
         AV13Headers = new GeneXus.Utils.PrireNor();
         AV11Forms = new GeneXus.Utils.PrireNor();
         AV14LocalFiles = new GeneXus.Utils.PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         AV26GXV1 = new GeneXus.Utils.GxUnknownObjectCollection();
         AV17regexMatch = new GeneXus.Utils.GxRegexMatch();
         AV9cryptoHash = new GeneXus.Cryptography.GXHashing();
      }

      private int AV27GXV2 ;
      private bool returnInSub ;
      private string AV23text ;
      private string AV12from ;
      private string AV24to ;
      private string AV8appId ;
      private string AV21secretKey ;
      private string AV10Exception ;
      /// <summary>
      /// Holds the text, then the URL-encoded text with uppercased escapes.
      /// </summary>
      private string AV16q ;
      private string AV20salt ;
      /// <summary>
      /// Holds the unhashed signature input until S121 replaces it with the hash.
      /// </summary>
      private string AV22sign ;
      private PrireNor AV11Forms ;
      private PrireNor AV14LocalFiles ;
      private GXHashing AV9cryptoHash ;
      private PrireNor AV15Parameters ;
      private PrireNor AV13Headers ;
      private GxRegexMatch AV17regexMatch ;
      private GxUnknownObjectCollection AV26GXV1 ;
      private SdtTranslationResponse AV25TranslationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtTranslationResponse aP5_TranslationResponse ;
   }

}
