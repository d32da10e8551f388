/*
 * Calls the AWS Comprehend DetectEntities operation and returns either its result or an error
 * inside one response object. Expected failures do not throw; they are reported in that object
 * instead. execute copies the inputs into fields, resets the working objects through initialize
 * and then runs ExecutePrivate. ExecutePrivate checks the keys, text and language, builds a JSON
 * request, gets an authorization header from awsauthorizationheader, sends the request through
 * callapi and maps the reply. Every failure path fills the Error part of the response, and every
 * path ends in cleanup. All state lives in instance fields, so two concurrent calls on one
 * instance would overwrite each other's values.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   public class detectentities : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads the data stores; IsMain true makes
      /// cleanup close this context's connections.
      /// </summary>
      public detectentities( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Entry used by other programs: reuses the caller's context, and IsMain false leaves its
      /// connections open for that caller.
      /// </summary>
      public detectentities( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize resets only working objects, not the copied inputs, and it replaces the
      /// response created just above with a fresh one; the out parameter receives whatever
      /// ExecutePrivate put there.
      /// </summary>
      public void execute( string aP0_text ,
                           string aP1_language ,
                           string aP2_region ,
                           string aP3_accessKey ,
                           string aP4_secretKey ,
                           out GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse aP5_EntitiesResponse )
      {
         this.AV22text = aP0_text;
         this.AV14language = aP1_language;
         this.AV18region = aP2_region;
         this.AV8accessKey = aP3_accessKey;
         this.AV21secretKey = aP4_secretKey;
         this.AV10EntitiesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse(context) ;
         initialize();
         ExecutePrivate();
         aP5_EntitiesResponse=this.AV10EntitiesResponse;
      }

      /// <summary>
      /// Runs execute and returns the same response object instead of handing it back through an
      /// out parameter.
      /// </summary>
      public GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse executeUdp( string aP0_text ,
                                                                                                    string aP1_language ,
                                                                                                    string aP2_region ,
                                                                                                    string aP3_accessKey ,
                                                                                                    string aP4_secretKey )
      {
         execute(aP0_text, aP1_language, aP2_region, aP3_accessKey, aP4_secretKey, out aP5_EntitiesResponse);
         return AV10EntitiesResponse ;
      }

      /// <summary>
      /// Copies inputs like execute but passes the work to SubmitImpl instead of calling initialize
      /// and ExecutePrivate; the out parameter is assigned as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_text ,
                                 string aP1_language ,
                                 string aP2_region ,
                                 string aP3_accessKey ,
                                 string aP4_secretKey ,
                                 out GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse aP5_EntitiesResponse )
      {
         this.AV22text = aP0_text;
         this.AV14language = aP1_language;
         this.AV18region = aP2_region;
         this.AV8accessKey = aP3_accessKey;
         this.AV21secretKey = aP4_secretKey;
         this.AV10EntitiesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse(context) ;
         SubmitImpl();
         aP5_EntitiesResponse=this.AV10EntitiesResponse;
      }

      /// <summary>
      /// The check order decides which error a caller sees when several inputs are missing: keys
      /// first, then text, then language. With both a blank key and blank text, the result is
      /// GXAI4000. Values are RTrimmed first, so a string of spaces counts as blank.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV19Request.gxTpr_Api = "DetectEntities";
         AV19Request.gxTpr_Catalog = "Comprehend";
         AV19Request.gxTpr_Provider = "AWS";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) )
         {
            AV11Exception = "GXAI4000";
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
            // getDescription turns the code into text and GetMessage resolves it through the
            // context, so code and message are always set together before returning.
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
            this.cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV22text)) )
         {
            AV11Exception = "GXAI4001";
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
            this.cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14language)) )
         {
            AV11Exception = "GXAI4002";
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Code = AV11Exception;
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV11Exception), "");
            this.cleanup();
            return  ;
         }
         // The region goes into the request parameters and is also passed to commonheaders, which
         // returns the base header set for this catalog and API.
         AV17Parameters.Set("region", AV18region);
         GXt_properties1 = AV13Headers;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute( AV19Request.gxTpr_Catalog, AV19Request.gxTpr_Api, AV18region, out  GXt_properties1) ;
         AV13Headers = GXt_properties1;
         AV13Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // The body is a template whose %text and %lang placeholders are filled below.
         // JavaScriptStringEncode escapes quotes, backslashes and control characters so the values
         // cannot break the JSON; for example, She said "hi" is inserted as She said \"hi\".
         AV19Request.gxTpr_Body = "{";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body+"    \"Text\":\"%text\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body+"    \"LanguageCode\":\"%lang\"";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body+"}";
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%text", System.Web.HttpUtility.JavaScriptStringEncode( AV22text));
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%lang", System.Web.HttpUtility.JavaScriptStringEncode( AV14language));
         // Parameters, headers, forms and local files are stored on the request as JSON strings;
         // forms and local files stay empty for this operation.
         AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV12Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         // awsauthorizationheader receives the finished request, so the body, parameters and
         // headers must be complete before this call; any change made afterwards is not seen by
         // it.
         GXt_char2 = AV9AwsAuthHeader;
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute( AV8accessKey, AV21secretKey, AV18region, AV19Request, out  AV16Messages, out  GXt_char2) ;
         AV9AwsAuthHeader = GXt_char2;
         // Any returned message means no header was produced; the first message's id and
         // description become the error, and nothing is sent.
         if ( AV16Messages.Count > 0 )
         {
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id;
            AV10EntitiesResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
            this.cleanup();
            return  ;
         }
         // The headers JSON was serialized before Authorization existed, so it is rebuilt here;
         // without this step the request would be sent without that header.
         AV13Headers.Set("Authorization", AV9AwsAuthHeader);
         AV19Request.gxTpr_Headers = AV13Headers.ToJSonString();
         GXt_SdtResponse3 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out  GXt_SdtResponse3) ;
         AV20Response = GXt_SdtResponse3;
         // The payload is parsed into the response before the status is checked, so on status 200
         // the caller gets the parsed entities as they are.
         AV10EntitiesResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( AV20Response.gxTpr_Status == 200 )
         {
            this.cleanup();
            return  ;
         }
         // For any status other than 200, a fallback chain fills the error: first the error parsed
         // from the payload, then the HTTP status with its description, then the raw payload as
         // the message. The first non-empty message wins. For example, a 500 with no JSON message
         // but description "Internal Server Error" gives code "500" and that description as the
         // message.
         AV10EntitiesResponse.gxTpr_Error.FromJSonString(AV20Response.gxTpr_Payload, null);
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10EntitiesResponse.gxTpr_Error.gxTpr_Message))) )
         {
            this.cleanup();
            return  ;
         }
         // Str pads the status to width 8 with no decimals, so 404 becomes "     404", and Trim
         // leaves "404".
         AV10EntitiesResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
         AV10EntitiesResponse.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Description;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10EntitiesResponse.gxTpr_Error.gxTpr_Message))) )
         {
            this.cleanup();
            return  ;
         }
         AV10EntitiesResponse.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Payload;
         this.cleanup();
      }

      /// <summary>
      /// Every path through ExecutePrivate ends here: cursors are closed, connections are closed
      /// only when this procedure created its own context, and then ExitApp runs.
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
      /// Creates fresh working objects for a single call; the input fields are not touched here.
      /// </summary>
      public override void initialize( )
      {
         AV10EntitiesResponse = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV11Exception = "";
         AV17Parameters = new PrireNor();
         AV13Headers = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV12Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         AV9AwsAuthHeader = "";
         GXt_char2 = "";
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      /// <summary>
      /// The GXt_ fields are temporaries that carry values into and out of the out arguments of the
      /// called procedures.
      /// </summary>
      private string GXt_char2 ;
      private string AV22text ;
      private string AV14language ;
      private string AV18region ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV11Exception ;
      private string AV9AwsAuthHeader ;
      private PrireNor AV12Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV13Headers ;
      private PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse AV10EntitiesResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      /// <summary>
      /// Receives the out argument when executeUdp calls execute; executeUdp then returns
      /// AV10EntitiesResponse instead.
      /// </summary>
      private GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse aP5_EntitiesResponse ;
   }

}
