/*
 * Starts an AWS Rekognition StartFaceDetection job for a video stored in S3, asking for all face
 * attributes and passing a notification channel. The public entry points store the job tag, S3
 * object, notification channel, region and keys in fields. ExecutePrivate validates them in a
 * fixed order, fills a JSON body template, gets an Authorization header from
 * awsauthorizationheader and sends the request through callapi. The outcome is an
 * SdtStartResponse. Validation, signing and HTTP failures fill its Error code and message and end
 * the run early, and cleanup runs before each exit.
 */
using System;
using System.Web.Services;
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
   /// Procedure object whose fields hold the inputs and working values shared by the entry points,
   /// ExecutePrivate and cleanup.
   /// </summary>
   public class startfacedetection : GXProcedure
   {
      public startfacedetection( )
      {
         // Standalone use: it owns a new context with loaded data stores, and IsMain makes cleanup
         // close its connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      public startfacedetection( IGxContext context )
      {
         // Nested use: it shares the caller's context, and cleanup leaves that context's
         // connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_jobTag ,
                           GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                           SdtNotificationChannel aP2_notificationChannel ,
                           string aP3_region ,
                           string aP4_accessKey ,
                           string aP5_secretKey ,
                           out SdtStartResponse aP6_StartResponse )
      {
         this.AV27jobTag = aP0_jobTag;
         this.AV22s3object = aP1_s3object;
         this.AV26notificationChannel = aP2_notificationChannel;
         this.AV19region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV23secretKey = aP5_secretKey;
         this.AV25StartResponse = new SdtStartResponse(context) ;
         // Inputs are stored before initialize, which resets only working fields and the response,
         // so the inputs survive into ExecutePrivate.
         initialize();
         ExecutePrivate();
         // Failures detected in ExecutePrivate arrive through the response's Error member rather
         // than as exceptions.
         aP6_StartResponse=this.AV25StartResponse;
      }

      public SdtStartResponse executeUdp( string aP0_jobTag ,
                                          GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                          SdtNotificationChannel aP2_notificationChannel ,
                                          string aP3_region ,
                                          string aP4_accessKey ,
                                          string aP5_secretKey )
      {
         // The aP6 field is just the out target required by execute; the response field is what
         // gets returned.
         execute(aP0_jobTag, aP1_s3object, aP2_notificationChannel, aP3_region, aP4_accessKey, aP5_secretKey, out aP6_StartResponse);
         return AV25StartResponse ;
      }

      public void executeSubmit( string aP0_jobTag ,
                                 GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                 SdtNotificationChannel aP2_notificationChannel ,
                                 string aP3_region ,
                                 string aP4_accessKey ,
                                 string aP5_secretKey ,
                                 out SdtStartResponse aP6_StartResponse )
      {
         this.AV27jobTag = aP0_jobTag;
         this.AV22s3object = aP1_s3object;
         this.AV26notificationChannel = aP2_notificationChannel;
         this.AV19region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV23secretKey = aP5_secretKey;
         this.AV25StartResponse = new SdtStartResponse(context) ;
         // SubmitImpl runs in place of initialize and ExecutePrivate. The out value is whatever
         // the response field holds once SubmitImpl returns.
         SubmitImpl();
         aP6_StartResponse=this.AV25StartResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV20Request.gxTpr_Api = "StartFaceDetection";
         AV20Request.gxTpr_Catalog = "Rekognition";
         AV20Request.gxTpr_Provider = "AWS";
         // Checks stop at the first failure, in this order: keys, job tag, S3 object, notification
         // channel. Blank means empty after trimming trailing spaces.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || string.IsNullOrEmpty(StringUtil.RTrim( AV23secretKey))) )
         {
            AV12Exception = "GXAI4000";
            AV25StartResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV25StartResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV12Exception)), "");
            cleanup();
            return  ;
         }
         // A job tag is mandatory because the body uses it for both ClientRequestToken and JobTag.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( AV27jobTag)) )
         {
            AV12Exception = "GXAI4100";
            AV25StartResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV25StartResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV12Exception)), "");
            // The message's $1 placeholder is replaced with the parameter name &jobTag, so the
            // text names the missing input.
            AV25StartResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV25StartResponse.gxTpr_Error.gxTpr_Message, "$1", "&jobTag");
            cleanup();
            return  ;
         }
         // Only an S3 video is accepted. The check fails only when both bucket and name are blank,
         // so either one alone passes.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV22s3object.gxTpr_Bucket)) && string.IsNullOrEmpty(StringUtil.RTrim( AV22s3object.gxTpr_Name))) )
         {
            AV12Exception = "GXAI4018";
            AV25StartResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV25StartResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV12Exception)), "");
            cleanup();
            return  ;
         }
         // Both the role ARN and the SNS topic ARN must be non-blank. The same GXAI4100 code is
         // reused, with &notificationChannel substituted for $1.
         if ( (string.IsNullOrEmpty(StringUtil.RTrim( AV26notificationChannel.gxTpr_Rolearn)) || string.IsNullOrEmpty(StringUtil.RTrim( AV26notificationChannel.gxTpr_Snstopicarn))) )
         {
            AV12Exception = "GXAI4100";
            AV25StartResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV25StartResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)(AV12Exception)), "");
            AV25StartResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV25StartResponse.gxTpr_Error.gxTpr_Message, "$1", "&notificationChannel");
            cleanup();
            return  ;
         }
         AV18Parameters.Set("region", AV19region);
         GXt_properties1 = AV15Headers;
         // commonheaders returns the base headers for this catalog, API and region through the
         // GXt_properties1 temporary.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV20Request.gxTpr_Catalog,  AV20Request.gxTpr_Api,  AV19region, out  GXt_properties1) ;
         AV15Headers = GXt_properties1;
         AV15Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // The body is first written as a template holding %jobTag, %notifChan and %s3object
         // placeholders, which are filled in by string replacement below.
         AV20Request.gxTpr_Body = "{";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"ClientRequestToken\": \"%jobTag\",";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"JobTag\": \"FACES_%jobTag\",";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"NotificationChannel\": %notifChan,";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"Video\": {";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "      \"S3Object\": %s3object";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   },";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "   \"FaceAttributes\": \"ALL\"";
         AV20Request.gxTpr_Body = AV20Request.gxTpr_Body + "}";
         // Both %jobTag occurrences are replaced, so a tag "abc" yields ClientRequestToken "abc"
         // and JobTag "FACES_abc".
         AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%jobTag", AV27jobTag);
         // The S3 object and the notification channel go in as their own JSON serializations, so
         // they appear as nested objects rather than quoted strings.
         AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%s3object", AV22s3object.ToJSonString(false, true));
         AV20Request.gxTpr_Body = StringUtil.StringReplace( AV20Request.gxTpr_Body, "%notifChan", AV26notificationChannel.ToJSonString(false, true));
         // Parameters carry only the region; forms and local files are sent as empty
         // serializations.
         AV20Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
         AV20Request.gxTpr_Headers = AV15Headers.ToJSonString();
         AV20Request.gxTpr_Forms = AV13Forms.ToJSonString();
         AV20Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
         GXt_char2 = AV10AwsAuthHeader;
         // Signing happens after the body is final, because the signer is given the whole request.
         // Any later change to body or headers would not be reflected in the header.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV23secretKey,  AV19region,  AV20Request, out  AV17Messages, out  GXt_char2) ;
         AV10AwsAuthHeader = GXt_char2;
         if ( AV17Messages.Count > 0 )
         {
            // A signing problem ends the call with the first message's id and description as the
            // error.
            AV25StartResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Id;
            AV25StartResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV17Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         AV15Headers.Set("Authorization", AV10AwsAuthHeader);
         // The header string is rebuilt so the request sent by callapi includes Authorization.
         AV20Request.gxTpr_Headers = AV15Headers.ToJSonString();
         GXt_SdtResponse3 = AV21Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV20Request, out  GXt_SdtResponse3) ;
         AV21Response = GXt_SdtResponse3;
         // The payload is parsed into the start response before the status test, so a 200 reply
         // returns with whatever the service sent.
         AV25StartResponse.FromJSonString(AV21Response.gxTpr_Payload, null);
         if ( AV21Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // For a non-200 reply the payload is read as an error object, and a non-blank message
         // from it ends the call.
         AV25StartResponse.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload, null);
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV25StartResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         // Next fallback: the status number becomes the code, e.g. 403 gives "403", and the HTTP
         // description becomes the message. If that is blank too, the raw payload is used.
         AV25StartResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
         AV25StartResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
         if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( AV25StartResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         AV25StartResponse.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a standalone instance closes connections, since a nested one uses its caller's
         // context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // All working objects, including the response, are recreated on each execute, so nothing
         // leaks between calls on one instance.
         AV25StartResponse = new SdtStartResponse(context);
         AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV12Exception = "";
         AV18Parameters = new GeneXus.Utils.PrireNor();
         AV15Headers = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV13Forms = new GeneXus.Utils.PrireNor();
         AV16LocalFiles = new GeneXus.Utils.PrireNor();
         AV10AwsAuthHeader = "";
         GXt_char2 = "";
         AV17Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string GXt_char2 ;
      private string AV27jobTag ;
      private string AV19region ;
      private string AV8accessKey ;
      private string AV23secretKey ;
      private string AV12Exception ;
      private string AV10AwsAuthHeader ;
      private SdtStartResponse aP6_StartResponse ;
      private GeneXus.Utils.PrireNor AV13Forms ;
      private GeneXus.Utils.PrireNor AV16LocalFiles ;
      private GeneXus.Utils.PrireNor AV18Parameters ;
      private GeneXus.Utils.PrireNor AV15Headers ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV22s3object ;
      private SdtNotificationChannel AV26notificationChannel ;
      private SdtStartResponse AV25StartResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV17Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
   }

}
