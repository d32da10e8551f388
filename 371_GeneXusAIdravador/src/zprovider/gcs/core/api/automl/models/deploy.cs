/*
 * Requests a model deployment through the AutoML catalog of the GCS provider. It validates the
 * service-account JSON and the model id. It then builds a request from parameters, headers and a
 * JSON body made from one metadata key/value pair, and passes it to the shared callapi procedure.
 * The reply payload is parsed into an operation response, and on a non-200 status the error status
 * and message are filled from whatever the reply offers. Every path, successful or not, ends in
 * cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   public class deploy : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and data stores, and IsMain tells cleanup to close
      /// that context's connections.
      /// </summary>
      public deploy( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public deploy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Stores the inputs and runs synchronously. initialize replaces the response created here,
      /// so the caller receives the object built during ExecutePrivate.
      /// </summary>
      public void execute( string aP0_modelId ,
                           SdtMetadata aP1_metadata ,
                           string aP2_serviceAccountJson ,
                           out SdtOperationResponse aP3_OperationResponse )
      {
         this.AV13modelId = aP0_modelId;
         this.AV12metadata = aP1_metadata;
         this.AV19serviceAccountJson = aP2_serviceAccountJson;
         this.AV14OperationResponse = new SdtOperationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP3_OperationResponse=this.AV14OperationResponse;
      }

      /// <summary>
      /// Function-style form of execute; it returns the same object that the out parameter
      /// receives.
      /// </summary>
      public SdtOperationResponse executeUdp( string aP0_modelId ,
                                              SdtMetadata aP1_metadata ,
                                              string aP2_serviceAccountJson )
      {
         execute(aP0_modelId, aP1_metadata, aP2_serviceAccountJson, out aP3_OperationResponse);
         return AV14OperationResponse ;
      }

      /// <summary>
      /// Copies the same inputs as execute but hands the run to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_modelId ,
                                 SdtMetadata aP1_metadata ,
                                 string aP2_serviceAccountJson ,
                                 out SdtOperationResponse aP3_OperationResponse )
      {
         this.AV13modelId = aP0_modelId;
         this.AV12metadata = aP1_metadata;
         this.AV19serviceAccountJson = aP2_serviceAccountJson;
         this.AV14OperationResponse = new SdtOperationResponse(context) ;
         SubmitImpl();
         aP3_OperationResponse=this.AV14OperationResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "ModelDeploy";
         AV16Request.gxTpr_Catalog = "AutoML";
         AV16Request.gxTpr_Provider = "GCS";
         AV20serviceAccountProperties.FromJSonString(AV19serviceAccountJson, null);
         // All validation happens before anything is sent. A failed service-account check sets
         // status GXAI4000 with its localized description and returns without calling the API.
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV20serviceAccountProperties) )
         {
            AV8Exception = "GXAI4000";
            AV14OperationResponse.gxTpr_Error.gxTpr_Status = (string)(AV8Exception);
            AV14OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
            cleanup();
            return  ;
         }
         // A model id that is empty or only spaces is rejected with GXAI4100. The %1 placeholder
         // in the message is filled with the literal text "&modelId".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13modelId)) )
         {
            AV8Exception = "GXAI4100";
            AV14OperationResponse.gxTpr_Error.gxTpr_Status = (string)(AV8Exception);
            AV14OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
            AV14OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV14OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&modelId");
            cleanup();
            return  ;
         }
         // Adds the single cloud-platform scope and stores it, joined with spaces, in the
         // service-account properties, so it is carried inside the serialized service-account
         // JSON.
         AV18scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV20serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV18scopeCollection, " "));
         // Serializing the properties and reading project_id must both happen before the Clear
         // below, which empties the properties. The region is a fixed value.
         AV15Parameters.Set("serviceAccountJson", AV20serviceAccountProperties.ToJSonString());
         AV15Parameters.Set("projectId", AV20serviceAccountProperties.Get("project_id"));
         AV15Parameters.Set("modelId", AV13modelId);
         AV15Parameters.Set("region", "us-central1");
         AV20serviceAccountProperties.Clear();
         // The header holds the literal "{token}" text; no token is obtained in this procedure.
         AV10Headers.Set("Authorization", "Bearer {token}");
         AV10Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // Whitespace is stripped from the template before substitution, so spaces inside the key
         // or value are kept. The value is inserted without quotes and must already be JSON text:
         // key k with value "v" (quotes included) gives {"k":"v"}.
         AV16Request.gxTpr_Body = "{";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "     \"%metafield\":%metavalue";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "}";
         AV16Request.gxTpr_Body = GeneXus.Utils.GxRegex.Replace( AV16Request.gxTpr_Body, "\\s+", "");
         AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%metafield", AV12metadata.gxTpr_Key);
         AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%metavalue", AV12metadata.gxTpr_Value);
         // Forms and local files are never filled here, so they are sent in their empty serialized
         // form.
         AV16Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV10Headers.ToJSonString();
         AV16Request.gxTpr_Forms = AV9Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV11LocalFiles.ToJSonString();
         // callapi returns its reply through the out parameter; the temporary carries it back into
         // AV17Response.
         GXt_SdtResponse1 = AV17Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV16Request, out  GXt_SdtResponse1) ;
         AV17Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked, so an error object in the body
         // fills the response's error fields.
         AV14OperationResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
         if ( AV17Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // Fallback order for non-200 replies: keep an error message parsed from the payload;
         // otherwise use the status as text and the reply description; if that description is
         // empty too, use the raw payload. For example, status 404 is padded to eight characters
         // by Str and trimmed back to "404".
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14OperationResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         AV14OperationResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
         AV14OperationResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV14OperationResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         AV14OperationResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, and exits; every path out of
      /// ExecutePrivate reaches this method.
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
      /// Creates new request, response, header and property objects for each execute call, so no
      /// state carries over between runs.
      /// </summary>
      public override void initialize( )
      {
         AV14OperationResponse = new SdtOperationResponse(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV20serviceAccountProperties = new GeneXus.Utils.PrireNor();
         AV8Exception = "";
         AV18scopeCollection = new GxSimpleCollection<string>();
         AV15Parameters = new GeneXus.Utils.PrireNor();
         AV10Headers = new GeneXus.Utils.PrireNor();
         AV9Forms = new GeneXus.Utils.PrireNor();
         AV11LocalFiles = new GeneXus.Utils.PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV13modelId ;
      private string AV19serviceAccountJson ;
      private string AV8Exception ;
      private GeneXus.Utils.PrireNor AV9Forms ;
      private GeneXus.Utils.PrireNor AV11LocalFiles ;
      private GeneXus.Utils.PrireNor AV20serviceAccountProperties ;
      private GeneXus.Utils.PrireNor AV15Parameters ;
      private GeneXus.Utils.PrireNor AV10Headers ;
      private SdtMetadata AV12metadata ;
      private SdtOperationResponse AV14OperationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GxSimpleCollection<string> AV18scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtOperationResponse aP3_OperationResponse ;
   }

}
