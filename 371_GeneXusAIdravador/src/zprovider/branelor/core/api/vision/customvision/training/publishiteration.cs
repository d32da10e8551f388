/*
 * Publishes a trained Custom Vision iteration under a name and prediction resource, and reports
 * the outcome as an SdtPublishedIteration with a Success flag and an Error part. ExecutePrivate
 * checks five required strings in order and fills Error for the first blank one. Otherwise it
 * builds JSON parameters and headers on an SdtRequest and sends them through the shared callapi
 * procedure. It then maps the SdtResponse into the result. Success is set to true before the
 * payload is parsed and reset to false for any status other than 200. For failures, the message
 * comes from the first of four sources that gives text.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Resources;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   /// <summary>
   /// ExecutePrivate ends every branch with cleanup(). The returned object therefore carries either
   /// a success flag with parsed data or a filled Error, never an exception.
   /// </summary>
   public class publishiteration : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores, and IsMain = true makes cleanup
      /// close the connections.
      /// </summary>
      public publishiteration( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: shares the caller's context, and IsMain = false leaves connection closing to
      /// the caller.
      /// </summary>
      public publishiteration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize() runs after the inputs are stored and replaces the result object created just
      /// before, so the out value is the one ExecutePrivate works on.
      /// </summary>
      public void execute( string aP0_projectId ,
                           string aP1_iterationId ,
                           string aP2_publishName ,
                           string aP3_predictionId ,
                           string aP4_trainingKey ,
                           out SdtPublishedIteration aP5_PublishedIteration )
      {
         this.AV15projectId = aP0_projectId;
         this.AV11iterationId = aP1_iterationId;
         this.AV17publishName = aP2_publishName;
         this.AV14predictionId = aP3_predictionId;
         this.AV20trainingKey = aP4_trainingKey;
         this.AV16PublishedIteration = new SdtPublishedIteration(context) ;
         initialize();
         ExecutePrivate();
         aP5_PublishedIteration=this.AV16PublishedIteration;
      }

      /// <summary>
      /// Wraps execute so the result can be used as a return value; the out target is a private
      /// field that is otherwise unused.
      /// </summary>
      public SdtPublishedIteration executeUdp( string aP0_projectId ,
                                               string aP1_iterationId ,
                                               string aP2_publishName ,
                                               string aP3_predictionId ,
                                               string aP4_trainingKey )
      {
         execute(aP0_projectId, aP1_iterationId, aP2_publishName, aP3_predictionId, aP4_trainingKey, out aP5_PublishedIteration);
         return AV16PublishedIteration ;
      }

      /// <summary>
      /// Same inputs as execute, but control passes to SubmitImpl. This method calls neither
      /// initialize nor ExecutePrivate itself, and the out value is the object created just above
      /// at return time.
      /// </summary>
      public void executeSubmit( string aP0_projectId ,
                                 string aP1_iterationId ,
                                 string aP2_publishName ,
                                 string aP3_predictionId ,
                                 string aP4_trainingKey ,
                                 out SdtPublishedIteration aP5_PublishedIteration )
      {
         this.AV15projectId = aP0_projectId;
         this.AV11iterationId = aP1_iterationId;
         this.AV17publishName = aP2_publishName;
         this.AV14predictionId = aP3_predictionId;
         this.AV20trainingKey = aP4_trainingKey;
         this.AV16PublishedIteration = new SdtPublishedIteration(context) ;
         SubmitImpl();
         aP5_PublishedIteration=this.AV16PublishedIteration;
      }

      protected override void ExecutePrivate( )
      {
         // Provider, catalog and API name identify this operation to callapi.
         AV18Request.gxTpr_Api = "PublishIteration";
         AV18Request.gxTpr_Catalog = "CustomVision";
         AV18Request.gxTpr_Provider = "BRANELOR";
         // A blank training key gets its own code, GXAI4000. The other required values share
         // GXAI4100 and differ only in the substituted parameter name. Strings of only spaces
         // count as blank because of RTrim.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20trainingKey)) ) )
         {
            AV8Exception = "GXAI4000";
            AV16PublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV16PublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
            cleanup();
         }
         else
         {
            // Checks follow a fixed order: projectId, publishName, predictionId, then iterationId,
            // which is checked last even though it is the second argument. Only the first blank
            // one is reported.
            if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15projectId)) ) )
            {
               AV8Exception = "GXAI4100";
               AV16PublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
               AV16PublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
               // The %1 placeholder in the domain message is replaced with the parameter's name,
               // such as "&projectId", not with the value the caller passed.
               AV16PublishedIteration.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV16PublishedIteration.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
               cleanup();
            }
            else
            {
               if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17publishName)) ) )
               {
                  AV8Exception = "GXAI4100";
                  AV16PublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
                  AV16PublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
                  AV16PublishedIteration.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV16PublishedIteration.gxTpr_Error.gxTpr_Message, "%1", "&publishName");
                  cleanup();
               }
               else
               {
                  if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14predictionId)) ) )
                  {
                     AV8Exception = "GXAI4100";
                     AV16PublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
                     AV16PublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
                     AV16PublishedIteration.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV16PublishedIteration.gxTpr_Error.gxTpr_Message, "%1", "&predictionId");
                     cleanup();
                  }
                  else
                  {
                     // Reached only when all five inputs are non-blank; this is the only branch
                     // that calls the remote API.
                     if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11iterationId)) ) )
                     {
                        AV8Exception = "GXAI4100";
                        AV16PublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
                        AV16PublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV8Exception), "");
                        AV16PublishedIteration.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV16PublishedIteration.gxTpr_Error.gxTpr_Message, "%1", "&iterationId");
                        cleanup();
                     }
                     else
                     {
                        // The training key goes in the Training-key header. The "Training-Key"
                        // entry is set to empty just before; which spelling wins depends on how
                        // PrireNor and callapi compare keys.
                        AV13Parameters.Set("Authorization", "0");
                        AV10Headers.Set("Training-Key", "");
                        AV10Headers.Set("Training-key", AV20trainingKey);
                        AV10Headers.Set("Content-Type", "application/json");
                        // URL encoding applies only to publishName and predictionId. The two
                        // identifiers are passed through unchanged.
                        AV13Parameters.Set("projectId", AV15projectId);
                        AV13Parameters.Set("iterationId", AV11iterationId);
                        AV13Parameters.Set("publishName", GXUtil.UrlEncode( AV17publishName));
                        AV13Parameters.Set("predictionId", GXUtil.UrlEncode( AV14predictionId));
                        AV18Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
                        AV18Request.gxTpr_Headers = AV10Headers.ToJSonString();
                        AV18Request.gxTpr_Forms = AV9Forms.ToJSonString();
                        AV18Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
                        // Temporary holding callapi's out parameter, which is copied back into the
                        // response field afterwards.
                        GXt_SdtResponse1 = AV19Response;
                        new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV18Request, out  GXt_SdtResponse1) ;
                        AV19Response = GXt_SdtResponse1;
                        // Success is set before the payload is parsed and before the status is
                        // known. A non-200 status clears it below, so only a 200 leaves it true.
                        AV16PublishedIteration.gxTpr_Success = true;
                        // The whole payload is loaded into the result even on failure, which is
                        // why the error handling below can find a message already present.
                        AV16PublishedIteration.FromJSonString(AV19Response.gxTpr_Payload, null);
                        if ( AV19Response.gxTpr_Status == 200 )
                        {
                           cleanup();
                        }
                        else
                        {
                           AV16PublishedIteration.gxTpr_Success = false;
                           // If the payload's own error field already gave a message, that message
                           // is kept and nothing is parsed again.
                           if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16PublishedIteration.gxTpr_Error.gxTpr_Message)) )
                           {
                              cleanup();
                           }
                           else
                           {
                              // Otherwise the payload is read as a bare error object, for a body
                              // that holds the error at its top level.
                              AV16PublishedIteration.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
                              if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16PublishedIteration.gxTpr_Error.gxTpr_Message)) )
                              {
                                 cleanup();
                              }
                              else
                              {
                                 // With still no message, the status number becomes the code, for
                                 // example 500 becomes "500", and the response description becomes
                                 // the message.
                                 AV16PublishedIteration.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
                                 AV16PublishedIteration.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
                                 if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16PublishedIteration.gxTpr_Error.gxTpr_Message)) )
                                 {
                                    cleanup();
                                 }
                                 else
                                 {
                                    // If the description is blank too, the raw payload text is
                                    // used, so a failed call never ends with an empty message.
                                    AV16PublishedIteration.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
                                    cleanup();
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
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
      /// Fresh instances for every working variable, so bags and results are not shared between
      /// runs on one object.
      /// </summary>
      public override void initialize( )
      {
         AV16PublishedIteration = new SdtPublishedIteration(context);
         AV18Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV8Exception = "";
         AV13Parameters = new PrireNor();
         AV10Headers = new PrireNor();
         AV9Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private string AV15projectId ;
      private string AV11iterationId ;
      private string AV17publishName ;
      private string AV14predictionId ;
      private string AV20trainingKey ;
      private string AV8Exception ;
      /// <summary>
      /// Forms and LocalFiles are serialized into the request but never filled by this procedure.
      /// </summary>
      private PrireNor AV9Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV13Parameters ;
      private PrireNor AV10Headers ;
      /// <summary>
      /// Holds the result through validation, the call and the error mapping; execute copies it to
      /// the caller's out parameter.
      /// </summary>
      private SdtPublishedIteration AV16PublishedIteration ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV18Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtPublishedIteration aP5_PublishedIteration ;
   }

}
