/*
 * Deletes an AutoML model on GCS. It checks the service account and the model id, then passes
 * credentials, project, model id and a fixed region to callapi with no request body, and turns the
 * reply into an SdtOperationResponse. The entry methods store the arguments in fields that
 * ExecutePrivate reads, and the first failed check returns at once with an error code and message.
 * After the call, Done is set from the payload text. The error is then filled from the parsed
 * payload, the HTTP status and description, or the raw payload, in that order.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
   public class delete : GXProcedure {
      /// <summary>
      /// Standalone entry with its own context. IsMain true lets cleanup close that context's
      /// connections.
      /// </summary>
      public delete( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public delete( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous path: stores the arguments, lets initialize rebuild the working fields
      /// including a new response object, and returns that object after ExecutePrivate fills it.
      /// </summary>
      public void execute( string aP0_modelId ,
                           string aP1_serviceAccountJson ,
                           out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV12modelId = aP0_modelId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13OperationResponse = new SdtOperationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_OperationResponse=this.AV13OperationResponse;
      }

      /// <summary>
      /// Wraps execute and returns the same response object; the out target is just a field.
      /// </summary>
      public SdtOperationResponse executeUdp( string aP0_modelId ,
                                              string aP1_serviceAccountJson )
      {
         execute(aP0_modelId, aP1_serviceAccountJson, out aP2_OperationResponse);
         return AV13OperationResponse ;
      }

      /// <summary>
      /// Stores the arguments like execute but hands the run to the base class's SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_modelId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtOperationResponse aP2_OperationResponse )
      {
         this.AV12modelId = aP0_modelId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV13OperationResponse = new SdtOperationResponse(context) ;
         SubmitImpl();
         aP2_OperationResponse=this.AV13OperationResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV15Request.gxTpr_Api = "ModelDelete";
         AV15Request.gxTpr_Catalog = "AutoML";
         AV15Request.gxTpr_Provider = "GCS";
         // Parsed so the account can be checked, then given a scopes entry and read for
         // project_id.
         AV19serviceAccountProperties.FromJSonString(AV18serviceAccountJson, null);
         // A failed service account check gives GXAI4000, before the model id is looked at.
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV19serviceAccountProperties) )
         {
            AV8Exception = "GXAI4000";
            AV13OperationResponse.gxTpr_Error.gxTpr_Status = AV8Exception;
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // A blank or all-space model id gives GXAI4100, with %1 in the message replaced by
         // &modelId.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV12modelId))) )
         {
            AV8Exception = "GXAI4100";
            AV13OperationResponse.gxTpr_Error.gxTpr_Status = AV8Exception;
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV8Exception), "");
            AV13OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV13OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&modelId");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         AV17scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV19serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV17scopeCollection, " "));
         // Credentials plus scopes go as one JSON string, while project_id and the model id are
         // passed to callapi as separate parameters.
         AV14Parameters.Set("serviceAccountJson", AV19serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("projectId", AV19serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("modelId", AV12modelId);
         AV14Parameters.Set("region", "us-central1");
         // Cleared once serialized, so the parsed credentials remain only in the Parameters
         // string.
         AV19serviceAccountProperties.Clear();
         AV10Headers.Set("Authorization", "Bearer {token}");
         AV10Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // No body is set for this request; only the parameters, the headers and the empty forms
         // and file lists are passed.
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
         AV15Request.gxTpr_Forms = AV9Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV11LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV16Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
         AV16Response = GXt_SdtResponse1;
         // Parsed before the status check, so the result carries the payload's fields whatever the
         // status.
         AV13OperationResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
         // Done is overwritten after parsing and is true only when the payload text contains
         // deleteDetails. A payload without that text gives false even on status 200.
         AV13OperationResponse.gxTpr_Done = StringUtil.Contains( AV16Response.gxTpr_Payload, "deleteDetails");
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Non-200: an error message already taken from the payload wins over the HTTP status and
         // description.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13OperationResponse.gxTpr_Error.gxTpr_Message))) )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Str formats the status into 8 digits and Trim removes the padding, so 403 becomes the
         // text "403".
         AV13OperationResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV13OperationResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13OperationResponse.gxTpr_Error.gxTpr_Message))) )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // When both the payload message and the description are blank, the raw payload text
         // becomes the message.
         AV13OperationResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp. It runs
      /// before every return above.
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
      /// Gives every working field a new, empty value, so a reused instance starts each execute
      /// from empty state.
      /// </summary>
      public override void initialize( )
      {
         AV13OperationResponse = new SdtOperationResponse(context);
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
      private SdtOperationResponse AV13OperationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GxSimpleCollection<string> AV17scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtOperationResponse aP2_OperationResponse ;
   }
}
