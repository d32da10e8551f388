/*
 * Sends one face detection request to the Rekognition API through the shared HTTP caller and
 * returns either the parsed result or an error in a single response object. Both execute entry
 * points copy the image, attribute, region and key inputs into fields. ExecutePrivate then
 * validates those fields, builds a JSON body and gathers the region parameter and common headers.
 * It asks awsauthorizationheader for an Authorization value and sends the request with callapi.
 * Validation failures, signing messages and non-200 replies are written to the Error member of the
 * response rather than thrown, and every path ends in cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   public class detectfaces : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and owns its own context, so IsMain is true and
      /// cleanup will also close that context's connections.
      /// </summary>
      public detectfaces( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: this constructor shares the caller's context and sets IsMain false, so cleanup
      /// leaves the caller's connections open.
      /// </summary>
      public detectfaces( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize runs after the inputs are copied and replaces every working field, including
      /// the response, with a fresh value, so nothing left over from an earlier run on the same
      /// instance reaches the output.
      /// </summary>
      public void execute( string aP0_bytes ,
                           GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                           GxSimpleCollection<string> aP2_attributes ,
                           string aP3_region ,
                           string aP4_accessKey ,
                           string aP5_secretKey ,
                           out SdtDetectFacesResponse aP6_DetectFacesResponse )
      {
         this.AV11bytes = aP0_bytes;
         this.AV24s3object = aP1_s3object;
         this.AV9attributes = aP2_attributes;
         this.AV21region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV25secretKey = aP5_secretKey;
         this.AV12DetectFacesResponse = new SdtDetectFacesResponse(context) ;
         initialize();
         ExecutePrivate();
         aP6_DetectFacesResponse=this.AV12DetectFacesResponse;
      }

      /// <summary>
      /// Returns the same response that execute hands back through its out parameter, for callers
      /// that use the procedure as a function.
      /// </summary>
      public SdtDetectFacesResponse executeUdp( string aP0_bytes ,
                                                GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                                GxSimpleCollection<string> aP2_attributes ,
                                                string aP3_region ,
                                                string aP4_accessKey ,
                                                string aP5_secretKey )
      {
         execute(aP0_bytes, aP1_s3object, aP2_attributes, aP3_region, aP4_accessKey, aP5_secretKey, out aP6_DetectFacesResponse);
         return AV12DetectFacesResponse ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but starts the run through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_bytes ,
                                 GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                 GxSimpleCollection<string> aP2_attributes ,
                                 string aP3_region ,
                                 string aP4_accessKey ,
                                 string aP5_secretKey ,
                                 out SdtDetectFacesResponse aP6_DetectFacesResponse )
      {
         this.AV11bytes = aP0_bytes;
         this.AV24s3object = aP1_s3object;
         this.AV9attributes = aP2_attributes;
         this.AV21region = aP3_region;
         this.AV8accessKey = aP4_accessKey;
         this.AV25secretKey = aP5_secretKey;
         this.AV12DetectFacesResponse = new SdtDetectFacesResponse(context) ;
         SubmitImpl();
         aP6_DetectFacesResponse=this.AV12DetectFacesResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV22Request.gxTpr_Api = "DetectFaces";
         AV22Request.gxTpr_Catalog = "Rekognition";
         AV22Request.gxTpr_Provider = "AWS";
         // A key that is empty or only spaces counts as missing; if either key is missing, the run
         // stops with code GXAI4000 and the message looked up for that code.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8accessKey), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV25secretKey), "") == 0 ) )
         {
            AV13Exception = "GXAI4000";
            AV12DetectFacesResponse.gxTpr_Error.gxTpr_Code = AV13Exception;
            AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV13Exception), "");
            cleanup();
            return  ;
         }
         // This check fails only when the bytes, the bucket and the name of the S3 object are all
         // blank; for example, a bucket with an empty name still passes and is sent as given.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV11bytes), "") == 0) && ( (StringUtil.StrCmp(StringUtil.RTrim( AV24s3object.gxTpr_Bucket), "") == 0) && (StringUtil.StrCmp(StringUtil.RTrim( AV24s3object.gxTpr_Name), "") == 0) ) )
         {
            AV13Exception = "GXAI4018";
            AV12DetectFacesResponse.gxTpr_Error.gxTpr_Code = AV13Exception;
            AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV13Exception), "");
            cleanup();
            return  ;
         }
         AV20Parameters.Set("region", AV21region);
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV22Request.gxTpr_Catalog,  AV22Request.gxTpr_Api,  AV21region, out  AV16Headers) ;
         AV16Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // When both bytes and an S3 object are supplied, the bytes are used and the S3 object is
         // ignored.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11bytes), "") != 0 )
         {
            // The bytes text is placed between quotes as it is, with no escaping.
            AV17imageData = "\"Bytes\": \""+AV11bytes+"\"";
         }
         else
         {
            AV17imageData = "\"S3Object\": "+AV24s3object.ToJSonString(false, true);
         }
         // For attributes ["ALL"] and bytes abc, the finished body is {   "Attributes": ["ALL"],
         // "Image": {"Bytes": "abc"}} once the placeholder is replaced below.
         AV22Request.gxTpr_Body = "{";
         AV22Request.gxTpr_Body += "   \"Attributes\": %attributes,";
         AV22Request.gxTpr_Body += "   \"Image\": {"+AV17imageData+"}";
         AV22Request.gxTpr_Body += "}";
         AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%attributes", AV9attributes.ToJSonString(false));
         AV22Request.gxTpr_Parameters = AV20Parameters.ToJSonString();
         AV22Request.gxTpr_Headers = AV16Headers.ToJSonString();
         AV22Request.gxTpr_Forms = AV14Forms.ToJSonString();
         AV22Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
         // The request is signed while its headers do not yet contain Authorization;
         // awsauthorizationheader reports problems through the message collection instead of
         // throwing.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV25secretKey,  AV21region,  AV22Request, out  AV19Messages, out  GXt_char2) ;
         AV10AwsAuthHeader = GXt_char2;
         // Only the first message becomes the error code and text, since collection indexes start
         // at 1; any further messages are dropped.
         if ( AV19Messages.Count > 0 )
         {
            AV12DetectFacesResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV19Messages.Item(1)).gxTpr_Id;
            AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV19Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // The headers are serialized again after the signature is added; without this step
         // callapi would send the header set that has no Authorization.
         AV16Headers.Set("Authorization", AV10AwsAuthHeader);
         AV22Request.gxTpr_Headers = AV16Headers.ToJSonString();
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV22Request, out  AV23Response) ;
         // The payload is parsed into the response before the status is checked, so on failure any
         // members it happens to match are filled as well.
         AV12DetectFacesResponse.FromJSonString(AV23Response.gxTpr_Payload, null);
         if ( AV23Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // On a non-200 status the fallbacks run in order: first the error parsed from the
         // payload, then the HTTP status and description, then the raw payload as the message.
         AV12DetectFacesResponse.gxTpr_Error.FromJSonString(AV23Response.gxTpr_Payload, null);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // For status 403 this gives code "403": the number is formatted with up to 8 digits and
         // no decimals, then trimmed.
         AV12DetectFacesResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV23Response.gxTpr_Status, 8, 0));
         AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Last resort when neither the payload nor the status description gave any text; the code
         // keeps the status number set above.
         AV12DetectFacesResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called on every exit path of ExecutePrivate; connections are closed only when this
      /// procedure owns its context.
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
         AV12DetectFacesResponse = new SdtDetectFacesResponse(context);
         AV22Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV13Exception = "";
         AV20Parameters = new GeneXus.Utils.PrireNor();
         AV16Headers = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV17imageData = "";
         AV14Forms = new GeneXus.Utils.PrireNor();
         AV18LocalFiles = new GeneXus.Utils.PrireNor();
         AV10AwsAuthHeader = "";
         GXt_char2 = "";
         AV19Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV23Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private GeneXus.Utils.PrireNor AV20Parameters ;
      private GeneXus.Utils.PrireNor AV16Headers ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.Utils.PrireNor AV14Forms ;
      private GeneXus.Utils.PrireNor AV18LocalFiles ;
      private string AV11bytes ;
      private string AV17imageData ;
      private string AV21region ;
      private string AV8accessKey ;
      private string AV25secretKey ;
      private string AV13Exception ;
      private string AV10AwsAuthHeader ;
      private string GXt_char2 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV24s3object ;
      private GxSimpleCollection<string> AV9attributes ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV19Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV23Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV22Request ;
      private SdtDetectFacesResponse aP6_DetectFacesResponse ;
      private SdtDetectFacesResponse AV12DetectFacesResponse ;
   }
}
