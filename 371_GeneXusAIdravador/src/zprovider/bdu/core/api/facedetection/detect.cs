/*
 * Sends a single image to a face-detection Detect API through the shared callapi procedure and
 * returns the outcome as an SdtFaceResponse. The caller supplies either an image URL or a base-64
 * string, together with an API key and a secret key. ExecutePrivate validates those inputs,
 * assembles the request in instance fields, makes the call and parses the returned payload into
 * the response. Problems are reported as a numeric error code and message inside the response
 * rather than thrown. Every exit path runs cleanup before returning.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Net.Security;
using System.ServiceModel;
using GeneXus.Procedure;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
   public class detect : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and loads data stores. Because IsMain is true,
      /// cleanup will also close the connections.
      /// </summary>
      public detect( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves the shared
      /// connections open.
      /// </summary>
      public detect( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imageUrl ,
                           String aP1_imageBase64 ,
                           string aP2_apiKey ,
                           string aP3_secretKey ,
                           out SdtFaceResponse aP4_FaceResponse )
      {
         this.AV16imageUrl = aP0_imageUrl;
         this.AV13imageBase64 = aP1_imageBase64;
         this.AV8apiKey = aP2_apiKey;
         this.AV21secretKey = aP3_secretKey;
         // initialize, called next, replaces this object with a fresh SdtFaceResponse. The
         // instance handed back is therefore the one initialize creates.
         this.AV10FaceResponse = new SdtFaceResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_FaceResponse=this.AV10FaceResponse;
      }

      public SdtFaceResponse executeUdp( string aP0_imageUrl ,
                                         String aP1_imageBase64 ,
                                         string aP2_apiKey ,
                                         string aP3_secretKey )
      {
         // The out value lands in the aP4_FaceResponse field. The return uses AV10FaceResponse,
         // which refers to the same object after execute.
         execute(aP0_imageUrl, aP1_imageBase64, aP2_apiKey, aP3_secretKey, out aP4_FaceResponse);
         return AV10FaceResponse ;
      }

      public void executeSubmit( string aP0_imageUrl ,
                                 String aP1_imageBase64 ,
                                 string aP2_apiKey ,
                                 string aP3_secretKey ,
                                 out SdtFaceResponse aP4_FaceResponse )
      {
         this.AV16imageUrl = aP0_imageUrl;
         this.AV13imageBase64 = aP1_imageBase64;
         this.AV8apiKey = aP2_apiKey;
         this.AV21secretKey = aP3_secretKey;
         this.AV10FaceResponse = new SdtFaceResponse(context) ;
         // Unlike execute, this path does not call initialize or ExecutePrivate directly and
         // leaves the run to SubmitImpl.
         SubmitImpl();
         aP4_FaceResponse=this.AV10FaceResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV19Request.gxTpr_Api = "Detect";
         AV19Request.gxTpr_Catalog = "FaceDetection";
         AV19Request.gxTpr_Provider = "BDU";
         // The API key and secret key travel as the request's username and password credentials.
         AV19Request.gxTpr_Credentials.gxTpr_Username = AV8apiKey;
         AV19Request.gxTpr_Credentials.gxTpr_Password = AV21secretKey;
         // Fails with GXAI4000 unless both keys contain non-blank text after right-trimming.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV21secretKey)) ) )
         {
            AV9Exception = "GXAI4000";
            // The numeric code comes from the exception id: "GXAI4000" loses its "GXAI" prefix to
            // give "4000", which is parsed and rounded to the long 4000.
            AV10FaceResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            if (true) return;
         }
         // Fails with GXAI4012 when both a URL and a base-64 string are given, since only one
         // image source may be used.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16imageUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV13imageBase64)) ) )
         {
            AV9Exception = "GXAI4012";
            AV10FaceResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            if (true) return;
         }
         // Fails with GXAI4013 when neither source is given. Together with the previous check,
         // this leaves exactly one source past this point.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16imageUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV13imageBase64)) ) )
         {
            AV9Exception = "GXAI4013";
            AV10FaceResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV10FaceResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "");
            cleanup();
            if (true) return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16imageUrl)) )
         {
            // Accepts only whole 4-character base-64 groups, where the last group may end in "="
            // or "==". For example, "QUJD" passes and "QUJ" fails.
            if ( ! ( GxRegex.IsMatch(AV13imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$") ) )
            {
               AV9Exception = "GXAI4019";
               AV10FaceResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
               AV10FaceResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV9Exception), "")+ ". Not base-64 encoded";
               cleanup();
               if (true) return;
            }
            AV14imageField = AV13imageBase64;
            AV15imageType = "BASE64";
         }
         else
         {
            AV14imageField = AV16imageUrl;
            AV15imageType = "URL";
         }
         // These entries and the Content-Type header are serialized to JSON below and stored on
         // the request for callapi.
         AV18Parameters.Set("Authorization", "AccessToken");
         AV18Parameters.Set("access_token", "{token}");
         AV12Headers.Set("Content-Type", "application/json");
         AV19Request.gxTpr_Body = "{";
         AV19Request.gxTpr_Body += "\"image\":\"" + AV14imageField + "\",";
         // %imageType is a placeholder that the StringReplace below swaps for "BASE64" or "URL".
         AV19Request.gxTpr_Body += "\"image_type\":\"%imageType\",";
         // Asks for every listed attribute, up to 10 faces per image.
         AV19Request.gxTpr_Body += "\"face_field\":\"age,beauty,expression,face_shape,gender,glasses,landmark,race,quality,eye_status,emotion,face_type\",";
         AV19Request.gxTpr_Body += "\"max_face_num\":10";
         AV19Request.gxTpr_Body += "}";
         AV19Request.gxTpr_Body = StringUtil.StringReplace( AV19Request.gxTpr_Body, "%imageType", AV15imageType);
         AV19Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV19Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV17LocalFiles.ToJSonString();
         // A temporary receives the out value and is then copied to AV20Response.
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV19Request, out  GXt_SdtResponse1) ;
         AV20Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked, so error_code and error_msg sent by
         // the service are already in the response.
         AV10FaceResponse.FromJSonString(AV20Response.gxTpr_Payload, null);
         // Success requires both HTTP status 200 and a zero error_code in the parsed payload.
         if ( AV20Response.gxTpr_Status == 200 && AV10FaceResponse.gxTpr_Error_code == 0 )
         {
            cleanup();
            if (true) return;
         }
         // A message parsed from the payload is kept as the caller's error.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FaceResponse.gxTpr_Error_msg)) )
         {
            cleanup();
            if (true) return;
         }
         // With no message from the service, the HTTP status becomes the error code. For example,
         // status 500 gives error_code 500, with the description as the message.
         AV10FaceResponse.gxTpr_Error_code = AV20Response.gxTpr_Status;
         AV10FaceResponse.gxTpr_Error_msg = AV20Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10FaceResponse.gxTpr_Error_msg)) )
         {
            cleanup();
            if (true) return;
         }
         // When even the description is blank, the raw payload is used as the message.
         AV10FaceResponse.gxTpr_Error_msg = AV20Response.gxTpr_Payload;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets every working field, so each run starts with an empty request, empty parameter
         // sets and new response objects.
         AV10FaceResponse = new SdtFaceResponse(context);
         AV19Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV14imageField = "";
         AV15imageType = "";
         AV18Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV17LocalFiles = new PrireNor();
         AV20Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private PrireNor AV11Forms ;
      private PrireNor AV17LocalFiles ;
      private PrireNor AV18Parameters ;
      private PrireNor AV12Headers ;
      private SdtFaceResponse AV10FaceResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV19Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV20Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private string AV13imageBase64 ;
      private string AV16imageUrl ;
      private string AV8apiKey ;
      private string AV21secretKey ;
      private string AV9Exception ;
      private string AV14imageField ;
      private string AV15imageType ;
      private SdtFaceResponse aP4_FaceResponse ;
   }

}
