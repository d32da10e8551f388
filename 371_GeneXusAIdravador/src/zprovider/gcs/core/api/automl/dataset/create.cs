/*
 * Creates an AutoML dataset through the shared callapi procedure and returns the parsed result, or
 * an error, in a SdtDatasetResponse. Each entry point (execute, executeUdp, executeSubmit) first
 * stores its inputs in fields, because ExecutePrivate reads them only from there. ExecutePrivate
 * checks the service account, then the display name, then the metadata pair, and stops at the
 * first failure with a GXAI error code and a message. When all checks pass, it puts parameters,
 * headers and a JSON body into one SdtRequest and sends it. If the call does not return 200, it
 * maps the HTTP status, description and payload into the response's error fields.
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
   /// All working state lives in fields, so one instance holds one call's inputs, request and
   /// response at a time.
   /// </summary>
   public class create : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads its data stores. IsMain set to true lets
      /// cleanup close that context's connections.
      /// </summary>
      public create( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context. IsMain set to false keeps cleanup from closing
      /// connections the caller still owns.
      /// </summary>
      public create( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs inline. The response created here is replaced by the fresh instance that initialize
      /// builds, so the object handed back through aP4_DatasetResponse is the one ExecutePrivate
      /// filled.
      /// </summary>
      public void execute( string aP0_displayName ,
                           string aP1_description ,
                           SdtMetadata aP2_metadata ,
                           string aP3_serviceAccountJson ,
                           out SdtDatasetResponse aP4_DatasetResponse )
      {
         this.AV10displayName = aP0_displayName;
         this.AV9description = aP1_description;
         this.AV15metadata = aP2_metadata;
         this.AV20serviceAccountJson = aP3_serviceAccountJson;
         this.AV8DatasetResponse = new SdtDatasetResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_DatasetResponse=this.AV8DatasetResponse;
      }

      /// <summary>
      /// Function-style wrapper. It runs execute with the aP4_DatasetResponse field as the out
      /// target and returns the same object held in AV8DatasetResponse.
      /// </summary>
      public SdtDatasetResponse executeUdp( string aP0_displayName ,
                                            string aP1_description ,
                                            SdtMetadata aP2_metadata ,
                                            string aP3_serviceAccountJson )
      {
         execute(aP0_displayName, aP1_description, aP2_metadata, aP3_serviceAccountJson, out aP4_DatasetResponse);
         return AV8DatasetResponse ;
      }

      /// <summary>
      /// Stores the inputs as execute does, but hands off to SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself; the response object created here is what is handed
      /// back.
      /// </summary>
      public void executeSubmit( string aP0_displayName ,
                                 string aP1_description ,
                                 SdtMetadata aP2_metadata ,
                                 string aP3_serviceAccountJson ,
                                 out SdtDatasetResponse aP4_DatasetResponse )
      {
         this.AV10displayName = aP0_displayName;
         this.AV9description = aP1_description;
         this.AV15metadata = aP2_metadata;
         this.AV20serviceAccountJson = aP3_serviceAccountJson;
         this.AV8DatasetResponse = new SdtDatasetResponse(context) ;
         SubmitImpl();
         aP4_DatasetResponse=this.AV8DatasetResponse;
      }

      /// <summary>
      /// Checks run in a fixed order, and each early exit calls cleanup before returning, so the
      /// caller sees only the first failure. With a bad service account and an empty name, for
      /// example, the status is GXAI4000.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // Labels the request with API name, catalog and provider; these travel to callapi with
         // the rest of the request.
         AV17Request.gxTpr_Api = "DatasetCreate";
         AV17Request.gxTpr_Catalog = "AutoML";
         AV17Request.gxTpr_Provider = "GCS";
         // The service-account JSON is parsed so it can be checked, given a scopes entry and read
         // for project_id below.
         AV21serviceAccountProperties.FromJSonString(AV20serviceAccountJson, null);
         AV16isOk = new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context ).executeUdp( AV21serviceAccountProperties) ;
         if ( ! AV16isOk )
         {
            AV11Exception = "GXAI4000";
            AV8DatasetResponse.gxTpr_Error.gxTpr_Status = AV11Exception;
            AV8DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV11Exception)), "");
            cleanup();
            return  ;
         }
         // RTrim makes a name of only spaces count as empty. The message's %1 is filled with the
         // parameter name, not its value.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV10displayName), "") == 0 )
         {
            AV11Exception = "GXAI4100";
            AV8DatasetResponse.gxTpr_Error.gxTpr_Status = AV11Exception;
            AV8DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV11Exception)), "");
            AV8DatasetResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV8DatasetResponse.gxTpr_Error.gxTpr_Message, "%1", "&displayName");
            cleanup();
            return  ;
         }
         // The metadata key and value must both be non-blank. Either one blank fails with the same
         // code as the display-name check, told apart only by the &metadata text in the message.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV15metadata.gxTpr_Key), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV15metadata.gxTpr_Value), "") == 0 ) )
         {
            AV11Exception = "GXAI4100";
            AV8DatasetResponse.gxTpr_Error.gxTpr_Status = AV11Exception;
            AV8DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(string)(AV11Exception)), "");
            AV8DatasetResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV8DatasetResponse.gxTpr_Error.gxTpr_Message, "%1", "&metadata");
            cleanup();
            return  ;
         }
         // Exactly one scope is added, so joining with a space yields just that scope. initialize
         // recreates the collection, so scopes do not pile up across runs.
         AV19scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV21serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV19scopeCollection, " "));
         // Serialized after the scopes entry is set, so the account JSON that is sent carries it.
         // The region is fixed, and projectId comes from the account's project_id.
         AV16Parameters.Set("serviceAccountJson", AV21serviceAccountProperties.ToJSonString());
         AV16Parameters.Set("projectId", AV21serviceAccountProperties.Get("project_id"));
         AV16Parameters.Set("region", "us-central1");
         // Clearing empties only the parsed object; the JSON text already copied into the
         // parameters is a separate string and stays intact.
         AV21serviceAccountProperties.Clear();
         // The Authorization value is the literal text "Bearer {token}"; no token is inserted
         // here.
         AV13Headers.Set("Authorization", "Bearer {token}");
         AV13Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // The body is a template. All whitespace is stripped from the template first and the
         // placeholders are replaced afterwards, so spaces inside the inserted values survive.
         AV17Request.gxTpr_Body = "{";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"displayName\":\"%displayName\",";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"description\":\"%description\",";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"%metafield\":%metavalue";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "}";
         AV17Request.gxTpr_Body = GxRegex.Replace(AV17Request.gxTpr_Body, "\\s+", "");
         // The display name keeps only ASCII letters, digits and underscore, so "My data-set 1"
         // becomes "Mydataset1". The description is inserted as given, between the template's
         // quotes.
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%displayName", GxRegex.Replace(AV10displayName, "[^A-Za-z0-9_]", ""));
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%description", AV9description);
         // The key becomes a JSON property name, and the value is placed without quotes, so it
         // must already be JSON text. With name "ds1", description "x", key "k" and value {"a":1},
         // the body is {"displayName":"ds1","description":"x","k":{"a":1}}.
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%metafield", AV15metadata.gxTpr_Key);
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%metavalue", AV15metadata.gxTpr_Value);
         AV17Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV13Headers.ToJSonString();
         // Forms and local files are sent as the JSON of PrireNor objects that nothing here has
         // set.
         AV17Request.gxTpr_Forms = AV12Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV14LocalFiles.ToJSonString();
         // The result comes back through the GXt_SdtResponse1 temporary and is then copied into
         // AV18Response.
         GXt_SdtResponse1 = AV18Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse1) ;
         AV18Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked. On success this fills the dataset
         // fields; on failure, any error object in the payload lands in gxTpr_Error.
         AV8DatasetResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         if ( AV18Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // If the payload already carried an error message, it is kept along with whatever status
         // the payload gave.
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8DatasetResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         // Otherwise the HTTP status becomes the error status: Str pads 404 to width 8 and Trim
         // leaves "404". The description becomes the message, and if that is blank the raw payload
         // is used.
         AV8DatasetResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV8DatasetResponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV8DatasetResponse.gxTpr_Error.gxTpr_Message), "") != 0 )
         {
            cleanup();
            return  ;
         }
         AV8DatasetResponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Runs at every exit of ExecutePrivate. It closes cursors, closes connections only when this
      /// procedure owns its context, then calls ExitApp.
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
      /// Builds fresh request, response, collection and PrireNor objects, so each run starts with
      /// no leftover parameters, headers or scopes.
      /// </summary>
      public override void initialize( )
      {
         AV8DatasetResponse = new SdtDatasetResponse(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV21serviceAccountProperties = new PrireNor();
         AV11Exception = "";
         AV19scopeCollection = new GxSimpleCollection<string>();
         AV16Parameters = new PrireNor();
         AV13Headers = new PrireNor();
         AV12Forms = new PrireNor();
         AV14LocalFiles = new PrireNor();
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV10displayName ;
      private string AV9description ;
      private string AV20serviceAccountJson ;
      private string AV11Exception ;
      private bool AV16isOk ;
      private PrireNor AV12Forms ;
      private PrireNor AV14LocalFiles ;
      private PrireNor AV21serviceAccountProperties ;
      private PrireNor AV16Parameters ;
      private PrireNor AV13Headers ;
      private GxSimpleCollection<string> AV19scopeCollection ;
      /// <summary>
      /// Only the out target for executeUdp; the value actually returned is AV8DatasetResponse.
      /// </summary>
      private SdtDatasetResponse aP4_DatasetResponse ;
      private SdtDatasetResponse AV8DatasetResponse ;
      private SdtMetadata AV15metadata ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
