/*
 * Sends one image to the provider's classification API and returns a classification result whose
 * error part is filled when the call cannot be made or does not answer with status 200.
 * ExecutePrivate first checks the image path. It then builds credentials either from a service key
 * document read through tryreadfromfile or from the raw key string. Headers, parameters, form
 * fields and the local file are gathered into PrireNor maps, serialized into an SdtRequest and
 * passed to callapi. The payload is parsed into the result, and a non-200 response walks a chain
 * of fallbacks to choose the error message.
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
   public class classification : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure owns a new context with loaded data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public classification( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shared-context use: IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public classification( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize assigns a new result, so the object created just before it is discarded and the
      /// caller receives the one ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_imagePath ,
                           SdtModelOptions aP1_modelOptions ,
                           string aP2_serviceKeys ,
                           out SdtClassificationResult aP3_ClassificationResult )
      {
         this.AV16imagePath = aP0_imagePath;
         this.AV18modelOptions = aP1_modelOptions;
         this.AV26serviceKeys = aP2_serviceKeys;
         this.AV11ClassificationResult = new SdtClassificationResult(context) ;
         initialize();
         ExecutePrivate();
         aP3_ClassificationResult=this.AV11ClassificationResult;
      }

      /// <summary>
      /// Runs execute with the aP3 field as the out target and returns the same result object.
      /// </summary>
      public SdtClassificationResult executeUdp( string aP0_imagePath ,
                                                 SdtModelOptions aP1_modelOptions ,
                                                 string aP2_serviceKeys )
      {
         execute(aP0_imagePath, aP1_modelOptions, aP2_serviceKeys, out aP3_ClassificationResult);
         return AV11ClassificationResult ;
      }

      /// <summary>
      /// Does not call initialize or ExecutePrivate itself. It hands off to SubmitImpl and returns
      /// whatever result object the field holds afterward.
      /// </summary>
      public void executeSubmit( string aP0_imagePath ,
                                 SdtModelOptions aP1_modelOptions ,
                                 string aP2_serviceKeys ,
                                 out SdtClassificationResult aP3_ClassificationResult )
      {
         this.AV16imagePath = aP0_imagePath;
         this.AV18modelOptions = aP1_modelOptions;
         this.AV26serviceKeys = aP2_serviceKeys;
         this.AV11ClassificationResult = new SdtClassificationResult(context) ;
         SubmitImpl();
         aP3_ClassificationResult=this.AV11ClassificationResult;
      }

      protected override void ExecutePrivate( )
      {
         AV21Request.gxTpr_Api = "Classification";
         AV21Request.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         AV21Request.gxTpr_Provider = "SAP";
         // A path that is blank after RTrim, whether empty or only spaces, stops before any
         // request is built. The error code is set together with the message looked up for it in
         // the current context.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16imagePath), "") == 0 )
         {
            AV24Exception = "GXAI4006";
            AV11ClassificationResult.gxTpr_Error.gxTpr_Code = AV24Exception;
            AV11ClassificationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV24Exception), "");
            cleanup();
            if (true) return;
         }
         // When ispropertiesempty reports the parsed properties non-empty, the credentials come
         // from clientid and clientsecret. identityzone is read before serviceurls is parsed into
         // the same map, and IMAGE_CLASSIFICATION_URL is read from that map afterward for the Host
         // header.
         AV27serviceProperties.FromJSonString( new tryreadfromfile(context).executeUdp(  StringUtil.Trim( AV26serviceKeys)));
         if ( ! new ispropertiesempty(context).executeUdp(  AV27serviceProperties) )
         {
            AV21Request.gxTpr_Credentials.gxTpr_Username = AV27serviceProperties.Get("clientid");
            AV21Request.gxTpr_Credentials.gxTpr_Password = AV27serviceProperties.Get("clientsecret");
            AV15Headers.Set("Authorization", "Bearer {token}");
            AV20Parameters.Set("identityZone", AV27serviceProperties.Get("identityzone"));
            AV27serviceProperties.FromJSonString( AV27serviceProperties.Get("serviceurls"));
            AV15Headers.Set("Host", AV27serviceProperties.Get("IMAGE_CLASSIFICATION_URL"));
         }
         else
         {
            // Otherwise a non-blank key string is sent unchanged as the credential key. A blank
            // one ends the run with an error code before any call is made.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV26serviceKeys), "") != 0 )
            {
               AV21Request.gxTpr_Credentials.gxTpr_Key = AV26serviceKeys;
            }
            else
            {
               AV24Exception = "GXAI4000";
               AV11ClassificationResult.gxTpr_Error.gxTpr_Code = AV24Exception;
               AV11ClassificationResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV24Exception), "");
               cleanup();
               if (true) return;
            }
         }
         AV15Headers.Set("Content-Type", "multipart/form-data");
         AV15Headers.Set("Accept", "application/json; charset=UTF-8");
         AV17LocalFiles.Set("files", AV16imagePath);
         // The options form field is added only when both model name and model version are
         // non-blank. For example, name "m1" with a blank version sends no options.
         if ( ! ( (StringUtil.StrCmp(StringUtil.RTrim( AV18modelOptions.gxTpr_Modelname), "")==0) || (StringUtil.StrCmp(StringUtil.RTrim( AV18modelOptions.gxTpr_Modelversion), "")==0) ) )
         {
            AV14Forms.Set("options", AV18modelOptions.ToJSonString(false, true));
         }
         // callapi receives only the request, so each map must be serialized onto it here; a map
         // changed after these lines would not be sent.
         AV21Request.gxTpr_Parameters = AV20Parameters.ToJSonString();
         AV21Request.gxTpr_Headers = AV15Headers.ToJSonString();
         AV21Request.gxTpr_Forms = AV14Forms.ToJSonString();
         AV21Request.gxTpr_Localfiles = AV17LocalFiles.ToJSonString();
         // callapi writes its response through this temporary, which is then copied back to
         // AV22Response.
         GXt_SdtResponse1 = AV22Response;
         new callapi(context ).execute(  AV21Request, out  GXt_SdtResponse1) ;
         AV22Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked. A 200 response therefore returns
         // with whatever the payload filled and an untouched error part.
         AV11ClassificationResult.FromJSonString( AV22Response.gxTpr_Payload);
         if ( AV22Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // Non-200 path: an error_description from the payload takes precedence and is copied into
         // message, and a non-blank message then ends the run.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ClassificationResult.gxTpr_Error.gxTpr_Error_description), "") != 0 )
         {
            AV11ClassificationResult.gxTpr_Error.gxTpr_Message = AV11ClassificationResult.gxTpr_Error.gxTpr_Error_description;
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ClassificationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            if (true) return;
         }
         // If the payload gave no message inside an error object, the whole payload is parsed as
         // the error itself. This covers bodies that carry code and message at the top level.
         AV11ClassificationResult.gxTpr_Error.FromJSonString( AV22Response.gxTpr_Payload);
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ClassificationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            if (true) return;
         }
         // Next fallback is the HTTP status as text: 404 is formatted by Str to width 8, then
         // trimmed to "404". The response description becomes the message.
         AV11ClassificationResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV22Response.gxTpr_Status), 8, 0));
         AV11ClassificationResult.gxTpr_Error.gxTpr_Message = AV22Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV11ClassificationResult.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            if (true) return;
         }
         // Last resort: the raw payload becomes the message, so a non-200 run never ends with a
         // blank message unless the payload itself is blank.
         AV11ClassificationResult.gxTpr_Error.gxTpr_Message = AV22Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Every exit path of ExecutePrivate calls this and then returns. Cursors are closed first,
      /// connections only for standalone use, and then ExitApp runs.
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
      /// Creates a fresh map for each request part, so headers, forms and files do not carry over
      /// between runs on the same instance.
      /// </summary>
      public override void initialize( )
      {
         AV11ClassificationResult = new SdtClassificationResult(context);
         AV21Request = new SdtRequest(context);
         AV24Exception = "";
         AV27serviceProperties = new PrireNor();
         AV15Headers = new PrireNor();
         AV20Parameters = new PrireNor();
         AV17LocalFiles = new PrireNor();
         AV14Forms = new PrireNor();
         AV22Response = new SdtResponse(context);
         GXt_SdtResponse1 = new SdtResponse(context);
      }

      private string AV16imagePath ;
      private string AV26serviceKeys ;
      private string AV24Exception ;
      private PrireNor AV27serviceProperties ;
      private PrireNor AV15Headers ;
      private PrireNor AV20Parameters ;
      private PrireNor AV17LocalFiles ;
      private PrireNor AV14Forms ;
      private SdtModelOptions AV18modelOptions ;
      private SdtClassificationResult AV11ClassificationResult ;
      private SdtRequest AV21Request ;
      private SdtResponse AV22Response ;
      private SdtResponse GXt_SdtResponse1 ;
      private SdtClassificationResult aP3_ClassificationResult ;
   }

}
