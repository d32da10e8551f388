/*
 * Sends one image to the provider's face detection API and returns a face detection result. Its
 * error part is filled when the path or credentials are missing or the response status is not 200.
 * The path check, credential choice, map building and callapi call follow the same order as the
 * classification procedure. Before parsing, three regex replacements rewrite the payload text so
 * that fault-style error bodies land in the result's error, message and code fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.AI.dravador.zcommon.misc;
using GeneXus.AI.dravador.zcommon.strings;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   public class facedetection : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure owns its context, so IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public facedetection( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shared-context use: IsMain is false, so the caller's connections stay open.
      /// </summary>
      public facedetection( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the result created here, so the returned object is the one
      /// ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_imagePath ,
                           string aP1_serviceKeys ,
                           out SdtFaceDetectionResult aP2_FaceDetectionResult )
      {
         this.AV17imagePath = aP0_imagePath;
         this.AV24serviceKeys = aP1_serviceKeys;
         this.AV14FaceDetectionResult = new SdtFaceDetectionResult(context) ;
         initialize();
         ExecutePrivate();
         aP2_FaceDetectionResult=this.AV14FaceDetectionResult;
      }

      public SdtFaceDetectionResult executeUdp( string aP0_imagePath ,
                                                 string aP1_serviceKeys )
      {
         execute(aP0_imagePath, aP1_serviceKeys, out aP2_FaceDetectionResult);
         return AV14FaceDetectionResult ;
      }

      /// <summary>
      /// Hands off to SubmitImpl without calling initialize or ExecutePrivate here, then returns
      /// whatever the result field holds.
      /// </summary>
      public void executeSubmit( string aP0_imagePath ,
                                 string aP1_serviceKeys ,
                                 out SdtFaceDetectionResult aP2_FaceDetectionResult )
      {
         this.AV17imagePath = aP0_imagePath;
         this.AV24serviceKeys = aP1_serviceKeys;
         this.AV14FaceDetectionResult = new SdtFaceDetectionResult(context) ;
         SubmitImpl();
         aP2_FaceDetectionResult=this.AV14FaceDetectionResult;
      }

      protected override void ExecutePrivate( )
      {
         AV20Request.gxTpr_Api = "FaceDetection";
         AV20Request.gxTpr_Catalog = "SandboxMachineLearning";
         AV20Request.gxTpr_Provider = "SAP";
         // A blank path after RTrim ends the run with an error code and the context's message for
         // it, before any request is built.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV17imagePath), "") == 0 )
         {
            AV13Exception = "GXAI4006";
            AV14FaceDetectionResult.gxTpr_Error.gxTpr_Code = AV13Exception;
            AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
            cleanup();
            if (true) return;
         }
         // With non-empty key-document properties, identityzone is read before serviceurls is
         // parsed into the same map. FACE_DETECTION_API_URL is then read from that map for the
         // Host header.
         AV25serviceProperties.FromJSonString( new tryreadfromfile(context).executeUdp(  StringUtil.Trim( AV24serviceKeys)));
         if ( ! new ispropertiesempty(context).executeUdp(  AV25serviceProperties) )
         {
            AV20Request.gxTpr_Credentials.gxTpr_Username = AV25serviceProperties.Get("clientid");
            AV20Request.gxTpr_Credentials.gxTpr_Password = AV25serviceProperties.Get("clientsecret");
            AV16Headers.Set("Authorization", "Bearer {token}");
            AV19Parameters.Set("identityZone", AV25serviceProperties.Get("identityzone"));
            AV25serviceProperties.FromJSonString( AV25serviceProperties.Get("serviceurls"));
            AV16Headers.Set("Host", AV25serviceProperties.Get("FACE_DETECTION_API_URL"));
         }
         else
         {
            // Otherwise a non-blank key string is used as the credential key, and a blank one ends
            // the run with an error before any call.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV24serviceKeys), "") != 0 )
            {
               AV20Request.gxTpr_Credentials.gxTpr_Key = AV24serviceKeys;
            }
            else
            {
               AV13Exception = "GXAI4000";
               AV14FaceDetectionResult.gxTpr_Error.gxTpr_Code = AV13Exception;
               AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
               cleanup();
               if (true) return;
            }
         }
         AV16Headers.Set("Content-Type", "multipart/form-data");
         AV16Headers.Set("Accept", "application/json; charset=UTF-8");
         // Only the image is sent as a local file under files. No model options are added for this
         // API.
         AV18LocalFiles.Set("files", AV17imagePath);
         AV20Request.gxTpr_Parameters = AV19Parameters.ToJSonString();
         AV20Request.gxTpr_Headers = AV16Headers.ToJSonString();
         // No form fields are set, so the Forms map is serialized empty.
         AV20Request.gxTpr_Forms = AV15Forms.ToJSonString();
         AV20Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV21Response;
         new callapi(context ).execute(  AV20Request, out  GXt_SdtResponse1) ;
         AV21Response = GXt_SdtResponse1;
         // The replacements act on the whole payload text, success bodies included. For example,
         // {"fault":{"faultstring":"Bad","detail":{"errorcode":"E7"}}} becomes
         // {"error":{"message":"Bad","code":"E7"}}. The "fault" pattern needs the closing quote,
         // so it does not touch faultstring.
         AV21Response.gxTpr_Payload = GxRegex.Replace(AV21Response.gxTpr_Payload, "\"fault\"", "\"error\"");
         AV21Response.gxTpr_Payload = GxRegex.Replace(AV21Response.gxTpr_Payload, "\"faultstring\"", "\"message\"");
         // The lazy (.*?) stops at the first quote, capturing only the code value. A detail object
         // with any other key or extra fields is left unchanged.
         AV21Response.gxTpr_Payload = GxRegex.Replace(AV21Response.gxTpr_Payload, "\"detail\":\\{\"errorcode\":\"(.*?)\"\\}", "\"code\":\"$1\"");
         AV14FaceDetectionResult.FromJSonString( AV21Response.gxTpr_Payload);
         // The rewritten payload is parsed before the status check. A 200 response returns right
         // after parsing.
         if ( AV21Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // For non-200, a message already produced by the rewrite ends the run. Unlike
         // classification, error_description is not consulted.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            if (true) return;
         }
         // Falls back to parsing the whole payload as the error, for bodies whose message sits at
         // the top level.
         AV14FaceDetectionResult.gxTpr_Error.FromJSonString( AV21Response.gxTpr_Payload);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            if (true) return;
         }
         // Next fallback uses the status as text, for example 500 padded by Str to width 8 and
         // trimmed to "500", with the response description as the message.
         AV14FaceDetectionResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
         AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            if (true) return;
         }
         // The raw payload stored here is the regex-rewritten text, not the exact body callapi
         // returned.
         AV14FaceDetectionResult.gxTpr_Error.gxTpr_Message = AV21Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called on every exit path. Connections are closed only when this procedure owns its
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

      public override void initialize( )
      {
         AV14FaceDetectionResult = new SdtFaceDetectionResult(context);
         AV20Request = new SdtRequest(context);
         AV13Exception = "";
         AV25serviceProperties = new PrireNor();
         AV16Headers = new PrireNor();
         AV19Parameters = new PrireNor();
         AV18LocalFiles = new PrireNor();
         AV15Forms = new PrireNor();
         AV21Response = new SdtResponse(context);
         GXt_SdtResponse1 = new SdtResponse(context);
      }

      private string AV17imagePath ;
      private string AV24serviceKeys ;
      private string AV13Exception ;
      private PrireNor AV15Forms ;
      private PrireNor AV25serviceProperties ;
      private PrireNor AV16Headers ;
      private PrireNor AV19Parameters ;
      private PrireNor AV18LocalFiles ;
      private SdtFaceDetectionResult AV14FaceDetectionResult ;
      private SdtRequest AV20Request ;
      private SdtResponse AV21Response ;
      private SdtResponse GXt_SdtResponse1 ;
      private SdtFaceDetectionResult aP2_FaceDetectionResult ;
   }

}
