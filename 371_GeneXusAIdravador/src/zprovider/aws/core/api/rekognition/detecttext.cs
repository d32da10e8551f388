/*
 * Calls the AWS Rekognition DetectText operation for one image, given either as an inline bytes
 * string or as an S3 object reference. A public entry point stores the inputs in fields.
 * ExecutePrivate then validates them, builds a JSON request with common headers, gets an
 * Authorization header from awsauthorizationheader and sends the request through callapi. Both
 * results and failures come back in one SdtDetectTextResponse. On a failure its Error code and
 * message are filled and the run ends early, and cleanup runs before every exit.
 */
using System;
using System.Web.Services;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using System.Web;
using System.Data.Common;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition {
   /// <summary>
   /// Procedure object whose fields carry the inputs and working values from an entry point through
   /// ExecutePrivate to cleanup.
   /// </summary>
   public class detecttext : GXProcedure
   {
      public detecttext( )
      {
         // Standalone use: it creates its own context and loads data stores, and IsMain tells
         // cleanup to close this context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public detecttext( IGxContext context )
      {
         // Nested use: it shares the caller's context, so cleanup leaves the caller's connections
         // open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_bytes ,
                           GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                           string aP2_region ,
                           string aP3_accessKey ,
                           string aP4_secretKey ,
                           out SdtDetectTextResponse aP5_DetectTextResponse )
      {
         this.AV10bytes = aP0_bytes;
         this.AV22s3object = aP1_s3object;
         this.AV19region = aP2_region;
         this.AV8accessKey = aP3_accessKey;
         this.AV23secretKey = aP4_secretKey;
         this.AV11DetectTextResponse = new SdtDetectTextResponse(context) ;
         // initialize resets the working fields and the response but not the stored inputs, so it
         // must run after the inputs are copied and before ExecutePrivate.
         initialize();
         ExecutePrivate();
         // Errors found in ExecutePrivate are reported in the response's Error member, not thrown.
         aP5_DetectTextResponse=this.AV11DetectTextResponse;
      }

      public SdtDetectTextResponse executeUdp( string aP0_bytes ,
                                               GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                               string aP2_region ,
                                               string aP3_accessKey ,
                                               string aP4_secretKey )
      {
         // The aP5 field only serves as execute's out target; the value returned is the same
         // response object.
         execute(aP0_bytes, aP1_s3object, aP2_region, aP3_accessKey, aP4_secretKey, out aP5_DetectTextResponse);
         return AV11DetectTextResponse ;
      }

      public void executeSubmit( string aP0_bytes ,
                                 GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                 string aP2_region ,
                                 string aP3_accessKey ,
                                 string aP4_secretKey ,
                                 out SdtDetectTextResponse aP5_DetectTextResponse )
      {
         this.AV10bytes = aP0_bytes;
         this.AV22s3object = aP1_s3object;
         this.AV19region = aP2_region;
         this.AV8accessKey = aP3_accessKey;
         this.AV23secretKey = aP4_secretKey;
         this.AV11DetectTextResponse = new SdtDetectTextResponse(context) ;
         // Hands execution to SubmitImpl instead of calling initialize and ExecutePrivate
         // directly. The out value is whatever the response field holds when SubmitImpl returns.
         SubmitImpl();
         aP5_DetectTextResponse=this.AV11DetectTextResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV20Request.gxTpr_Api = "DetectText";
         AV20Request.gxTpr_Catalog = "Rekognition";
         AV20Request.gxTpr_Provider = "AWS";
         // Credentials are checked first, and a value that is empty after trimming trailing blanks
         // counts as missing. The message text is looked up for the code through
         // gxdomainexception.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || string.IsNullOrEmpty(StringUtil.RTrim( AV23secretKey))) )
         {
            AV12Exception = "GXAI4000";
            AV11DetectTextResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV11DetectTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV12Exception)), "");
            cleanup();
            return  ;
         }
         // An image source is required, but the check fails only when bytes is empty and the S3
         // object has neither a bucket nor a name. So a bucket alone passes.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV10bytes)) && (string.IsNullOrEmpty(StringUtil.RTrim( AV22s3object.gxTpr_Bucket)) && string.IsNullOrEmpty(StringUtil.RTrim( AV22s3object.gxTpr_Name)))) )
         {
            AV12Exception = "GXAI4018";
            AV11DetectTextResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV11DetectTextResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV12Exception)), "");
            cleanup();
            return  ;
         }
         AV18Parameters.Set("region", AV19region);
         GXt_properties1 = AV14Headers;
         // commonheaders builds the base header set from catalog, API name and region. The
         // GXt_properties1 temporary carries its out value back into AV14Headers.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV20Request.gxTpr_Catalog,  AV20Request.gxTpr_Api,  AV19region, out  GXt_properties1) ;
         AV14Headers = GXt_properties1;
         AV14Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // Inline bytes take precedence when both sources are given. The S3 object is inserted as
         // its JSON serialization, while the bytes string is inserted as-is between quotes.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV10bytes)) )
         {
            AV15imageData = "\"S3Object\": " + AV22s3object.ToJSonString(false, true);
         }
         else
         {
            AV15imageData = "\"Bytes\": \"" + AV10bytes + "\"";
         }
         // Example: with bytes "abc" the body becomes {   "Image": {"Bytes": "abc"}}.
         AV20Request.gxTpr_Body = "{";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"Image\": {" + AV15imageData + "}";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "}";
         // Parameters, headers, forms and local files travel in the request as JSON strings; forms
         // and local files stay empty here.
         AV20Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
         AV20Request.gxTpr_Headers = AV14Headers.ToJSonString();
         AV20Request.gxTpr_Forms = AV13Forms.ToJSonString();
         AV20Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
         GXt_char2 = AV9AwsAuthHeader;
         // The signer receives the fully built request, so any change to body or headers must
         // happen before this call. It reports problems through AV17Messages.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV23secretKey,  AV19region,  AV20Request, out  AV17Messages, out  GXt_char2) ;
         AV9AwsAuthHeader = GXt_char2;
         if ( AV17Messages.Count > 0 )
         {
            // Only the first message (collection index 1) is copied into the error.
            AV11DetectTextResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Id;
            AV11DetectTextResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         AV14Headers.Set("Authorization", AV9AwsAuthHeader);
         // Headers are serialized again because the string stored earlier lacks the Authorization
         // entry.
         AV20Request.gxTpr_Headers = AV14Headers.ToJSonString();
         GXt_SdtResponse3 = AV21Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV20Request, out  GXt_SdtResponse3) ;
         AV21Response = GXt_SdtResponse3;
         // The payload is parsed into the response before the status is checked, so a 200 reply
         // returns with the parsed result.
         AV11DetectTextResponse.FromJSonString(AV21Response.gxTpr_Payload, null);
         if ( AV21Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // On a non-200 reply the payload is first read as an error object, and a non-blank
         // message from it is kept as the final error.
         AV11DetectTextResponse.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload, null);
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV11DetectTextResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         // Fallback: the HTTP status becomes the code (a status of 400 gives "400") and the status
         // description becomes the message. If that is blank too, the raw payload is used as the
         // message.
         AV11DetectTextResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
         AV11DetectTextResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV11DetectTextResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         AV11DetectTextResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Every working value starts fresh here, so a reused instance carries no headers,
         // messages or errors from an earlier call.
         AV11DetectTextResponse = new SdtDetectTextResponse(context);
         AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV12Exception = "";
         AV18Parameters = new GeneXus.Utils.PrireNor();
         AV14Headers = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV15imageData = "";
         AV13Forms = new GeneXus.Utils.PrireNor();
         AV16LocalFiles = new GeneXus.Utils.PrireNor();
         AV9AwsAuthHeader = "";
         GXt_char2 = "";
         AV17Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string GXt_char2 ;
      private string AV10bytes ;
      private string AV15imageData ;
      private string AV19region ;
      private string AV8accessKey ;
      private string AV23secretKey ;
      private string AV12Exception ;
      private string AV9AwsAuthHeader ;
      private SdtDetectTextResponse aP5_DetectTextResponse ;
      private GeneXus.Utils.PrireNor AV13Forms ;
      private GeneXus.Utils.PrireNor AV16LocalFiles ;
      private GeneXus.Utils.PrireNor AV18Parameters ;
      private GeneXus.Utils.PrireNor AV14Headers ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV22s3object ;
      private SdtDetectTextResponse AV11DetectTextResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
   }

}
