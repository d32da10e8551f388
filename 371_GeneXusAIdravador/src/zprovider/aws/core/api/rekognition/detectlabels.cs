/*
 * Sends one label detection request to the Rekognition API and returns the parsed labels or an
 * error in a single response object. The entry points copy the image source, the two short limits,
 * the region and the keys into fields. ExecutePrivate validates the keys and the image, then fills
 * a JSON template whose placeholders are replaced with the limits. It signs the request through
 * awsauthorizationheader and sends it with callapi. Problems found along the way are written to
 * the Error member of the response instead of being thrown, and each path finishes in cleanup.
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
   public class detectlabels : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates its own context and loads the data stores into
      /// it, and IsMain set to true lets cleanup close that context's connections.
      /// </summary>
      public detectlabels( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: this constructor runs on the caller's context, and IsMain set to false keeps
      /// cleanup from closing connections the caller still needs.
      /// </summary>
      public detectlabels( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize runs after the inputs are stored and recreates the response and every other
      /// working field, so each run starts from empty values.
      /// </summary>
      public void execute( string aP0_bytes ,
                           GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                           short aP2_maxLabels ,
                           short aP3_minConfidence ,
                           string aP4_region ,
                           string aP5_accessKey ,
                           string aP6_secretKey ,
                           out SdtDetectLabelsResponse aP7_DetectLabelsResponse )
      {
         this.AV10bytes = aP0_bytes;
         this.AV24s3object = aP1_s3object;
         this.AV17maxLabels = aP2_maxLabels;
         this.AV19minConfidence = aP3_minConfidence;
         this.AV21region = aP4_region;
         this.AV8accessKey = aP5_accessKey;
         this.AV25secretKey = aP6_secretKey;
         this.AV11DetectLabelsResponse = new SdtDetectLabelsResponse(context) ;
         initialize();
         ExecutePrivate();
         aP7_DetectLabelsResponse=this.AV11DetectLabelsResponse;
      }

      /// <summary>
      /// Wraps execute for function-style calls and returns the response that execute also writes
      /// to its out parameter.
      /// </summary>
      public SdtDetectLabelsResponse executeUdp( string aP0_bytes ,
                                                 GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                                 short aP2_maxLabels ,
                                                 short aP3_minConfidence ,
                                                 string aP4_region ,
                                                 string aP5_accessKey ,
                                                 string aP6_secretKey )
      {
         execute(aP0_bytes, aP1_s3object, aP2_maxLabels, aP3_minConfidence, aP4_region, aP5_accessKey, aP6_secretKey, out aP7_DetectLabelsResponse);
         return AV11DetectLabelsResponse ;
      }

      /// <summary>
      /// Stores the same inputs as execute but starts the work through SubmitImpl rather than
      /// running initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_bytes ,
                                 GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object aP1_s3object ,
                                 short aP2_maxLabels ,
                                 short aP3_minConfidence ,
                                 string aP4_region ,
                                 string aP5_accessKey ,
                                 string aP6_secretKey ,
                                 out SdtDetectLabelsResponse aP7_DetectLabelsResponse )
      {
         this.AV10bytes = aP0_bytes;
         this.AV24s3object = aP1_s3object;
         this.AV17maxLabels = aP2_maxLabels;
         this.AV19minConfidence = aP3_minConfidence;
         this.AV21region = aP4_region;
         this.AV8accessKey = aP5_accessKey;
         this.AV25secretKey = aP6_secretKey;
         this.AV11DetectLabelsResponse = new SdtDetectLabelsResponse(context) ;
         SubmitImpl();
         aP7_DetectLabelsResponse=this.AV11DetectLabelsResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV22Request.gxTpr_Api = "DetectLabels";
         AV22Request.gxTpr_Catalog = "Rekognition";
         AV22Request.gxTpr_Provider = "AWS";
         // Keys that are empty or only spaces count as missing; if either key is missing, the run
         // ends with code GXAI4000 and its looked-up message, and no request is sent.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV8accessKey), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV25secretKey), "") == 0 ) )
         {
            AV12Exception = "GXAI4000";
            AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV12Exception), "");
            cleanup();
            return  ;
         }
         // The run stops only when the bytes and both S3 fields are all blank; an S3 object with
         // just a name or just a bucket passes this check.
         if ( (StringUtil.StrCmp(StringUtil.RTrim( AV10bytes), "") == 0) && ( (StringUtil.StrCmp(StringUtil.RTrim( AV24s3object.gxTpr_Bucket), "") == 0) && (StringUtil.StrCmp(StringUtil.RTrim( AV24s3object.gxTpr_Name), "") == 0) ) )
         {
            AV12Exception = "GXAI4018";
            AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Code = AV12Exception;
            AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, AV12Exception), "");
            cleanup();
            return  ;
         }
         AV20Parameters.Set("region", AV21region);
         new GeneXus.AI.dravador.zprovider.aws.core.utils.commonheaders(context ).execute(  AV22Request.gxTpr_Catalog,  AV22Request.gxTpr_Api,  AV21region, out  AV14Headers) ;
         AV14Headers.Set("Content-Type", "application/x-amz-json-1.1; charset=UTF-8");
         // If bytes are present they take priority and any S3 object is left out of the body.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10bytes), "") != 0 )
         {
            // The bytes value goes between quotes unchanged, without escaping.
            AV15imageData = "\"Bytes\": \""+AV10bytes+"\"";
         }
         else
         {
            AV15imageData = "\"S3Object\": "+AV24s3object.ToJSonString(false, true);
         }
         // With an S3 object, maxLabels 10 and minConfidence 75, the finished body reads {
         // "Image": {"S3Object": {...}},   "MaxLabels": 10,   "MinConfidence": 75} after both
         // placeholders are replaced.
         AV22Request.gxTpr_Body = "{";
         AV22Request.gxTpr_Body += "   \"Image\": {"+AV15imageData+"},";
         AV22Request.gxTpr_Body += "   \"MaxLabels\": %maxLabels,";
         AV22Request.gxTpr_Body += "   \"MinConfidence\": %minConfidence";
         AV22Request.gxTpr_Body += "}";
         // Each limit is written as a whole number with Str(value, 4, 0) and trimmed, so 10
         // becomes "10" rather than a padded field; no range check is made here, so the values are
         // sent as given.
         AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%maxLabels", StringUtil.Trim( StringUtil.Str( (decimal)(AV17maxLabels), 4, 0)));
         AV22Request.gxTpr_Body = StringUtil.StringReplace( AV22Request.gxTpr_Body, "%minConfidence", StringUtil.Trim( StringUtil.Str( (decimal)(AV19minConfidence), 4, 0)));
         AV22Request.gxTpr_Parameters = AV20Parameters.ToJSonString();
         AV22Request.gxTpr_Headers = AV14Headers.ToJSonString();
         AV22Request.gxTpr_Forms = AV13Forms.ToJSonString();
         AV22Request.gxTpr_Localfiles = AV16LocalFiles.ToJSonString();
         // Signing happens before Authorization is in the headers; any problem comes back in the
         // message collection rather than as an exception.
         new GeneXus.AI.dravador.zprovider.aws.core.utils.awsauthorizationheader(context ).execute(  AV8accessKey,  AV25secretKey,  AV21region,  AV22Request, out  AV18Messages, out  GXt_char2) ;
         AV9AwsAuthHeader = GXt_char2;
         // Only the first message is turned into the error code and text, since collection indexes
         // start at 1.
         if ( AV18Messages.Count > 0 )
         {
            AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Code = ((GeneXus.Utils.SdtMessages_Message)AV18Messages.Item(1)).gxTpr_Id;
            AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message = ((GeneXus.Utils.SdtMessages_Message)AV18Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // The header JSON must be rebuilt after the signature is added, or the request passed to
         // callapi would lack it.
         AV14Headers.Set("Authorization", AV9AwsAuthHeader);
         AV22Request.gxTpr_Headers = AV14Headers.ToJSonString();
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV22Request, out  AV23Response) ;
         // The payload is parsed before the status is known, so an error reply can also fill
         // matching members of the response.
         AV11DetectLabelsResponse.FromJSonString(AV23Response.gxTpr_Payload, null);
         if ( AV23Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // For a non-200 status the error is taken first from the payload, then from the status
         // and its description, and last from the raw payload.
         AV11DetectLabelsResponse.gxTpr_Error.FromJSonString(AV23Response.gxTpr_Payload, null);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // A status of 400 becomes code "400": the number is formatted with up to 8 digits and no
         // decimals, then trimmed.
         AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( AV23Response.gxTpr_Status, 8, 0));
         AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Reached only when both the parsed error message and the status description are blank;
         // the status code set above is kept.
         AV11DetectLabelsResponse.gxTpr_Error.gxTpr_Message = AV23Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Every exit from ExecutePrivate goes through here; the context's connections are closed
      /// only when this procedure created that context.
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
         AV11DetectLabelsResponse = new SdtDetectLabelsResponse(context);
         AV22Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV12Exception = "";
         AV20Parameters = new GeneXus.Utils.PrireNor();
         AV14Headers = new GeneXus.Utils.PrireNor();
         GXt_properties1 = new GeneXus.Utils.PrireNor();
         AV15imageData = "";
         AV13Forms = new GeneXus.Utils.PrireNor();
         AV16LocalFiles = new GeneXus.Utils.PrireNor();
         AV9AwsAuthHeader = "";
         GXt_char2 = "";
         AV18Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV23Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse3 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      /// <summary>
      /// The limits are kept as short values and reach the body only as text through the
      /// placeholders.
      /// </summary>
      private short AV17maxLabels ;
      private short AV19minConfidence ;
      private GeneXus.Utils.PrireNor AV20Parameters ;
      private GeneXus.Utils.PrireNor AV14Headers ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.Utils.PrireNor AV13Forms ;
      private GeneXus.Utils.PrireNor AV16LocalFiles ;
      private string AV10bytes ;
      private string AV15imageData ;
      private string AV21region ;
      private string AV8accessKey ;
      private string AV25secretKey ;
      private string AV12Exception ;
      private string AV9AwsAuthHeader ;
      private string GXt_char2 ;
      private GeneXus.AI.dravador.zprovider.aws.core.utils.SdtS3Object AV24s3object ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV18Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV23Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse3 ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV22Request ;
      private SdtDetectLabelsResponse aP7_DetectLabelsResponse ;
      private SdtDetectLabelsResponse AV11DetectLabelsResponse ;
   }
}
