/*
 * Sends one image to an AutoML model of the GCS provider for prediction and returns the parsed
 * prediction response. It first checks the service-account JSON, a score threshold between 0 and
 * 1, and a non-empty image string. It then assembles parameters, headers and a compact JSON body
 * with the image and threshold, and passes them to the shared callapi procedure. The reply payload
 * fills the prediction response. On a non-200 status the error message comes, in order, from the
 * parsed error, the reply description or the raw payload. Every path ends in cleanup.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   public class predict : GXProcedure
   {
      /// <summary>
      /// Standalone form: owns a new context, whose connections cleanup closes because IsMain is
      /// true.
      /// </summary>
      public predict( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false keeps cleanup from closing its connections.
      /// </summary>
      public predict( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs synchronously. The response returned is the one initialize creates, which replaces
      /// the object assigned just before it.
      /// </summary>
      public void execute( string aP0_imageBytes ,
                           decimal aP1_threshold ,
                           string aP2_modelId ,
                           string aP3_serviceAccountJson ,
                           out SdtPredictResponse aP4_PredictResponse )
      {
         this.AV11imageBytes = aP0_imageBytes;
         this.AV21threshold = aP1_threshold;
         this.AV13modelId = aP2_modelId;
         this.AV19serviceAccountJson = aP3_serviceAccountJson;
         this.AV15PredictResponse = new SdtPredictResponse(context) ;
         initialize();
         ExecutePrivate();
         aP4_PredictResponse=this.AV15PredictResponse;
      }

      /// <summary>
      /// Returns the same object that execute places in the out parameter.
      /// </summary>
      public SdtPredictResponse executeUdp( string aP0_imageBytes ,
                                            decimal aP1_threshold ,
                                            string aP2_modelId ,
                                            string aP3_serviceAccountJson )
      {
         execute(aP0_imageBytes, aP1_threshold, aP2_modelId, aP3_serviceAccountJson, out aP4_PredictResponse);
         return AV15PredictResponse ;
      }

      /// <summary>
      /// Copies the inputs as execute does but leaves the run to SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_imageBytes ,
                                 decimal aP1_threshold ,
                                 string aP2_modelId ,
                                 string aP3_serviceAccountJson ,
                                 out SdtPredictResponse aP4_PredictResponse )
      {
         this.AV11imageBytes = aP0_imageBytes;
         this.AV21threshold = aP1_threshold;
         this.AV13modelId = aP2_modelId;
         this.AV19serviceAccountJson = aP3_serviceAccountJson;
         this.AV15PredictResponse = new SdtPredictResponse(context) ;
         SubmitImpl();
         aP4_PredictResponse=this.AV15PredictResponse;
      }

      protected override void ExecutePrivate( )
      {
         AV16Request.gxTpr_Api = "ModelPredict";
         AV16Request.gxTpr_Catalog = "AutoML";
         AV16Request.gxTpr_Provider = "GCS";
         AV20serviceAccountProperties.FromJSonString(AV19serviceAccountJson, null);
         // First check: an invalid service account ends the run with GXAI4000 before any other
         // input is examined.
         if ( ! new GeneXus.AI.dravador.zprovider.gcs.core.utils.isserviceaccountok(context).executeUdp( AV20serviceAccountProperties) )
         {
            AV8Exception = "GXAI4000";
            AV15PredictResponse.gxTpr_Error.gxTpr_Status = (string)(AV8Exception);
            AV15PredictResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
            cleanup();
            return  ;
         }
         // The bounds are inclusive, so 0 and 1 pass, while -0.1 or 1.5 end the run with GXAI4101.
         // The %1 placeholder in that message becomes the literal text "&threshold".
         if ( ( AV21threshold < Convert.ToDecimal(0) ) || ( AV21threshold > Convert.ToDecimal(1) ) )
         {
            AV8Exception = "GXAI4101";
            AV15PredictResponse.gxTpr_Error.gxTpr_Status = (string)(AV8Exception);
            AV15PredictResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
            AV15PredictResponse.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV15PredictResponse.gxTpr_Error.gxTpr_Message, "%1", "&threshold");
            cleanup();
            return  ;
         }
         // An image string that is empty or only trailing spaces is rejected with GXAI4013; its
         // content is not otherwise checked.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11imageBytes)) )
         {
            AV8Exception = "GXAI4013";
            AV15PredictResponse.gxTpr_Error.gxTpr_Status = (string)(AV8Exception);
            AV15PredictResponse.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription( context,(string)(AV8Exception)), "");
            cleanup();
            return  ;
         }
         // The scope is joined with spaces and stored in the properties, so it is serialized into
         // the service-account JSON parameter.
         AV18scopeCollection.Add("https://www.googleapis.com/auth/cloud-platform", 0);
         AV20serviceAccountProperties.Set("scopes", new GeneXus.AI.dravador.zcommon.strings.join(context).executeUdp( AV18scopeCollection, " "));
         // Both the serialized properties and project_id are read before Clear empties the
         // properties; reversing that order would lose them. The region is a fixed value.
         AV14Parameters.Set("serviceAccountJson", AV20serviceAccountProperties.ToJSonString());
         AV14Parameters.Set("projectId", AV20serviceAccountProperties.Get("project_id"));
         AV14Parameters.Set("modelId", AV13modelId);
         AV14Parameters.Set("region", "us-central1");
         AV20serviceAccountProperties.Clear();
         // Only the literal "{token}" text goes into the header; this procedure obtains no token.
         AV10Headers.Set("Authorization", "Bearer {token}");
         AV10Headers.Set("Content-Type", "application/json; charset=UTF-8");
         // The template is written with indentation and then compacted by the whitespace regex
         // before any value is inserted, so the inserted values are never changed by that regex.
         AV16Request.gxTpr_Body = "{";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "    \"payload\":{";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "         \"image\":{\"imageBytes\":\"%imageBytes\"}";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "    },";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "    \"params\":{";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "         \"score_threshold\":\"%threshold\"";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "    }";
         AV16Request.gxTpr_Body = AV16Request.gxTpr_Body + "}";
         AV16Request.gxTpr_Body = GeneXus.Utils.GxRegex.Replace( AV16Request.gxTpr_Body, "\\s+", "");
         // The image string is placed inside quotes exactly as given, so it must already be text
         // that is valid inside a JSON string.
         AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%imageBytes", AV11imageBytes);
         // The threshold is formatted with three decimals, trailing zeros and spaces are removed,
         // and it is sent as a quoted string. For example, 0.5 becomes "0.500" and then "0.5", and
         // 0.25 becomes "0.250" and then "0.25".
         AV16Request.gxTpr_Body = StringUtil.StringReplace( AV16Request.gxTpr_Body, "%threshold", GeneXus.Utils.GxRegex.Replace( StringUtil.Str( AV21threshold, 5, 3), "[0\\s]+$", ""));
         // Forms and local files stay unfilled and are sent in their empty serialized form.
         AV16Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV16Request.gxTpr_Headers = AV10Headers.ToJSonString();
         AV16Request.gxTpr_Forms = AV9Forms.ToJSonString();
         AV16Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         // The temporary receives callapi's out reply and copies it back into AV17Response.
         GXt_SdtResponse1 = AV17Response;
         new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV16Request, out  GXt_SdtResponse1) ;
         AV17Response = GXt_SdtResponse1;
         // Parsed before the status check, so an error object returned in the body already fills
         // the error fields.
         AV15PredictResponse.FromJSonString(AV17Response.gxTpr_Payload, null);
         if ( AV17Response.gxTpr_Status == 200 )
         {
            cleanup();
            return  ;
         }
         // An error message parsed from the payload takes priority; the fallback below runs only
         // when it is blank.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15PredictResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         // The status is formatted to eight characters and then trimmed, so 500 becomes "500". The
         // reply description then becomes the message.
         AV15PredictResponse.gxTpr_Error.gxTpr_Status = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
         AV15PredictResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV15PredictResponse.gxTpr_Error.gxTpr_Message)) ) )
         {
            cleanup();
            return  ;
         }
         // Last resort when the description is also blank: the raw payload text becomes the
         // message.
         AV15PredictResponse.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Reached on every exit from ExecutePrivate; it closes connections only when the procedure
      /// owns its context.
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
      /// Creates new request, response, header and property objects for every execute call, so the
      /// scope list and headers start empty on each run.
      /// </summary>
      public override void initialize( )
      {
         AV15PredictResponse = new SdtPredictResponse(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV20serviceAccountProperties = new GeneXus.Utils.PrireNor();
         AV8Exception = "";
         AV18scopeCollection = new GxSimpleCollection<string>();
         AV14Parameters = new GeneXus.Utils.PrireNor();
         AV10Headers = new GeneXus.Utils.PrireNor();
         AV9Forms = new GeneXus.Utils.PrireNor();
         AV12LocalFiles = new GeneXus.Utils.PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private decimal AV21threshold ;
      private string AV11imageBytes ;
      private string AV13modelId ;
      private string AV19serviceAccountJson ;
      private string AV8Exception ;
      private GeneXus.Utils.PrireNor AV9Forms ;
      private GeneXus.Utils.PrireNor AV12LocalFiles ;
      private GeneXus.Utils.PrireNor AV20serviceAccountProperties ;
      private GeneXus.Utils.PrireNor AV14Parameters ;
      private GeneXus.Utils.PrireNor AV10Headers ;
      private SdtPredictResponse AV15PredictResponse ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      private GxSimpleCollection<string> AV18scopeCollection ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtPredictResponse aP4_PredictResponse ;
   }

}
