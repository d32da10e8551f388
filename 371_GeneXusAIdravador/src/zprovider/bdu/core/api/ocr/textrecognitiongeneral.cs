/*
 * Runs one general text-recognition OCR request and always reports its outcome in an
 * SdtOcrGeneralResponse rather than by throwing. ExecutePrivate first checks the inputs: an API
 * key and a secret key are both required, and exactly one of an image URL or a base-64 image. It
 * then builds a form-encoded request body plus parameter and header maps and passes them through
 * callapi. The JSON payload that comes back is loaded into the response, and error fields are
 * filled from the HTTP status, description or raw payload when the payload carries none. Every
 * exit goes through cleanup.
 */
using GeneXus.Procedure;
using System;
using System.ServiceModel;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
   public class textrecognitiongeneral : GXProcedure
   {
      /// <summary>
      /// Standalone use: makes its own context and loads data stores. IsMain makes cleanup close
      /// the connections this instance opened.
      /// </summary>
      public textrecognitiongeneral( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: borrows the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public textrecognitiongeneral( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The response object created here is replaced by the new instance that initialize makes, so
      /// the out value is the one from initialize that ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_imageUrl ,
                           string aP1_imageBase64 ,
                           string aP2_apiKey ,
                           string aP3_secretKey ,
                           out SdtOcrGeneralResponse aP4_OcrGeneralResponse )
      {
         this.AV19imageUrl = aP0_imageUrl;
         this.AV12imageBase64 = aP1_imageBase64;
         this.AV8apiKey = aP2_apiKey;
         this.AV18secretKey = aP3_secretKey;
         this.AV14OcrGeneralResponse = new SdtOcrGeneralResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_OcrGeneralResponse=this.AV14OcrGeneralResponse;
      }

      public SdtOcrGeneralResponse executeUdp( string aP0_imageUrl ,
                                               string aP1_imageBase64 ,
                                               string aP2_apiKey ,
                                               string aP3_secretKey )
      {
         execute(aP0_imageUrl, aP1_imageBase64, aP2_apiKey, aP3_secretKey, out aP4_OcrGeneralResponse);
         return AV14OcrGeneralResponse ;
      }

      /// <summary>
      /// Same argument capture as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( string aP0_imageUrl ,
                                 string aP1_imageBase64 ,
                                 string aP2_apiKey ,
                                 string aP3_secretKey ,
                                 out SdtOcrGeneralResponse aP4_OcrGeneralResponse )
      {
         this.AV19imageUrl = aP0_imageUrl;
         this.AV12imageBase64 = aP1_imageBase64;
         this.AV8apiKey = aP2_apiKey;
         this.AV18secretKey = aP3_secretKey;
         this.AV14OcrGeneralResponse = new SdtOcrGeneralResponse(context) ;
         SubmitImpl();
         aP4_OcrGeneralResponse=this.AV14OcrGeneralResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "TextRecognitionGeneral";
         AV16Request.gxTpr_Catalog = "OCR";
         AV16Request.gxTpr_Provider = "BDU";
         AV16Request.gxTpr_Credentials.gxTpr_Username = AV8apiKey;
         AV16Request.gxTpr_Credentials.gxTpr_Password = AV18secretKey;
         // Both credentials must be non-blank after right-trimming. For the code, "GXAI4000" loses
         // its "GXAI" prefix, and "4000" parses and rounds to 4000. The same derivation appears in
         // every validation branch.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8apiKey)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV18secretKey))) )
         {
            AV9Exception = "GXAI4000";
            AV14OcrGeneralResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV14OcrGeneralResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
            cleanup();
            return  ;
         }
         // Reached when both image inputs are non-blank, so supplying both is rejected.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19imageUrl)) || String.IsNullOrEmpty(StringUtil.RTrim( AV12imageBase64))) )
         {
            AV9Exception = "GXAI4012";
            AV14OcrGeneralResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV14OcrGeneralResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
            cleanup();
            return  ;
         }
         // Reached when both are blank, which leaves exactly one source for the steps below.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19imageUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV12imageBase64))) )
         {
            AV9Exception = "GXAI4013";
            AV14OcrGeneralResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
            AV14OcrGeneralResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
            cleanup();
            return  ;
         }
         // Only one source can be set here. The form field name is "url" or "image" to match it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19imageUrl)) )
         {
            AV22imageType = "url";
            AV21imageField = AV19imageUrl;
         }
         else
         {
            // Requires whole 4-character groups with padding only at the end: "QUJD" and "QUI="
            // pass, while "QUJ" fails. Whitespace or line breaks also fail.
            if ( ! ( GxRegex.IsMatch(AV12imageBase64,"^([A-Za-z0-9+/]{4})*([A-Za-z0-9+/]{4}|[A-Za-z0-9+/]{3}=|[A-Za-z0-9+/]{2}==)$")) )
            {
               AV9Exception = "GXAI4019";
               AV14OcrGeneralResponse.gxTpr_Error_code = (long)(Math.Round(NumberUtil.Val( StringUtil.StringReplace( AV9Exception, "GXAI", ""), "."), 18, MidpointRounding.ToEven));
               AV14OcrGeneralResponse.gxTpr_Error_msg = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
               // Adds a fixed suffix to the looked-up description so the caller can tell this case
               // from other uses of the same code.
               AV14OcrGeneralResponse.gxTpr_Error_msg = AV14OcrGeneralResponse.gxTpr_Error_msg + ". Not base-64 encoded";
               cleanup();
               return  ;
            }
            AV22imageType = "image";
            AV21imageField = AV12imageBase64;
         }
         // The access_token parameter is set to the literal text "{token}"; nothing here replaces
         // it.
         AV15Parameters.Set("Authorization", "AccessToken");
         AV15Parameters.Set("access_token", "{token}");
         AV11Headers.Set("Content-Type", "application/x-www-form-urlencoded");
         // Template for the form body. Its placeholders are filled below; with a URL it becomes
         // "...vertexes_location=true&url=<encoded url>&exception=true".
         AV16Request.gxTpr_Body = "recognize_granularity=big&";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "detect_direction=true&";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "vertexes_location=true&";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "%imageType=%imageField&";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "exception=true";
         AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%imageType", AV22imageType);
         // The image value is URL-encoded because base-64 '+', '/' and '=' would otherwise be
         // misread in a form-urlencoded body, where '+' decodes to a space.
         AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%imageField", GXUtil.UrlEncode( AV21imageField));
         // All four maps are sent as JSON strings. Forms and LocalFiles are never filled here, so
         // they go out empty.
         AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV16Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  AV17Response) ;
         // Loads the payload into the output first, so any error fields the service returned are
         // kept.
         AV14OcrGeneralResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
         // Success needs both an HTTP 200 and a zero error code from the payload.
         if ( ( AV17Response.gxTpr_Status == 200 ) && ( AV14OcrGeneralResponse.gxTpr_Error_code == 0 ) )
         {
            cleanup();
            return  ;
         }
         // A message from the service payload is kept as the error rather than being overwritten
         // by HTTP details.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14OcrGeneralResponse.gxTpr_Error_msg)) )
         {
            cleanup();
            return  ;
         }
         // Falls back to the HTTP status as the code, e.g. 500, with its description as the
         // message.
         AV14OcrGeneralResponse.gxTpr_Error_code = AV17Response.gxTpr_Status;
         AV14OcrGeneralResponse.gxTpr_Error_msg = AV17Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14OcrGeneralResponse.gxTpr_Error_msg)) )
         {
            cleanup();
            return  ;
         }
         // With no description either, the raw payload text becomes the message so the caller
         // still gets some detail.
         AV14OcrGeneralResponse.gxTpr_Error_msg = AV17Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called before every return. Connections are closed only when this instance owns its
      /// context (IsMain).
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
      /// Resets all working state. This gives the output variable a new instance as well.
      /// </summary>
      public override void initialize( )
      {
         AV14OcrGeneralResponse = new SdtOcrGeneralResponse(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV22imageType = "";
         AV21imageField = "";
         AV15Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV12imageBase64 ;
      private string AV19imageUrl ;
      private string AV8apiKey ;
      private string AV18secretKey ;
      private string AV9Exception ;
      private string AV22imageType ;
      private string AV21imageField ;
      private PrireNor AV10Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV15Parameters ;
      private PrireNor AV11Headers ;
      private SdtOcrGeneralResponse AV14OcrGeneralResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtOcrGeneralResponse aP4_OcrGeneralResponse ;
   }

}
