/*
 * Fetches one AutoML model from GCS and returns it as an SdtModelResponse. The entry methods store
 * the model id and service account JSON in fields. ExecutePrivate validates both, returning early
 * with GXAI4000 or GXAI4100 plus a message, and otherwise packs credentials, model id, project and
 * a fixed region into a body-less request for callapi. The payload is parsed into the model
 * response. On a non-200 status the error comes from the payload, the status and description, or
 * the raw payload, in that order.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
   public class @get : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context. IsMain true lets cleanup close its connections.
      /// </summary>
      public @get( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context, so IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public @get( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous path: initialize replaces the response object created above, and the one
      /// ExecutePrivate fills is handed back.
      /// </summary>
      public void execute( string aP0_modelId ,
                           string aP1_serviceAccountJson ,
                           out SdtModelResponse aP2_ModelResponse )
      {
         this.AV12modelId = aP0_modelId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13ModelResponse = new SdtModelResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_ModelResponse=this.AV13ModelResponse;
      }

      /// <summary>
      /// Wraps execute and returns the same SdtModelResponse; the out target is only a field.
      /// </summary>
      public SdtModelResponse executeUdp( string aP0_modelId ,
                                          string aP1_serviceAccountJson )
      {
         execute(aP0_modelId, aP1_serviceAccountJson, out aP2_ModelResponse);
         return AV13ModelResponse ;
      }

      /// <summary>
      /// Stores the arguments like execute but hands the run to the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_modelId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtModelResponse aP2_ModelResponse )
      {
         this.AV12modelId = aP0_modelId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13ModelResponse = new SdtModelResponse(context) ;
         SubmitImpl();
         aP2_ModelResponse=this.AV13ModelResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV15Request.gxTpr_Api = "ModelGet";
         AV15Request.gxTpr_Catalog = "AutoML";
         AV15Request.gxTpr_Provider = "GCS";
         // Parsed so the account can be checked, given scopes and read for project_id.
         AV19serviceAccountProperties.FromJSonString(AV18serviceAccountJson, null);
         // The service account is checked before the model id, so a bad account reports GXAI4000
         // even when the model id is also blank.
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV19serviceAccountProperties) )
         {
            AV8Exception = "GXAI4000";
            AV13ModelResponse.gxTpr_Error.gxTpr_Status = AV8Exception;
            AV13ModelResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // A model id that is empty or only spaces gives GXAI4100, and %1 in the message becomes
         // &modelId.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12modelId))) )
         {
            AV8Exception = "GXAI4100";
            AV13ModelResponse.gxTpr_Error.gxTpr_Status = AV8Exception;
            AV13ModelResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "");
            AV13ModelResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV13ModelResponse.gxTpr_Error.gxTpr_Message, "%1", "&modelId");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         AV17scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         // Space-joins the single scope into the service account object before it is serialized.
         AV19serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV17scopeCollection, " "));
         AV14Parameters.Set("serviceAccountJson", AV19serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("modelId", AV12modelId);
         // Here the project_id value is passed under the name projectNo, next to modelId and the
         // fixed region.
         AV14Parameters.Set("projectNo", AV19serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("region", "us-central1");
         // Cleared after serialization, so the parsed credentials survive only in the Parameters
         // string.
         AV19serviceAccountProperties.Clear();
         AV10Headers.Set("Authorization", "Bearer {token}");
         AV10Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // No body is set; the request carries only the parameters, the headers and the empty
         // forms and file lists.
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
         AV15Request.gxTpr_Forms = AV9Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV11LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV16Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
         AV16Response = GXt_SdtResponse1;
         // The payload is parsed into the model response on every status, and a 200 reply returns
         // it unchanged.
         AV13ModelResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Non-200: an error message already parsed from the payload is kept as is.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13ModelResponse.gxTpr_Error.gxTpr_Message))) )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Otherwise the status becomes trimmed text, so 500 becomes "500", and the description
         // becomes the message.
         AV13ModelResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV13ModelResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13ModelResponse.gxTpr_Error.gxTpr_Message))) )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // When the description is blank as well, the raw payload text becomes the message.
         AV13ModelResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when IsMain is true, then calls ExitApp.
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
      /// Gives every working field a new, empty value before each synchronous run.
      /// </summary>
      public override void initialize( )
      {
         AV13ModelResponse = new SdtModelResponse(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV19serviceAccountProperties = new GeneXus.Utils.PrireNor();
         AV8Exception = "";
         AV17scopeCollection = new GxSimpleCollection<string>();
         AV14Parameters = new GeneXus.Utils.PrireNor();
         AV10Headers = new GeneXus.Utils.PrireNor();
         AV9Forms = new GeneXus.Utils.PrireNor();
         AV11LocalFiles = new GeneXus.Utils.PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV12modelId ;
      private string AV18serviceAccountJson ;
      private string AV8Exception ;
      private GeneXus.Utils.PrireNor AV9Forms ;
      private GeneXus.Utils.PrireNor AV11LocalFiles ;
      private GeneXus.Utils.PrireNor AV19serviceAccountProperties ;
      private GeneXus.Utils.PrireNor AV14Parameters ;
      private GeneXus.Utils.PrireNor AV10Headers ;
      private SdtModelResponse AV13ModelResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GxSimpleCollection<string> AV17scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Serves only as the out target of executeUdp; the value returned comes from
      /// AV13ModelResponse.
      /// </summary>
      private SdtModelResponse aP2_ModelResponse ;
   }
}
