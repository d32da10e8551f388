/*
 * Sends one image to the provider's scene text recognition API and returns a text recognition
 * result. Its error part is set when the path or credentials are missing or the response status is
 * not 200. ExecutePrivate validates the path, chooses credentials from a service key document or
 * the raw key string, and serializes headers, parameters, an empty forms map and the local file
 * into an SdtRequest for callapi. The payload is parsed into the result. Only a non-200 status
 * fills the error, taking the payload's own message, then status and description, then the raw
 * payload, in that order.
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
   public class scenetextrecognition : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure owns a context, so IsMain lets cleanup close its
      /// connections.
      /// </summary>
      public scenetextrecognition( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shared-context use: IsMain is false, so the caller's connections stay open.
      /// </summary>
      public scenetextrecognition( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The result created here is replaced by initialize, so the caller gets the object
      /// ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_imagePath ,
                           string aP1_serviceKeys ,
                           out SdtTextRecognitionResult aP2_TextRecognitionResult )
      {
         this.AV16imagePath = aP0_imagePath;
         this.AV24serviceKeys = aP1_serviceKeys;
         this.AV22TextRecognitionResult = new SdtTextRecognitionResult(context) ;
         initialize();
         ExecutePrivate();
         aP2_TextRecognitionResult=this.AV22TextRecognitionResult;
      }

      public SdtTextRecognitionResult executeUdp( string aP0_imagePath ,
                                                  string aP1_serviceKeys )
      {
         execute(aP0_imagePath, aP1_serviceKeys, out aP2_TextRecognitionResult);
         return AV22TextRecognitionResult ;
      }

      /// <summary>
      /// Relies on SubmitImpl instead of calling initialize and ExecutePrivate directly, then
      /// returns the result field's current object.
      /// </summary>
      public void executeSubmit( string aP0_imagePath ,
                                 string aP1_serviceKeys ,
                                 out SdtTextRecognitionResult aP2_TextRecognitionResult )
      {
         this.AV16imagePath = aP0_imagePath;
         this.AV24serviceKeys = aP1_serviceKeys;
         this.AV22TextRecognitionResult = new SdtTextRecognitionResult(context) ;
         SubmitImpl();
         aP2_TextRecognitionResult=this.AV22TextRecognitionResult;
      }

      protected override void ExecutePrivate( )
      {
         AV19Request.gxTpr_Api = "SceneTextRecognition";
         AV19Request.gxTpr_Catalog = "SandboxMachineLearningFoundationService";
         AV19Request.gxTpr_Provider = "SAP";
         // A path blank after RTrim ends the run with an error code and its context message,
         // before any request is built.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV16imagePath), "") == 0 )
         {
            AV13Exception = "GXAI4006";
            AV22TextRecognitionResult.gxTpr_Error.gxTpr_Code = AV13Exception;
            AV22TextRecognitionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
            cleanup();
            if (true) return;
         }
         // With non-empty key-document properties, identityzone is read before serviceurls is
         // parsed into the same map. The Host header comes from SCENE_TEXT_RECOGNITION_URL in that
         // map.
         AV25serviceProperties.FromJSonString( new tryreadfromfile(context).executeUdp(  StringUtil.Trim( AV24serviceKeys)));
         if ( ! new ispropertiesempty(context).executeUdp(  AV25serviceProperties) )
         {
            AV19Request.gxTpr_Credentials.gxTpr_Username = AV25serviceProperties.Get("clientid");
            AV19Request.gxTpr_Credentials.gxTpr_Password = AV25serviceProperties.Get("clientsecret");
            AV15Headers.Set("Authorization", "Bearer {token}");
            AV18Parameters.Set("identityZone", AV25serviceProperties.Get("identityzone"));
            AV25serviceProperties.FromJSonString( AV25serviceProperties.Get("serviceurls"));
            AV15Headers.Set("Host", AV25serviceProperties.Get("SCENE_TEXT_RECOGNITION_URL"));
         }
         else
         {
            // Otherwise a non-blank key string is the credential key, and a blank one ends the run
            // with an error before any call.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV24serviceKeys), "") != 0 )
            {
               AV19Request.gxTpr_Credentials.gxTpr_Key = AV24serviceKeys;
            }
            else
            {
               AV13Exception = "GXAI4000";
               AV22TextRecognitionResult.gxTpr_Error.gxTpr_Code = AV13Exception;
               AV22TextRecognitionResult.gxTpr_Error.gxTpr_Message = context.GetMessage( gxdomainexception.getDescription(context,AV13Exception), "");
               cleanup();
               if (true) return;
            }
         }
         AV15Headers.Set("Content-Type", "multipart/form-data");
         AV15Headers.Set("Accept", "application/json; charset=UTF-8");
         AV17LocalFiles.Set("files", AV16imagePath);
         AV19Request.gxTpr_Parameters = AV18Parameters.ToJSonString();
         AV19Request.gxTpr_Headers = AV15Headers.ToJSonString();
         // No form fields are set, so Forms is serialized empty.
         AV19Request.gxTpr_Forms = AV14Forms.ToJSonString();
         AV19Request.gxTpr_Localfiles = AV17LocalFiles.ToJSonString();
         // callapi writes through this temporary, which is copied back to AV20Response.
         GXt_SdtResponse1 = AV20Response;
         new callapi(context ).execute(  AV19Request, out  GXt_SdtResponse1) ;
         AV20Response = GXt_SdtResponse1;
         // The payload is parsed into the result whatever the status, so a 200 response keeps
         // everything the payload filled.
         AV22TextRecognitionResult.FromJSonString( AV20Response.gxTpr_Payload);
         // Unlike the other image procedures, the non-200 path makes no second parse of the
         // payload as the error and no rewrite of fault fields.
         if ( AV20Response.gxTpr_Status != 200 )
         {
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TextRecognitionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
            {
               cleanup();
               if (true) return;
            }
            // Status fallback: 503 is formatted by Str to width 8 and trimmed to "503", with the
            // response description as the message.
            AV22TextRecognitionResult.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV20Response.gxTpr_Status), 8, 0));
            AV22TextRecognitionResult.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Description;
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV22TextRecognitionResult.gxTpr_Error.gxTpr_Message), "") != 0 )
            {
               cleanup();
               if (true) return;
            }
            // Last resort when description is blank: the raw payload becomes the message.
            AV22TextRecognitionResult.gxTpr_Error.gxTpr_Message = AV20Response.gxTpr_Payload;
         }
         // Both the 200 path and the final fallback reach this single cleanup.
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
      /// Fresh maps and request objects for each run, so nothing from a previous call on this
      /// instance is sent again.
      /// </summary>
      public override void initialize( )
      {
         AV22TextRecognitionResult = new SdtTextRecognitionResult(context);
         AV19Request = new SdtRequest(context);
         AV13Exception = "";
         AV25serviceProperties = new PrireNor();
         AV15Headers = new PrireNor();
         AV18Parameters = new PrireNor();
         AV17LocalFiles = new PrireNor();
         AV14Forms = new PrireNor();
         AV20Response = new SdtResponse(context);
         GXt_SdtResponse1 = new SdtResponse(context);
      }

      private string AV16imagePath ;
      private string AV24serviceKeys ;
      private string AV13Exception ;
      private PrireNor AV14Forms ;
      private PrireNor AV25serviceProperties ;
      private PrireNor AV15Headers ;
      private PrireNor AV18Parameters ;
      private PrireNor AV17LocalFiles ;
      private SdtTextRecognitionResult AV22TextRecognitionResult ;
      private SdtRequest AV19Request ;
      private SdtResponse AV20Response ;
      private SdtResponse GXt_SdtResponse1 ;
      private SdtTextRecognitionResult aP2_TextRecognitionResult ;
   }

}
