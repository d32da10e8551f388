/*
 * Fetches an AutoML model evaluation from the GCS provider for one model id and returns it as an
 * SdtEvaluationResponse. execute stores the inputs, resets working state through initialize, then
 * runs ExecutePrivate. ExecutePrivate checks the service account JSON and the model id, and builds
 * an SdtRequest whose parameters, headers, forms and local files are each serialized to JSON, then
 * passes it to callapi. The reply payload is parsed into the result; on a non-200 status, the
 * error status and message come from the first non-empty source. Every exit path from
 * ExecutePrivate goes through cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval {
   public class @get : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own GxContext, loads data stores and sets IsMain, so cleanup
      /// later closes the connections this instance opened.
      /// </summary>
      public @get( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested call: reuses the caller's context, and IsMain false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public @get( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_modelId ,
                           string aP1_serviceAccountJson ,
                           out SdtEvaluationResponse aP2_EvalResponse )
      {
         this.AV13modelId = aP0_modelId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         // initialize replaces this object with a new one, so the response handed back is the one
         // filled during ExecutePrivate.
         this.AV8EvalResponse = new SdtEvaluationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP2_EvalResponse=this.AV8EvalResponse;
      }

      public SdtEvaluationResponse executeUdp( string aP0_modelId ,
                                               string aP1_serviceAccountJson )
      {
         // Runs the normal execute path and returns the same response object that was written to
         // the out field.
         execute(aP0_modelId, aP1_serviceAccountJson, out aP2_EvalResponse);
         return AV8EvalResponse ;
      }

      public void executeSubmit( string aP0_modelId ,
                                 string aP1_serviceAccountJson ,
                                 out SdtEvaluationResponse aP2_EvalResponse )
      {
         this.AV13modelId = aP0_modelId;
         this.AV18serviceAccountJson = aP1_serviceAccountJson;
         this.AV8EvalResponse = new SdtEvaluationResponse(context) ;
         // This path does not call initialize itself; the value handed back is whatever the
         // response field holds when SubmitImpl returns.
         SubmitImpl();
         aP2_EvalResponse=this.AV8EvalResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV15Request.gxTpr_Api = "ModelEvaluationGet";
         AV15Request.gxTpr_Catalog = "AutoML";
         AV15Request.gxTpr_Provider = "GCS";
         // The account JSON is parsed first because the validity check, the scopes entry and the
         // project_id lookup all read this parsed map.
         AV19serviceAccountProperties.FromJSonString(AV18serviceAccountJson, null);
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV19serviceAccountProperties) )
         {
            AV9Exception = "GXAI4000";
            AV8EvalResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV8EvalResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
            cleanup();
            if (true) return;
         }
         // RTrim before the emptiness test means a null, empty or blank id such as "   " is
         // rejected with GXAI4100 before any HTTP call.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13modelId)) )
         {
            AV9Exception = "GXAI4100";
            AV8EvalResponse.gxTpr_Error.gxTpr_Status = AV9Exception;
            AV8EvalResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV9Exception)), "");
            // The "%1" slot in the message gets the literal text "&modelId", which names the
            // parameter, not its value.
            AV8EvalResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV8EvalResponse.gxTpr_Error.gxTpr_Message, "%1", "&modelId");
            cleanup();
            if (true) return;
         }
         AV17scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         // The scope list is fresh on each run, so the space-joined value is just that one URL;
         // more entries would be separated by single spaces.
         AV19serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV17scopeCollection, " "));
         AV14Parameters.Set("serviceAccountJson", AV19serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("projectId", AV19serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("region", "us-central1");
         AV14Parameters.Set("modelId", AV13modelId);
         // Clear has to come after the ToJSonString and Get calls above, because it empties the
         // map they read from.
         AV19serviceAccountProperties.Clear();
         AV11Headers.Set("Authorization", "Bearer {token}");
         AV11Headers.Set("Accept", "application/json; charset=UTF-8");
         AV15Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV15Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV15Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV15Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         GXt_SdtResponse1 = AV16Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV15Request, out  GXt_SdtResponse1);
         AV16Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked. A 200 returns the parsed
         // evaluation, and an error body can supply its own error message.
         AV8EvalResponse.FromJSonString(AV16Response.gxTpr_Payload, null);
         if ( AV16Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8EvalResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Example: status 404 formats to "     404" at width 8, and Trim makes it "404". The HTTP
         // description becomes the message, and the raw payload is used only when the description
         // is blank too.
         AV8EvalResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
         AV8EvalResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8EvalResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         AV8EvalResponse.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
         cleanup();
      }

      public override void cleanup( )
      {
         // Runs on every exit from ExecutePrivate. Connections are closed only when this instance
         // created its own context.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // Resets every working field, so each run starts with empty parameter, header, form and
         // file maps and an empty scope list.
         AV8EvalResponse = new SdtEvaluationResponse(context);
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

      private string AV13modelId ;
      private string AV18serviceAccountJson ;
      private string AV9Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV19serviceAccountProperties ;
      private PrireNor AV14Parameters ;
      private PrireNor AV11Headers ;
      private SdtEvaluationResponse AV8EvalResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      private GxSimpleCollection<string> AV17scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtEvaluationResponse aP2_EvalResponse ;
   }

}
