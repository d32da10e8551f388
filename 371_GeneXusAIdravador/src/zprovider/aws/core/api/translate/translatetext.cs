/*
 * Calls the AWS Translate TranslateText operation and returns either the translated result or a
 * filled error object. execute copies the inputs into fields, initialize creates the working
 * objects, and ExecutePrivate then checks the inputs, builds a JSON body and headers, and obtains
 * an authorization header. It then sends the request through callapi and maps the reply onto the
 * response. Every exit path goes through cleanup, and validation failures return before any
 * request is built.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.translate
{
   public class translatetext : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads data stores. IsMain=true makes cleanup
      /// close connections.
      /// </summary>
      public translatetext( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain=false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public translatetext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_text ,
                           string aP1_sourceLanguage ,
                           string aP2_targetLanguage ,
                           string aP3_region ,
                           string aP4_accessKey ,
                           string aP5_secretKey ,
                           out SdtTranslateTextResponse aP6_TranslateTextResponse )
      {
         this.AV23text = aP0_text;
         this.AV21sourceLanguage = aP1_sourceLanguage;
         this.AV22targetLanguage = aP2_targetLanguage;
         this.AV17region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV20secretKey = aP5_secretKey;
         this.AV24TranslateTextResponse = new SdtTranslateTextResponse(context) ;
         // Must run before ExecutePrivate, which uses the request, the collections and the
         // response that initialize creates.
         initialize();
         ExecutePrivate();
         aP6_TranslateTextResponse=this.AV24TranslateTextResponse;
      }

      /// <summary>
      /// Convenience form that returns the response instead of using an out parameter.
      /// </summary>
      public SdtTranslateTextResponse executeUdp( string aP0_text ,
                                                  string aP1_sourceLanguage ,
                                                  string aP2_targetLanguage ,
                                                  string aP3_region ,
                                                  string aP4_accessKey ,
                                                  string aP5_secretKey )
      {
         execute(aP0_text, aP1_sourceLanguage, aP2_targetLanguage, aP3_region, aP4_accessKey, aP5_secretKey, out aP6_TranslateTextResponse);
         return AV24TranslateTextResponse ;
      }

      public void executeSubmit( string aP0_text ,
                                 string aP1_sourceLanguage ,
                                 string aP2_targetLanguage ,
                                 string aP3_region ,
                                 string aP4_accessKey ,
                                 string aP5_secretKey ,
                                 out SdtTranslateTextResponse aP6_TranslateTextResponse )
      {
         this.AV23text = aP0_text;
         this.AV21sourceLanguage = aP1_sourceLanguage;
         this.AV22targetLanguage = aP2_targetLanguage;
         this.AV17region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV20secretKey = aP5_secretKey;
         this.AV24TranslateTextResponse = new SdtTranslateTextResponse(context) ;
         // Goes through SubmitImpl instead of calling initialize and ExecutePrivate here. The out
         // value is whatever the response field holds when SubmitImpl returns.
         SubmitImpl();
         aP6_TranslateTextResponse=this.AV24TranslateTextResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV18Request.gxTpr_Api = "TranslateText";
         AV18Request.gxTpr_Catalog = "Translate";
         AV18Request.gxTpr_Provider = "AWS";
         // Inputs are checked in a fixed order: keys, then text, then target language. Only the
         // first failure is reported. RTrim treats an all-space value as blank.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV20secretKey))) )
         {
            AV10Exception = "GXAI4000";
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            // The message text comes from the domain description for the code, resolved through
            // the context's message lookup.
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV23text)) )
         {
            AV10Exception = "GXAI4001";
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22targetLanguage)) )
         {
            AV10Exception = "GXAI4004";
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Code = AV10Exception;
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         // Region goes both into the parameters and to commonheaders, which returns the base
         // header set for this catalog and API.
         AV16Parameters.Set("region", AV17region);
         GXt_properties1 = AV13Headers;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV18Request.gxTpr_Catalog,  AV18Request.gxTpr_Api,  AV17region, out  GXt_properties1) ;
         AV13Headers = GXt_properties1;
         // Set after commonheaders so that this content type is the one sent with the JSON body.
         AV13Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // The template uses placeholders that are replaced below. Only the text is JSON-escaped,
         // and both language codes are inserted as given. Example: text Hi "Bob", target es and a
         // blank source give the members "TargetLanguageCode": "es", "Text": "Hi \"Bob\"" and
         // "SourceLanguageCode": "auto".
         AV18Request.gxTpr_Body = "{";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "    \"TargetLanguageCode\": \"%targetLang\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "    \"Text\": \"%text\",";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "    \"SourceLanguageCode\": \"%sourceLang\"";
         AV18Request.gxTpr_Body = AV18Request.gxTpr_Body + "}";
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV23text));
         AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%targetLang", AV22targetLanguage);
         // A blank source language is sent as "auto".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21sourceLanguage)) )
         {
            AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%sourceLang", "auto");
         }
         else
         {
            AV18Request.gxTpr_Body = StringUtil.StringReplace( AV18Request.gxTpr_Body, "%sourceLang", AV21sourceLanguage);
         }
         // Forms and LocalFiles are never filled here, so they serialize as empty collections.
         AV18Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
         AV18Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV18Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         // Receives the fully assembled request: body, parameters and headers. That is why it runs
         // only after all of them are set.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV20secretKey,  AV17region,  AV18Request, out  AV15Messages, out  AV9AwsAuthHeader) ;
         if ( AV15Messages.Count > 0 )
         {
            // Messages is 1-based, so Item(1) is the first message, and only that one is reported.
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Id;
            AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV15Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // Headers are serialized again so that the request actually sent carries Authorization.
         // The copy stored on the request before the call above lacks it.
         AV13Headers.Set("Authorization", AV9AwsAuthHeader);
         AV18Request.gxTpr_Headers = AV13Headers.ToJSonString();
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV18Request, out  AV19Response) ;
         // The payload is parsed into the response whatever the status. A 200 reply then returns
         // with that content.
         AV24TranslateTextResponse.FromJSonString(AV19Response.gxTpr_Payload, null);
         if ( AV19Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // For a non-200 reply, the payload is parsed again into the error object. A message found
         // there wins.
         AV24TranslateTextResponse.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         // Falls back to the HTTP status as the code. For example, 403 formats as a padded "
         // 403", and Trim turns it into "403".
         AV24TranslateTextResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
         AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         // Last resort: when neither the payload's error nor the status description gives a
         // message, the raw payload becomes the message.
         AV24TranslateTextResponse.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this procedure owns the context. ExitApp runs in both
      /// cases.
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
      /// Also called by execute, so every run starts from new request, header and collection
      /// objects.
      /// </summary>
      public override void initialize( )
      {
         AV24TranslateTextResponse = new SdtTranslateTextResponse(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV10Exception = "";
         AV16Parameters = new GeneXus.Utils.PrireNor();
         AV13Headers = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV11Forms = new GeneXus.Utils.PrireNor();
         AV14LocalFiles = new GeneXus.Utils.PrireNor();
         AV9AwsAuthHeader = "";
         GXt_char2 = "";
         AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string GXt_char2 ;
      private string AV23text ;
      private string AV21sourceLanguage ;
      private string AV22targetLanguage ;
      private string AV17region ;
      private string AV8accessKey ;
      private string AV20secretKey ;
      private string AV10Exception ;
      private string AV9AwsAuthHeader ;
      private GeneXus.Utils.PrireNor AV11Forms ;
      private GeneXus.Utils.PrireNor AV14LocalFiles ;
      private GeneXus.Utils.PrireNor AV16Parameters ;
      private GeneXus.Utils.PrireNor AV13Headers ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private SdtTranslateTextResponse AV24TranslateTextResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      private SdtTranslateTextResponse aP6_TranslateTextResponse ;
   }

}
