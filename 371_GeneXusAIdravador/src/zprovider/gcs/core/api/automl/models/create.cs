/*
 * Creates an AutoML model on GCS. It checks the inputs, builds a JSON request, hands it to callapi
 * and shapes the reply into an SdtOperationResponse. A caller enters through execute, executeUdp
 * or executeSubmit, which store the arguments in fields. ExecutePrivate then reads those fields,
 * validates the service account and each required value in turn, and returns with an error code on
 * the first failure. Otherwise it packs credentials, project, region, headers and body into an
 * SdtRequest, calls the API once, and fills the response from the payload, status and description.
 * cleanup runs before every return.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models {
   public class create : GXProcedure {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. Setting IsMain true
      /// makes cleanup later close this context's connections.
      /// </summary>
      public create( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another procedure calls this one: it reuses the caller's context, and IsMain
      /// false keeps cleanup from closing the caller's connections.
      /// </summary>
      public create( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous path: stores the arguments, lets initialize rebuild every working field, then
      /// runs ExecutePrivate and returns the filled response.
      /// </summary>
      public void execute( string aP0_displayName ,
                           string aP1_datasetId ,
                           SdtMetadata aP2_metadata ,
                           string aP3_serviceAccountJson ,
                           out SdtOperationResponse aP4_OperationResponse )
      {
         this.AV9displayName = aP0_displayName;
         this.AV8datasetId = aP1_datasetId;
         this.AV14metadata = aP2_metadata;
         this.AV20serviceAccountJson = aP3_serviceAccountJson;
         // initialize on the next line creates a new SdtOperationResponse again, so the object
         // handed back is the one initialize made and ExecutePrivate filled.
         this.AV15OperationResponse = new SdtOperationResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_OperationResponse=this.AV15OperationResponse;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out target is a field, and the value returned
      /// is the same response object that execute produced.
      /// </summary>
      public SdtOperationResponse executeUdp( string aP0_displayName ,
                                              string aP1_datasetId ,
                                              SdtMetadata aP2_metadata ,
                                              string aP3_serviceAccountJson )
      {
         execute(aP0_displayName, aP1_datasetId, aP2_metadata, aP3_serviceAccountJson, out aP4_OperationResponse);
         return AV15OperationResponse ;
      }

      /// <summary>
      /// Takes the arguments the same way as execute, but hands the run to the base class's
      /// SubmitImpl instead of calling initialize and ExecutePrivate here.
      /// </summary>
      public void executeSubmit( string aP0_displayName ,
                                 string aP1_datasetId ,
                                 SdtMetadata aP2_metadata ,
                                 string aP3_serviceAccountJson ,
                                 out SdtOperationResponse aP4_OperationResponse )
      {
         this.AV9displayName = aP0_displayName;
         this.AV8datasetId = aP1_datasetId;
         this.AV14metadata = aP2_metadata;
         this.AV20serviceAccountJson = aP3_serviceAccountJson;
         this.AV15OperationResponse = new SdtOperationResponse(context) ;
         SubmitImpl();
         aP4_OperationResponse=this.AV15OperationResponse;
      }

      protected override void ExecutePrivate( )
      {
         // Api, Catalog and Provider tag the request that callapi receives at the end of this
         // method.
         AV17Request.gxTpr_Api = "ModelCreate";
         AV17Request.gxTpr_Catalog = "AutoML";
         AV17Request.gxTpr_Provider = "GCS";
         // The service account JSON is parsed into a key-value object so it can be checked, given
         // a scopes entry and read for project_id further down.
         AV21serviceAccountProperties.FromJSonString(AV20serviceAccountJson, null);
         // The service account is checked first. If it fails, the run stops with GXAI4000 and that
         // code's described message, before any required value is looked at.
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV21serviceAccountProperties) )
         {
            AV10Exception = "GXAI4000";
            AV15OperationResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // RTrim makes a value of only spaces count as empty, so "   " fails here with GXAI4100
         // just as "" does.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV9displayName))) )
         {
            AV10Exception = "GXAI4100";
            AV15OperationResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            // The %1 in the message becomes the parameter name, so the caller learns which input
            // was missing. The datasetId and metadata checks below do the same with their own
            // names.
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&displayName");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV8datasetId))) )
         {
            AV10Exception = "GXAI4100";
            AV15OperationResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&datasetId");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Both the metadata key and the value must be non-blank, because together they become one
         // field of the request body.
         if ( (String.IsNullOrEmpty(StringUtil.RTrim( AV14metadata.gxTpr_Key))) || (String.IsNullOrEmpty(StringUtil.RTrim( AV14metadata.gxTpr_Value))) )
         {
            AV10Exception = "GXAI4100";
            AV15OperationResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,AV10Exception), "");
            AV15OperationResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15OperationResponse.gxTpr_Error.gxTpr_Message, "%1", "&metadata");
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Only one scope is added, so the join below yields just that URL. More scopes would be
         // joined with single spaces.
         AV19scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV21serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV19scopeCollection, " "));
         // The whole service account object, now with scopes, goes to callapi as one JSON string,
         // and project_id is also copied out as projectId.
         AV16Parameters.Set("serviceAccountJson", AV21serviceAccountProperties.ToJSonString());
         AV16Parameters.Set("projectId", AV21serviceAccountProperties.Get("project_id"));
         // The region is fixed here; the caller cannot choose it.
         AV16Parameters.Set("region", "us-central1");
         // Clearing after serialization leaves the parsed credentials only inside the Parameters
         // JSON string.
         AV21serviceAccountProperties.Clear();
         AV12Headers.Set("Authorization", "Bearer {token}");
         AV12Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // The body starts as a template with %-markers. Whitespace is stripped from the template
         // before any value is inserted, so spaces inside the inserted values are kept.
         AV17Request.gxTpr_Body = "{";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"datasetId\":\"%datasetId\",";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"displayName\":\"%displayName\",";
         // %metavalue sits outside quotes, so the metadata value is inserted as raw JSON and must
         // itself be valid JSON text, such as {} or a quoted string.
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"%metafield\":%metavalue";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "}";
         AV17Request.gxTpr_Body = GxRegex.Replace( AV17Request.gxTpr_Body, "\\s+", "");
         // Example: datasetId ds1, displayName m1, key k and value {} give
         // {"datasetId":"ds1","displayName":"m1","k":{}}. Values are inserted as given, with no
         // JSON escaping here.
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%datasetId", AV8datasetId);
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%displayName", AV9displayName);
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%metafield", AV14metadata.gxTpr_Key);
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%metavalue", AV14metadata.gxTpr_Value);
         AV17Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
         // Forms and LocalFiles stay empty in this procedure but are still serialized, so callapi
         // receives every request field.
         AV17Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
         // The out argument goes through a temporary, which is copied back into AV18Response after
         // the call.
         GXt_SdtResponse1 = AV18Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse1) ;
         AV18Response = GXt_SdtResponse1;
         // The payload is parsed into the result before the status is checked. A 200 reply
         // therefore returns whatever the payload held, and an error payload may already carry its
         // own error message.
         AV15OperationResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         if ( AV18Response.gxTpr_Status == 200 )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Non-200 reply: if the parsed payload already supplied an error message, that message
         // and its status are kept unchanged.
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResponse.gxTpr_Error.gxTpr_Message))) )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Otherwise the HTTP status becomes the error status as trimmed text, so 404 becomes
         // "404", and the response description becomes the message.
         AV15OperationResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV15OperationResponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV15OperationResponse.gxTpr_Error.gxTpr_Message))) )
         {
            cleanup();
            if ( true )
            {
               return  ;
            }
         }
         // Used only when the description is blank too: the raw payload text becomes the error
         // message.
         AV15OperationResponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then calls ExitApp. Each
      /// return in ExecutePrivate calls this first.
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
      /// Gives every working field a new, empty value, so nothing from an earlier run on the same
      /// instance carries into the next execute.
      /// </summary>
      public override void initialize( )
      {
         AV15OperationResponse = new SdtOperationResponse(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV21serviceAccountProperties = new GeneXus.Utils.PrireNor();
         AV10Exception = "";
         AV19scopeCollection = new GxSimpleCollection<string>();
         AV16Parameters = new GeneXus.Utils.PrireNor();
         AV12Headers = new GeneXus.Utils.PrireNor();
         AV11Forms = new GeneXus.Utils.PrireNor();
         AV13LocalFiles = new GeneXus.Utils.PrireNor();
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV9displayName ;
      private string AV8datasetId ;
      private string AV20serviceAccountJson ;
      /// <summary>
      /// Holds the error code of the failed check. It is used both as the status and as the key for
      /// the message text.
      /// </summary>
      private string AV10Exception ;
      private GeneXus.Utils.PrireNor AV11Forms ;
      private GeneXus.Utils.PrireNor AV13LocalFiles ;
      private GeneXus.Utils.PrireNor AV21serviceAccountProperties ;
      private GeneXus.Utils.PrireNor AV16Parameters ;
      private GeneXus.Utils.PrireNor AV12Headers ;
      private SdtMetadata AV14metadata ;
      private SdtOperationResponse AV15OperationResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GxSimpleCollection<string> AV19scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Serves only as the out target of executeUdp; the value it returns comes from
      /// AV15OperationResponse.
      /// </summary>
      private SdtOperationResponse aP4_OperationResponse ;
   }
}
