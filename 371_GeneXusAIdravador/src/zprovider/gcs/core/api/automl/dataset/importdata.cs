/*
 * Validates the inputs for a dataset import call, builds an HTTP request description and hands it
 * to callapi, then turns the reply into an SdtDatasetResponse. execute stores the arguments in
 * fields, initialize resets the working fields, and ExecutePrivate runs its checks in order:
 * service account, dataset id, then each input URI. The first failed check writes an error status
 * and message into the response and stops. Otherwise the request's parameters, headers, forms,
 * local files and body are filled as JSON strings and sent, and the reply's payload, status and
 * description decide what the response holds. Every exit path calls cleanup.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Webservice;
using System.ServiceModel;
using System.ServiceModel.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset
{
   public class importdata : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own: it builds its own context and loads data stores,
      /// and IsMain set to true makes cleanup close that context's connections.
      /// </summary>
      public importdata( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from other code: it shares the caller's context, and IsMain false leaves
      /// the caller's connections open in cleanup.
      /// </summary>
      public importdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the procedure synchronously; the response created here is replaced by initialize
      /// along with the other working fields, then ExecutePrivate fills it, and that object is
      /// handed back through the out parameter.
      /// </summary>
      public void execute( string aP0_datasetId ,
                           GxSimpleCollection<string> aP1_inputUris ,
                           string aP2_serviceAccountJson ,
                           out SdtDatasetResponse aP3_DatasetResponse )
      {
         this.AV8datasetId = aP0_datasetId;
         this.AV14inputUris = aP1_inputUris;
         this.AV20serviceAccountJson = aP2_serviceAccountJson;
         this.AV9DatasetResponse = new SdtDatasetResponse(context) ;
         initialize();
         ExecutePrivate();
         aP3_DatasetResponse=this.AV9DatasetResponse;
      }

      /// <summary>
      /// The out value lands in the aP3_DatasetResponse field, and the object returned is the same
      /// one held in AV9DatasetResponse.
      /// </summary>
      public SdtDatasetResponse executeUdp( string aP0_datasetId ,
                                            GxSimpleCollection<string> aP1_inputUris ,
                                            string aP2_serviceAccountJson )
      {
         execute(aP0_datasetId, aP1_inputUris, aP2_serviceAccountJson, out aP3_DatasetResponse);
         return AV9DatasetResponse ;
      }

      /// <summary>
      /// Stores the arguments like execute but calls SubmitImpl instead of initialize and
      /// ExecutePrivate, then returns whatever response object the field holds.
      /// </summary>
      public void executeSubmit( string aP0_datasetId ,
                                 GxSimpleCollection<string> aP1_inputUris ,
                                 string aP2_serviceAccountJson ,
                                 out SdtDatasetResponse aP3_DatasetResponse )
      {
         this.AV8datasetId = aP0_datasetId;
         this.AV14inputUris = aP1_inputUris;
         this.AV20serviceAccountJson = aP2_serviceAccountJson;
         this.AV9DatasetResponse = new SdtDatasetResponse(context) ;
         SubmitImpl();
         aP3_DatasetResponse=this.AV9DatasetResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV17Request.gxTpr_Api = "DatasetImportData";
         AV17Request.gxTpr_Catalog = "AutoML";
         AV17Request.gxTpr_Provider = "GCS";
         // The parsed service account properties are both checked here and later re-serialized
         // into the request parameters.
         AV21serviceAccountProperties.FromJSonString(AV20serviceAccountJson, null);
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV21serviceAccountProperties) )
         {
            AV10Exception = "GXAI4000";
            AV9DatasetResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV9DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV10Exception), "");
            cleanup();
            return  ;
         }
         // RTrim makes a datasetId of only spaces count as empty, like null or ""; the message's
         // %1 placeholder is replaced with the literal text "&datasetId".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8datasetId)) )
         {
            AV10Exception = "GXAI4100";
            AV9DatasetResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
            AV9DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV10Exception), "");
            AV9DatasetResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV9DatasetResponse.gxTpr_Error.gxTpr_Message, "%1", "&datasetId");
            cleanup();
            return  ;
         }
         // The collection is 1-based, so the index runs from 1 to Count; an empty collection skips
         // the loop and the request is still built with an empty list.
         AV22GXV1 = 1;
         while ( AV22GXV1 <= AV14inputUris.Count )
         {
            AV13inputUri = ((string)AV14inputUris.Item(AV22GXV1));
            if ( ! GxRegex.IsMatch(AV13inputUri,"^gs:\\/\\/") )
            {
               AV10Exception = "GXAI4101";
               AV9DatasetResponse.gxTpr_Error.gxTpr_Status = AV10Exception;
               AV9DatasetResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context, AV10Exception), "");
               AV9DatasetResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV9DatasetResponse.gxTpr_Error.gxTpr_Message, "%1", "&inputUri");
               AV9DatasetResponse.gxTpr_Error.gxTpr_Message = AV9DatasetResponse.gxTpr_Error.gxTpr_Message + StringUtil.Format( " (%1 is not a Google Cloud Storage URI)", AV13inputUri, "", "", "", "", "", "", "", "");
               cleanup();
               return  ;
            }
            AV22GXV1 = (int)(AV22GXV1+1);
         }
         // The single cloud-platform scope is joined with spaces and stored as "scopes" in the
         // service account properties before they are serialized, so the scope travels inside
         // serviceAccountJson.
         AV19scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV21serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV19scopeCollection, " "));
         AV16Parameters.Set("serviceAccountJson", AV21serviceAccountProperties.ToJSonString());
         AV16Parameters.Set("datasetId", AV8datasetId);
         // projectId comes from the parsed service account's project_id, and the region is fixed
         // rather than taken from any input.
         AV16Parameters.Set("projectId", AV21serviceAccountProperties.Get("project_id"));
         AV16Parameters.Set("region", "us-central1");
         // The properties were already turned into a string above, so clearing them here does not
         // change the parameters being sent.
         AV21serviceAccountProperties.Clear();
         // The Authorization value is set as the literal "Bearer {token}"; no token is inserted
         // anywhere in this procedure.
         AV12Headers.Set("Authorization", "Bearer {token}");
         AV12Headers.Set("Content-Type", "application/json; charset=UTF-8");
         AV17Request.gxTpr_Body = "{";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    \"inputConfig\":{";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "        \"gcsSource\":{";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "            \"inputUris\":%inputUris";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "        }";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "    }";
         AV17Request.gxTpr_Body = AV17Request.gxTpr_Body + "}";
         // Whitespace is removed before %inputUris is replaced, so characters inside the URIs
         // survive; the result looks like {"inputConfig":{"gcsSource":{"inputUris":...}}} with the
         // collection's JSON text in place of the dots.
         AV17Request.gxTpr_Body = GxRegex.Replace(AV17Request.gxTpr_Body, "\\s+", "");
         AV17Request.gxTpr_Body = StringUtil.StringReplace( AV17Request.gxTpr_Body, "%inputUris", AV14inputUris.ToJSonString(false));
         AV17Request.gxTpr_Parameters = AV16Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV12Headers.ToJSonString();
         // Forms and local files are never filled here, so they are sent as the JSON of empty
         // sets.
         AV17Request.gxTpr_Forms = AV11Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV15LocalFiles.ToJSonString();
         // callapi fills its out argument through GXt_SdtResponse1, which is then copied into
         // AV18Response.
         GXt_SdtResponse1 = AV18Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV17Request, out  GXt_SdtResponse1) ;
         AV18Response = GXt_SdtResponse1;
         // The payload is parsed before the status is checked, so on success the response holds
         // the decoded payload and on failure any error the payload itself carried.
         AV9DatasetResponse.FromJSonString(AV18Response.gxTpr_Payload, null);
         if ( AV18Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // A non-200 reply whose payload already set an error message keeps that error unchanged.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9DatasetResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // Otherwise the status code becomes the error status as trimmed text, so 404 gives "404",
         // and the reply's description becomes the message.
         AV9DatasetResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
         AV9DatasetResponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9DatasetResponse.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            return  ;
         }
         // With neither a payload error nor a description, the raw payload text is used as the
         // message.
         AV9DatasetResponse.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this procedure owns its context, then calls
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
      /// Gives each working field a new empty instance, so values from an earlier run on the same
      /// object do not carry into the next one.
      /// </summary>
      public override void initialize( )
      {
         AV9DatasetResponse = new SdtDatasetResponse(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV21serviceAccountProperties = new PrireNor();
         AV10Exception = "";
         AV13inputUri = "";
         AV19scopeCollection = new GxSimpleCollection<string>();
         AV16Parameters = new PrireNor();
         AV12Headers = new PrireNor();
         AV11Forms = new PrireNor();
         AV15LocalFiles = new PrireNor();
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private int AV22GXV1 ;
      private string AV8datasetId ;
      private string AV20serviceAccountJson ;
      private string AV10Exception ;
      private string AV13inputUri ;
      private PrireNor AV11Forms ;
      private PrireNor AV15LocalFiles ;
      private PrireNor AV21serviceAccountProperties ;
      private PrireNor AV16Parameters ;
      private PrireNor AV12Headers ;
      private GxSimpleCollection<string> AV14inputUris ;
      private SdtDatasetResponse AV9DatasetResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GxSimpleCollection<string> AV19scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtDatasetResponse aP3_DatasetResponse ;
   }

}
