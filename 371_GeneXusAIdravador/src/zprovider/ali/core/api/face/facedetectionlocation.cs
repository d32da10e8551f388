/*
 * Runs one face-detection call through the "ALI" provider and returns either the parsed result or
 * an error code in SdtFaceResponse. execute stores the inputs in fields, initialize builds fresh
 * working objects, and ExecutePrivate checks the credentials, region and image. It then builds a
 * JSON body and headers, has dataplusauthorizationheader sign the request, sends it with callapi,
 * and maps the HTTP status and payload onto the response. Every exit path in ExecutePrivate calls
 * cleanup first, which closes connections only when this instance owns its context.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.AI.dravador.zprovider.ali.core.api.face
{
   public class facedetectionlocation : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates and owns its own context and data stores, so IsMain is true
      /// and cleanup will close the connections.
      /// </summary>
      public facedetectionlocation( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public facedetectionlocation( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imageUrl ,
                           string aP1_imageBase64 ,
                           string aP2_accessKey ,
                           string aP3_secretKey ,
                           string aP4_regionId ,
                           out SdtFaceResponse aP5_FaceResponse )
      {
         this.AV14imageUrl = aP0_imageUrl;
         this.AV13imageBase64 = aP1_imageBase64;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV18regionId = aP4_regionId;
         // initialize on the next line replaces this object with a new SdtFaceResponse, so the
         // caller receives the one that ExecutePrivate fills.
         this.AV10FaceResponse = new SdtFaceResponse(context) ;
         initialize();
         ExecutePrivate();
         aP5_FaceResponse=this.AV10FaceResponse;
      }

      public SdtFaceResponse executeUdp( string aP0_imageUrl ,
                                         string aP1_imageBase64 ,
                                         string aP2_accessKey ,
                                         string aP3_secretKey ,
                                         string aP4_regionId )
      {
         // Uses the aP5_FaceResponse field as the out target and returns AV10FaceResponse, which
         // is the same object execute wrote there.
         execute(aP0_imageUrl, aP1_imageBase64, aP2_accessKey, aP3_secretKey, aP4_regionId, out aP5_FaceResponse);
         return AV10FaceResponse ;
      }

      public void executeSubmit( string aP0_imageUrl ,
                                 string aP1_imageBase64 ,
                                 string aP2_accessKey ,
                                 string aP3_secretKey ,
                                 string aP4_regionId ,
                                 out SdtFaceResponse aP5_FaceResponse )
      {
         this.AV14imageUrl = aP0_imageUrl;
         this.AV13imageBase64 = aP1_imageBase64;
         this.AV8accessKey = aP2_accessKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV18regionId = aP4_regionId;
         this.AV10FaceResponse = new SdtFaceResponse(context) ;
         // Unlike execute, this path calls neither initialize nor ExecutePrivate; the work goes to
         // SubmitImpl and the response object held in the field is passed back.
         SubmitImpl();
         aP5_FaceResponse=this.AV10FaceResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV19Request.gxTpr_Api = "Detect";
         AV19Request.gxTpr_Catalog = "Face";
         AV19Request.gxTpr_Provider = "ALI";
         // The credentials are copied into the request before they are checked; the check below
         // stops the call if either one is blank after right-trimming.
         AV19Request.gxTpr_Credentials.gxTpr_Username = AV8accessKey;
         AV19Request.gxTpr_Credentials.gxTpr_Password = AV21secretKey;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8accessKey)) || String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) )
         {
            AV9Exception = "GXAI4000";
            // Strips the "GXAI" prefix and parses the rest, so "GXAI4000" becomes errno 4000;
            // every validation error below uses the same conversion.
            AV10FaceResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
            cleanup();
            return  ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18regionId)) )
         {
            AV9Exception = "GXAI4100";
            AV10FaceResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
            // The literal text "&regionId" replaces the %1 placeholder in the message.
            AV10FaceResponse.gxTpr_Err_msg = StringUtil.StringReplace( AV10FaceResponse.gxTpr_Err_msg, "%1", "&regionId");
            cleanup();
            return  ;
         }
         // Rejects the call when both an image URL and base64 content are given, so only one image
         // source is allowed.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13imageBase64))) )
         {
            AV9Exception = "GXAI4012";
            AV10FaceResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
            cleanup();
            return  ;
         }
         // Rejects the call when neither image source is given.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13imageBase64))) )
         {
            AV9Exception = "GXAI4013";
            AV10FaceResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
            cleanup();
            return  ;
         }
         // Reached only with exactly one source set; when the URL is blank, the base64 text must
         // match the padded base64 pattern or GXAI4019 is returned with a suffix. A URL input
         // skips this check.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) || GxRegex.IsMatch(AV13imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$")) )
         {
            AV9Exception = "GXAI4019";
            AV10FaceResponse.gxTpr_Errno = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Err_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV9Exception), "");
            AV10FaceResponse.gxTpr_Err_msg = AV10FaceResponse.gxTpr_Err_msg + ". Not base-64 encoded";
            cleanup();
            return  ;
         }
         AV17Parameters.Set("RegionId", AV18regionId);
         AV12Headers.Set("Content-Type", "application/json");
         // The body is assembled from a template with placeholders; the content field carries the
         // base64 text as given and is empty when a URL is used.
         AV19Request.gxTpr_Body = "{";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"type\":\"%type\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"image_url\":\"%imageUrl\",";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "   \"content\":\"" + AV13imageBase64 + "\"";
         AV19Request.gxTpr_Body = AV19Request.gxTpr_Body + "}";
         // type is "1" when no URL is given (base64 content) and "0" when a URL is given.
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%type", (String.IsNullOrEmpty(StringUtil.RTrim( AV14imageUrl)) ? "1" : "0"));
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%imageUrl", AV14imageUrl);
         // Content-MD5 is computed from the finished body, so the body must not change after this
         // point or the hash no longer matches it.
         AV12Headers.Set("Content-MD5", new GeneXus.AI.dravador.zcommon.sign.md5(context).executeUdp( AV19Request.gxTpr_Body, false));
         AV12Headers.Set("Accept", "application/json");
         AV12Headers.Set("Date", new GeneXus.AI.dravador.zcommon.time.timestamprfc2616(context).executeUdp( 150));
         AV19Request.gxTpr_Parameters = AV17Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         // The headers go to the signer, which returns them through an out parameter with
         // authorization added; the result replaces AV12Headers.
         GXt_properties1 = AV12Headers;
         new GeneXus.AI.dravador.zprovider.ali.core.utils.dataplusauthorizationheader(context ).execute( AV8accessKey, AV21secretKey, AV19Request, out  AV16Messages, out  GXt_properties1) ;
         AV12Headers = GXt_properties1;
         // Any message from the signer aborts the call with errno 1 and the first message's id and
         // description joined by "::".
         if ( AV16Messages.Count > 0 )
         {
            AV10FaceResponse.gxTpr_Errno = 1;
            AV10FaceResponse.gxTpr_Err_msg = ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Id + "::" + ((GeneXus.Utils.SdtMessages_Message)AV16Messages.Item(1)).gxTpr_Description;
            cleanup();
            return  ;
         }
         // The headers are serialized again because the signer changed them after the first
         // serialization above.
         AV19Request.gxTpr_Headers = AV12Headers.ToJSonString();
         GXt_SdtResponse2 = AV20Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV19Request, out GXt_SdtResponse2) ;
         AV20Response = GXt_SdtResponse2;
         // The payload is parsed into the response, so errno and err_msg may now come from the
         // service itself.
         AV10FaceResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
         // Success needs both HTTP 200 and a zero errno in the parsed payload.
         if ( (AV20Response.gxTpr_Status == 200) && ( AV10FaceResponse.gxTpr_Errno == 0 ) )
         {
            cleanup();
            return  ;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FaceResponse.gxTpr_Err_msg)) )
         {
            // When the service gave a message, its errno is reduced modulo status × 100000; for
            // status 400 and errno 40012345 that is 40012345 % 40000000 = 12345.
            AV10FaceResponse.gxTpr_Errno = (int)(AV10FaceResponse.gxTpr_Errno % (AV20Response.gxTpr_Status * 100000));
            AV10FaceResponse.gxTpr_Errno = AV10FaceResponse.gxTpr_Errno + ((!(AV10FaceResponse.gxTpr_Errno >= 10000) || !(AV10FaceResponse.gxTpr_Errno < 1000)) ? 10000 : 0);
            cleanup();
            return  ;
         }
         // Without a service message, the HTTP status and its description become the error.
         AV10FaceResponse.gxTpr_Errno = AV20Response.gxTpr_Status;
         AV10FaceResponse.gxTpr_Err_msg = AV20Response.gxTpr_Description;
         // A non-empty description is kept unless the status is 403; otherwise the raw payload
         // becomes the message.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV10FaceResponse.gxTpr_Err_msg)) || (AV20Response.gxTpr_Status == 403)) )
         {
            cleanup();
            return  ;
         }
         AV10FaceResponse.gxTpr_Err_msg = AV20Response.gxTpr_Payload;
         // Collapses text repeated around "<br>" into one copy, e.g. "Denied<br>Denied" becomes
         // "Denied".
         AV10FaceResponse.gxTpr_Err_msg = GxRegex.Replace(AV10FaceResponse.gxTpr_Err_msg, "(.+?)<br>\\1", "$1");
         cleanup();
      }

      /// <summary>
      /// Called before every return of ExecutePrivate: it closes cursors, closes connections only
      /// for the standalone instance, then exits.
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
         // Rebuilds the request, collections and responses for each execute call, so they start
         // empty on every run of the same instance.
         AV10FaceResponse = new SdtFaceResponse(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV17Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         // Receives the headers through the signer's out parameter.
         GXt_properties1 = new PrireNor();
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse2 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private SdtFaceResponse AV10FaceResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private string AV14imageUrl ;
      private string AV13imageBase64 ;
      private string AV8accessKey ;
      private string AV21secretKey ;
      private string AV18regionId ;
      private string AV9Exception ;
      private PrireNor AV11Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV17Parameters ;
      private PrireNor AV12Headers ;
      private PrireNor GXt_properties1 ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse2 ;
      /// <summary>
      /// Used only as the out target inside executeUdp.
      /// </summary>
      private SdtFaceResponse aP5_FaceResponse ;
   }

}
