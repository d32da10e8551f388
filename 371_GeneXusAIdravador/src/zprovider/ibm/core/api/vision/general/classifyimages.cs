/*
 * Classifies an image with the IBM visual recognition API and returns the result or an error
 * inside one SdtClassifiedImages object. ExecutePrivate first checks for an api key and for
 * exactly one of image path or URL, and writes a coded error and returns if either check fails. It
 * then fills headers, form fields and local files, serializes them into an SdtRequest and sends it
 * through callapi. The payload is always parsed into the result. When the status is not 200, the
 * error is taken from the first fallback that yields a description.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System;
using System.Web;
using System.Data.Common;
using System.Net;
using System.Security.Cryptography.X509Certificates;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.vision.general{
   public class classifyimages : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context that cleanup later closes.
      /// </summary>
      public classifyimages( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; cleanup leaves its connections open.
      /// </summary>
      public classifyimages( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_imageUrl ,
                           string aP1_imagePath ,
                           decimal aP2_threshold ,
                           string aP3_language ,
                           GxSimpleCollection<string> aP4_classifierIds ,
                           PrireNor aP5_accessProperties ,
                           out SdtClassifiedImages aP6_ClassifiedImages )
      {
         this.AV15imageUrl = aP0_imageUrl;
         this.AV14imagePath = aP1_imagePath;
         this.AV22threshold = aP2_threshold;
         this.AV17language = aP3_language;
         this.AV10classifierIds = aP4_classifierIds;
         this.AV26accessProperties = aP5_accessProperties;
         // initialize replaces this object again before ExecutePrivate, so each call starts with
         // an empty result.
         this.AV13ClassifiedImages = new SdtClassifiedImages(context) ;
         initialize();
         ExecutePrivate();
         aP6_ClassifiedImages=this.AV13ClassifiedImages;
      }

      public SdtClassifiedImages executeUdp( string aP0_imageUrl ,
                                             string aP1_imagePath ,
                                             decimal aP2_threshold ,
                                             string aP3_language ,
                                             GxSimpleCollection<string> aP4_classifierIds ,
                                             PrireNor aP5_accessProperties )
      {
         // The out value lands in a field; the method returns AV13ClassifiedImages, which execute
         // has filled.
         execute(aP0_imageUrl, aP1_imagePath, aP2_threshold, aP3_language, aP4_classifierIds, aP5_accessProperties, out aP6_ClassifiedImages);
         return AV13ClassifiedImages ;
      }

      public void executeSubmit( string aP0_imageUrl ,
                                 string aP1_imagePath ,
                                 decimal aP2_threshold ,
                                 string aP3_language ,
                                 GxSimpleCollection<string> aP4_classifierIds ,
                                 PrireNor aP5_accessProperties ,
                                 out SdtClassifiedImages aP6_ClassifiedImages )
      {
         this.AV15imageUrl = aP0_imageUrl;
         this.AV14imagePath = aP1_imagePath;
         this.AV22threshold = aP2_threshold;
         this.AV17language = aP3_language;
         this.AV10classifierIds = aP4_classifierIds;
         this.AV26accessProperties = aP5_accessProperties;
         this.AV13ClassifiedImages = new SdtClassifiedImages(context) ;
         SubmitImpl();
         aP6_ClassifiedImages=this.AV13ClassifiedImages;
      }

      protected override void ExecutePrivate( )
      {
         AV20Request.gxTpr_Api = "ClassifyImages";
         AV20Request.gxTpr_Catalog = "VisualRecognition";
         AV20Request.gxTpr_Provider = "IBM";
         // The api key comes from the caller's access properties; a blank or whitespace-only key
         // stops the call with error GXAI4000.
         AV16key = AV26accessProperties.Get("apikey");
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16key)) )
         {
            AV23Exception = "GXAI4000";
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Error_id = AV23Exception;
            // The error id is turned into readable text through getDescription and then the
            // context's message lookup.
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, (string)(AV23Exception)), "");
            cleanup();
            if (true) return;
         }
         // Supplying both a local path and a URL is rejected with GXAI4012.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imagePath)) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV15imageUrl)) )
         {
            AV23Exception = "GXAI4012";
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Error_id = AV23Exception;
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, (string)(AV23Exception)), "");
            cleanup();
            if (true) return;
         }
         // Supplying neither source is rejected with GXAI4013, so past this point exactly one of
         // the two is set.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14imagePath)) && String.IsNullOrEmpty(StringUtil.RTrim( AV15imageUrl)) )
         {
            AV23Exception = "GXAI4013";
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Error_id = AV23Exception;
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context, (string)(AV23Exception)), "");
            cleanup();
            if (true) return;
         }
         // Credentials are a fixed username with the api key as password.
         AV20Request.gxTpr_Credentials.gxTpr_Username = "apikey";
         AV20Request.gxTpr_Credentials.gxTpr_Password = AV16key;
         // When set, the configured url value is sent in the Host header.
         AV25baseUrl = AV26accessProperties.Get("url");
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25baseUrl)) )
         {
            AV12Headers.Set(context.GetMessage( "Host", ""), AV25baseUrl);
         }
         // Works on a clone so that adding "default" does not change the caller's collection; an
         // empty list becomes ["default"].
         AV24classifier_ids = (GxSimpleCollection<string>)(AV10classifierIds.Clone());
         if ( (0==AV24classifier_ids.Count) )
         {
            AV24classifier_ids.Add("default", 0);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17language)) )
         {
            AV12Headers.Set("Accept-Language", AV17language);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14imagePath)) )
         {
            // A local image is sent as a file part named images_file, a remote image as the url
            // form field.
            AV18LocalFiles.Set("images_file", AV14imagePath);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15imageUrl)) )
         {
            AV11Forms.Set("url", AV15imageUrl);
         }
         AV12Headers.Set("Authorization", "Bearer {token}");
         AV12Headers.Set("Content-Type", "multipart/form-data");
         AV12Headers.Set("Accept", "application/json");
         // Formats the threshold with three decimals, so 0.5 is sent as "0.500".
         AV11Forms.Set("threshold", StringUtil.Trim( StringUtil.Str( AV22threshold, 5, 3)));
         AV11Forms.Set("owners", "me");
         // Strips brackets and quotes from the JSON array to get a comma list, so ["default","x"]
         // becomes default,x.
         AV11Forms.Set("classifier_ids", GxRegex.Replace(AV24classifier_ids.ToJSonString(false), "[\\[\\]\"]", ""));
         AV20Request.gxTpr_Parameters = AV19Parameters.ToJSonString();
         AV20Request.gxTpr_Headers = AV12Headers.ToJSonString();
         AV20Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV20Request.gxTpr_Localfiles = AV18LocalFiles.ToJSonString();
         // callapi writes its response into the temporary variable, which is then copied into
         // AV21Response.
         GXt_SdtResponse1 = AV21Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context).execute( AV20Request, out  GXt_SdtResponse1) ;
         AV21Response = GXt_SdtResponse1;
         // Parsed before the status check so that a failed response can still supply per-image
         // errors.
         AV13ClassifiedImages.FromJSonString(AV21Response.gxTpr_Payload);
         if ( AV21Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // Images are 1-based; an error description on the first image is copied to the top-level
         // error.
         if ( ( AV13ClassifiedImages.gxTpr_Images.Count > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtClassifiedImages_imgItem)AV13ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Error.gxTpr_Description)) )
         {
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Error_id = ((SdtClassifiedImages_imgItem)AV13ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Error.gxTpr_Error_id;
            AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = ((SdtClassifiedImages_imgItem)AV13ClassifiedImages.gxTpr_Images.Item(1)).gxTpr_Error.gxTpr_Description;
            cleanup();
            if (true) return;
         }
         // Next fallback: the payload is read as an error object, and a description found there is
         // kept.
         AV13ClassifiedImages.gxTpr_Error.FromJSonString(AV21Response.gxTpr_Payload);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ClassifiedImages.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            if (true) return;
         }
         // If that parse gave no description, its error field is used as the description.
         AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = AV13ClassifiedImages.gxTpr_Error.gxTpr_Error;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ClassifiedImages.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            if (true) return;
         }
         // The HTTP status becomes the error id, so 401 gives "401", and the response description
         // becomes the text.
         AV13ClassifiedImages.gxTpr_Error.gxTpr_Error_id = StringUtil.Trim( StringUtil.Str( (decimal)(AV21Response.gxTpr_Status), 8, 0));
         AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = AV21Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ClassifiedImages.gxTpr_Error.gxTpr_Description)) )
         {
            cleanup();
            if (true) return;
         }
         // Last fallback: the raw payload is used as the description.
         AV13ClassifiedImages.gxTpr_Error.gxTpr_Description = AV21Response.gxTpr_Payload;
         cleanup();
      }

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
      /// Resets every working field; the caller's inputs, set before this runs, are left as they
      /// are.
      /// </summary>
      public override void initialize( )
      {
         AV13ClassifiedImages = new SdtClassifiedImages(context);
         AV20Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV16key = "";
         AV23Exception = "";
         AV25baseUrl = "";
         AV12Headers = new PrireNor();
         AV24classifier_ids = new GxSimpleCollection<string>();
         AV18LocalFiles = new PrireNor();
         AV11Forms = new PrireNor();
         AV19Parameters = new PrireNor();
         AV21Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private decimal AV22threshold ;
      private string AV15imageUrl ;
      private string AV14imagePath ;
      private string AV17language ;
      private string AV16key ;
      private string AV23Exception ;
      private string AV25baseUrl ;
      private PrireNor AV19Parameters ;
      private PrireNor AV26accessProperties ;
      private PrireNor AV12Headers ;
      private PrireNor AV18LocalFiles ;
      private PrireNor AV11Forms ;
      private GxSimpleCollection<string> AV10classifierIds ;
      private SdtClassifiedImages AV13ClassifiedImages ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV20Request ;
      private GxSimpleCollection<string> AV24classifier_ids ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV21Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtClassifiedImages aP6_ClassifiedImages ;
   }

}
