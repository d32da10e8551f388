/*
 * Deletes an AutoML dataset by id through the shared callapi procedure and reports the outcome in
 * a SdtOperationResponse. Inputs are stored in fields by execute, executeUdp or executeSubmit and
 * read by ExecutePrivate. It checks the service account, then the dataset id, and stops at the
 * first failure with a GXAI code and message. Otherwise it sends a request with no body and maps
 * the reply into the response. It marks Done from the payload text and fills the error fields from
 * status, description or payload when the call is not a 200.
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
   /// Keeps all per-call state in fields, so an instance serves one call at a time.
   /// </summary>
   public class delete : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context with its data stores loaded, and IsMain lets
      /// cleanup close its connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false leaves the caller's connections open at cleanup.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize replaces the response built here with a new instance, and that one, filled by
      /// ExecutePrivate, is what aP2_OperationResponse receives.
      /// </summary>
      public void execute( string aP0_datasetId ,
                           string aP1_serviceAccountJson ,
                           out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV8datasetId = aP0_datasetId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13OperationResponse = new SdtOperationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_OperationResponse=this.AV13OperationResponse;
      }

      /// <summary>
      /// Runs execute with the aP2_OperationResponse field as out target, then returns
      /// AV13OperationResponse, the same object.
      /// </summary>
      public SdtOperationResponse executeUdp( string aP0_datasetId ,
                                              string aP1_serviceAccountJson )
      {
         execute(aP0_datasetId, aP1_serviceAccountJson, out aP2_OperationResponse);
         return AV13OperationResponse ;
      }

      /// <summary>
      /// Stores the inputs and defers to SubmitImpl rather than running initialize and
      /// ExecutePrivate inline.
      /// </summary>
      public void executeSubmit( string aP0_datasetId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV8datasetId = aP0_datasetId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13OperationResponse = new SdtOperationResponse(context) ;
         SubmitImpl();
         aP2_OperationResponse=this.AV13OperationResponse;
      }

      /// <summary>
      /// The account check runs before the id check, and each failure path calls cleanup and
      /// returns, so only the first error is reported.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV15Request.gxTpr_Api = "DatasetDelete";
         AV15Request.gxTpr_Catalog = "AutoML";
         AV15Request.gxTpr_Provider = "GCS";
         AV19serviceAccountProperties.FromJSonString(AV18serviceAccountJson, null);
         AV16isOk = new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context ).executeUdp( AV19serviceAccountProperties) ;
         if ( ! AV16isOk )
         {
            AV9Exception = "GXAI4000";
            AV13OperationResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV9Exception)), "");
            cleanup();
            return  ;
         }
         // An id of only spaces counts as missing; %1 in the message becomes the literal
         // "&datasetId".
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8datasetId), "") == 0 )
         {
            AV9Exception = "GXAI4100";
            AV13OperationResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV9Exception)), "");
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV13OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&datasetId");
            cleanup();
            return  ;
         }
         // One scope only, so the space join returns that scope alone.
         AV17scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV19serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV17scopeCollection, " "));
         // The account JSON is serialized after scopes is added, so it carries that entry.
         // datasetId goes in as given, and the region is fixed.
         AV14Parameters.Set("serviceAccountJson", AV19serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("datasetId", AV8datasetId);
         AV14Parameters.Set("projectId", AV19serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("region", "us-central1");
         // Clearing the parsed object does not touch the JSON string already stored in the
         // parameters.
         AV19serviceAccountProperties.Clear();
         // The header holds the literal text "{token}", not a real token.
         AV11Headers.Set("Authorization", "Bearer {token}");
         AV11Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // No body is set; forms and local files are sent as the JSON of objects nothing here has
         // set.
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV16Response;
         // The reply arrives in the GXt_SdtResponse1 temporary and is copied to AV16Response.
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
         AV16Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked, so any error object it holds fills
         // gxTpr_Error.
         AV13OperationResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
         // Done is set after parsing, so it overrides any parsed value. It is true whenever the
         // payload text contains "deleteDetails" anywhere, whatever the status.
         AV13OperationResponse.gxTpr_Done = StringUtil.Contains( AV16Response.gxTpr_Payload, "deleteDetails");
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // A message already parsed from the payload is kept unchanged.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13OperationResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Otherwise the status is written as trimmed digits, for example 500 becomes "500". The
         // description is used as the message, and the raw payload is used when that is blank.
         AV13OperationResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV13OperationResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV13OperationResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         AV13OperationResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Called on every exit: closes cursors, closes connections only for a standalone instance,
      /// then calls ExitApp.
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
      /// Recreates every working object so repeated runs start with empty parameters, headers and
      /// scopes.
      /// </summary>
      public override void initialize( )
      {
         AV13OperationResponse = new SdtOperationResponse(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19serviceAccountProperties = new PrireNor();
         AV9Exception = "";
         AV17scopeCollection = new GxSimpleCollection<string>();
         AV14Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV8datasetId ;
      private string AV18serviceAccountJson ;
      private string AV9Exception ;
      private bool AV16isOk ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV19serviceAccountProperties ;
      private PrireNor AV14Parameters ;
      private PrireNor AV11Headers ;
      private GxSimpleCollection<string> AV17scopeCollection ;
      private SdtOperationResponse aP2_OperationResponse ;
      private SdtOperationResponse AV13OperationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
