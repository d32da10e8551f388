/*
 * Fetches one AutoML dataset by id through the shared callapi procedure and returns it, or an
 * error, in a SdtDatasetResponse. Each entry point stores its inputs in fields, which
 * ExecutePrivate then reads. ExecutePrivate rejects a failing service account or a blank id with a
 * GXAI code, and otherwise sends a bodiless request labelled DatasetGet. The reply payload is
 * parsed into the response. On a non-200 status, the error fields come from the payload, the HTTP
 * description or the raw payload, in that order.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Data.Common;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset
{
   /// <summary>
   /// Holds each call's inputs, request and response in fields, one call at a time.
   /// </summary>
   public class get : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: creates and owns a context, so cleanup closes its connections.
      /// </summary>
      public get( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public get( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize swaps in a fresh response, and that instance is what aP2_DatasetResponse
      /// receives after ExecutePrivate fills it.
      /// </summary>
      public void execute( string aP0_datasetId ,
                           string aP1_serviceAccountJson ,
                           out SdtDatasetResponse aP2_DatasetResponse )
      {
         this.AV8datasetId = aP0_datasetId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV9DatasetResponse = new SdtDatasetResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_DatasetResponse=this.AV9DatasetResponse;
      }

      /// <summary>
      /// Calls execute with the aP2_DatasetResponse field as out target and returns the same object
      /// through AV9DatasetResponse.
      /// </summary>
      public SdtDatasetResponse executeUdp( string aP0_datasetId ,
                                            string aP1_serviceAccountJson )
      {
         execute(aP0_datasetId, aP1_serviceAccountJson, out aP2_DatasetResponse);
         return AV9DatasetResponse ;
      }

      /// <summary>
      /// Stores the inputs and defers to SubmitImpl instead of running the procedure inline.
      /// </summary>
      public void executeSubmit( string aP0_datasetId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtDatasetResponse aP2_DatasetResponse )
      {
         this.AV8datasetId = aP0_datasetId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV9DatasetResponse = new SdtDatasetResponse(context) ;
         SubmitImpl();
         aP2_DatasetResponse=this.AV9DatasetResponse;
      }

      /// <summary>
      /// Checks run account first, then id. Each failure calls cleanup and returns, so only one
      /// error is reported.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV15Request.gxTpr_Api = "DatasetGet";
         AV15Request.gxTpr_Catalog = "AutoML";
         AV15Request.gxTpr_Provider = "GCS";
         AV19serviceAccountProperties.FromJSonString(AV18serviceAccountJson, null);
         AV16isOk = new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context ).executeUdp( AV19serviceAccountProperties) ;
         if ( ! AV16isOk )
         {
            AV10Exception = "GXAI4000";
            AV9DatasetResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV9DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            cleanup();
            return  ;
         }
         // RTrim makes an all-space id count as blank; %1 becomes the literal "&datasetId".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8datasetId), "") == 0 )
         {
            AV10Exception = "GXAI4100";
            AV9DatasetResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV9DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV10Exception)), "");
            AV9DatasetResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV9DatasetResponse.gxTpr_Error.gxTpr_Message, "%1", "&datasetId");
            cleanup();
            return  ;
         }
         // A single scope, so the joined scopes string is just that scope.
         AV17scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV19serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV17scopeCollection, " "));
         // Serialized after the scopes entry is added. projectId comes from the account's
         // project_id, and the region is fixed.
         AV14Parameters.Set("serviceAccountJson", AV19serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("datasetId", AV8datasetId);
         AV14Parameters.Set("projectId", AV19serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("region", "us-central1");
         // The account JSON is already held as a string in the parameters, so clearing the parsed
         // copy does not change it.
         AV19serviceAccountProperties.Clear();
         // Literal "{token}" text; no token is inserted here.
         AV12Headers.Set("Authorization", "Bearer {token}");
         AV12Headers.Set("Content-Type", "application/json; charset=UTF-8");
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV12Headers.ToJSonString();
         // Forms and local files carry the JSON of objects nothing here has set.
         AV15Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         // The out result comes back via GXt_SdtResponse1 and is copied to AV16Response.
         GXt_SdtResponse1 = AV16Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
         AV16Response = GXt_SdtResponse1;
         // Parsed before the status check, so an error object in the payload fills gxTpr_Error.
         AV9DatasetResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // A message from the payload takes precedence and is left as is.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9DatasetResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Otherwise the status is written as digits with padding trimmed, for example 403 becomes
         // "403". The description becomes the message, with the raw payload as the fallback when
         // it is blank.
         AV9DatasetResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV9DatasetResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV9DatasetResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         AV9DatasetResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Shared exit path: closes cursors, closes connections only when standalone, then calls
      /// ExitApp.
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
      /// Recreates all working objects so no parameters, headers or scopes carry over between runs.
      /// </summary>
      public override void initialize( )
      {
         AV9DatasetResponse = new SdtDatasetResponse(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19serviceAccountProperties = new PrireNor();
         AV10Exception = "";
         AV17scopeCollection = new GxSimpleCollection<string>();
         AV14Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV8datasetId ;
      private string AV18serviceAccountJson ;
      private string AV10Exception ;
      private bool AV16isOk ;
      private PrireNor AV11Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV19serviceAccountProperties ;
      private PrireNor AV14Parameters ;
      private PrireNor AV12Headers ;
      private GxSimpleCollection<string> AV17scopeCollection ;
      private SdtDatasetResponse aP2_DatasetResponse ;
      private SdtDatasetResponse AV9DatasetResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
