/*
 * Runs one text-recognition request, tagged with the OCR API and Vision catalog, for either an
 * image URL or a local image file. It checks the key and the image source, builds the request's
 * headers, query parameters, form and local-file lists, and passes the request to callapi. The
 * response is then mapped into a recognition object. execute copies the inputs into fields and
 * runs initialize before ExecutePrivate, because ExecutePrivate writes into the objects that
 * initialize creates. Failures are reported through the recognition's error code and message
 * rather than thrown, and each exit path calls cleanup first.
 */
using System;
using GeneXus.AI.dravador.zcommon;
using GeneXus.AI.dravador.zcommon.http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   public class ocr : GXProcedure
   {
      /// <summary>
      /// A standalone run creates its own context and loads data stores. IsMain true makes cleanup
      /// close connections.
      /// </summary>
      public ocr( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// An embedded run reuses the caller's context. IsMain false means cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public ocr( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imageUrl ,
                           string aP1_imageFilePath ,
                           string aP2_language ,
                           string aP3_key ,
                           out SdtRecognition aP4_Recognition )
      {
         this.AV10imageUrl = aP0_imageUrl;
         this.AV9imageFilePath = aP1_imageFilePath;
         this.AV18language = aP2_language;
         this.AV15key = aP3_key;
         this.AV12Recognition = new SdtRecognition(context) ;
         initialize();
         ExecutePrivate();
         aP4_Recognition=this.AV12Recognition;
      }

      /// <summary>
      /// Returns the result directly. The out value is parked in the aP4_Recognition field.
      /// </summary>
      public SdtRecognition executeUdp( string aP0_imageUrl ,
                                        string aP1_imageFilePath ,
                                        string aP2_language ,
                                        string aP3_key )
      {
         execute(aP0_imageUrl, aP1_imageFilePath, aP2_language, aP3_key, out aP4_Recognition);
         return AV12Recognition ;
      }

      /// <summary>
      /// Unlike execute, this does not call initialize itself before handing off to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_imageUrl ,
                                 string aP1_imageFilePath ,
                                 string aP2_language ,
                                 string aP3_key ,
                                 out SdtRecognition aP4_Recognition )
      {
         this.AV10imageUrl = aP0_imageUrl;
         this.AV9imageFilePath = aP1_imageFilePath;
         this.AV18language = aP2_language;
         this.AV15key = aP3_key;
         this.AV12Recognition = new SdtRecognition(context) ;
         SubmitImpl();
         aP4_Recognition=this.AV12Recognition;
      }

      protected override void ExecutePrivate( )
      {
         // The request identity and the key are filled before any validation, so they are set even
         // on rejected calls.
         AV13Request.gxTpr_Api = "OCR";
         AV13Request.gxTpr_Catalog = "Vision";
         AV13Request.gxTpr_Provider = "BRANELOR";
         AV13Request.gxTpr_Credentials.gxTpr_Key = AV15key;
         // A key that is null, empty or all spaces fails with code GXAI4000. The message is the
         // description gxdomainexception returns for that code, passed through context.GetMessage.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15key)) ) )
         {
            AV19Exception = "GXAI4000";
            AV12Recognition.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV12Recognition.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV19Exception), "");
            cleanup();
            if (true) return;
         }
         // Rejects calls where both sources are given, with code GXAI4012. For example, with URL
         // "a" and path "b", both emptiness tests are false, so their negated OR is true.
         if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV10imageUrl)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV9imageFilePath)) ) ) )
         {
            AV19Exception = "GXAI4012";
            AV12Recognition.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV12Recognition.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV19Exception), "");
            cleanup();
            if (true) return;
         }
         if ( ! ( ( String.IsNullOrEmpty(StringUtil.RTrim( AV10imageUrl)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( AV9imageFilePath)) ) ) )
         {
            AV19Exception = "GXAI4012";
            AV12Recognition.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV12Recognition.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV19Exception), "");
            cleanup();
            if (true) return;
         }
         // Rejects calls where neither source is given, with code GXAI4013. Past this check
         // exactly one of URL or path is non-blank.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10imageUrl)) || ! String.IsNullOrEmpty(StringUtil.RTrim( AV9imageFilePath)) ) )
         {
            AV19Exception = "GXAI4013";
            AV12Recognition.gxTpr_Error.gxTpr_Code = AV19Exception;
            AV12Recognition.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context, AV19Exception), "");
            cleanup();
            if (true) return;
         }
         // For a URL, the JSON body's placeholder is replaced with the URL text verbatim.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10imageUrl)) )
         {
            AV8Headers.Set("Content-Type", "application/json");
            AV13Request.gxTpr_Body = "{ \"url\":\"%imageUrl\" }";
            AV13Request.gxTpr_Body = StringUtil.StringReplace( AV13Request.gxTpr_Body, "%imageUrl", AV10imageUrl);
         }
         // For a file, the path is registered under the name "gxfile" and no body is set.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9imageFilePath)) )
         {
            AV8Headers.Set("Content-Type", "application/octet-stream");
            AV17LocalFiles.Set("gxfile", AV9imageFilePath);
         }
         // detectOrientation is always sent. A blank language is sent as "unk" instead of being
         // left out.
         AV11Parameters.Set("detectOrientation", "true");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18language)) )
         {
            AV11Parameters.Set("language", AV18language);
         }
         else
         {
            AV11Parameters.Set("language", "unk");
         }
         AV13Request.gxTpr_Parameters = AV11Parameters.ToJSonString();
         AV13Request.gxTpr_Headers = AV8Headers.ToJSonString();
         AV13Request.gxTpr_Forms = AV16Forms.ToJSonString();
         AV13Request.gxTpr_Localfiles = AV17LocalFiles.ToJSonString();
         // callapi performs the call described by AV13Request and returns the outcome in
         // AV14Response.
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV13Request, out  AV14Response) ;
         // The payload is parsed before the status is checked, so a 200 returns whatever that
         // parse produced.
         AV12Recognition.FromJSonString(AV14Response.gxTpr_Payload, null);
         if ( AV14Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // For other statuses, the payload is tried as an error object, and a non-blank message
         // from it is kept as is.
         AV12Recognition.gxTpr_Error.FromJSonString(AV14Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Recognition.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Otherwise the code becomes the status as text; for example, 404 formatted with width 8
         // and trimmed becomes "404". The response description becomes the message.
         AV12Recognition.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV14Response.gxTpr_Status), 8, 0));
         AV12Recognition.gxTpr_Error.gxTpr_Message = AV14Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12Recognition.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // As a last resort, the raw payload is used as the message.
         AV12Recognition.gxTpr_Error.gxTpr_Message = AV14Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp.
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
      /// Creates fresh working objects for every run, so headers, parameters and files from an
      /// earlier call do not carry over.
      /// </summary>
      public override void initialize( )
      {
         AV12Recognition = new SdtRecognition(context);
         AV13Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19Exception = "";
         AV8Headers = new PrireNor();
         AV17LocalFiles = new PrireNor();
         AV11Parameters = new PrireNor();
         AV16Forms = new PrireNor();
         AV14Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV10imageUrl ;
      private string AV9imageFilePath ;
      private string AV18language ;
      private string AV15key ;
      private string AV19Exception ;
      private GeneXus.Utils.PrireNor AV16Forms ;
      private GeneXus.Utils.PrireNor AV8Headers ;
      private GeneXus.Utils.PrireNor AV17LocalFiles ;
      private GeneXus.Utils.PrireNor AV11Parameters ;
      private SdtRecognition AV12Recognition ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV13Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV14Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtRecognition aP4_Recognition ;
   }

}
