/*
 * Fetches performance figures for one trained Custom Vision iteration through the shared callapi
 * procedure and returns them as an SdtIterationPerformance. The caller supplies the project,
 * iteration, training key and two decimal thresholds. ExecutePrivate checks the required strings
 * first and, on the first blank one, fills only the Error part of the result. Otherwise it packs
 * parameters and headers into key/value bags and serializes them to JSON on an SdtRequest. It
 * sends the request and maps the SdtResponse payload or status into the result.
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
   /// Every exit path from ExecutePrivate ends in cleanup(), so the result object is the only thing
   /// a caller gets back, whether the call succeeded or failed.
   /// </summary>
   public class getiterationperformance : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads data stores; IsMain = true makes
      /// cleanup close the connections this instance opened.
      /// </summary>
      public getiterationperformance( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain = false leaves closing connections
      /// to the caller.
      /// </summary>
      public getiterationperformance( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// initialize() runs after the inputs are stored and replaces the result object created just
      /// before it, so the out value is the one ExecutePrivate filled.
      /// </summary>
      public void execute( string aP0_projectId ,
                           string aP1_iterationId ,
                           decimal aP2_threshold ,
                           decimal aP3_overlapThreshold ,
                           string aP4_trainingKey ,
                           out SdtIterationPerformance aP5_IterationPerformance )
      {
         this.AV16projectId = aP0_projectId;
         this.AV12iterationId = aP1_iterationId;
         this.AV19threshold = aP2_threshold;
         this.AV14overlapThreshold = aP3_overlapThreshold;
         this.AV20trainingKey = aP4_trainingKey;
         this.AV8IterationPerformance = new SdtIterationPerformance(context) ;
         initialize();
         ExecutePrivate();
         aP5_IterationPerformance=this.AV8IterationPerformance;
      }

      /// <summary>
      /// Runs execute and returns the result field, because the out argument only lands in a
      /// private field that nothing else reads.
      /// </summary>
      public SdtIterationPerformance executeUdp( string aP0_projectId ,
                                                 string aP1_iterationId ,
                                                 decimal aP2_threshold ,
                                                 decimal aP3_overlapThreshold ,
                                                 string aP4_trainingKey )
      {
         execute(aP0_projectId, aP1_iterationId, aP2_threshold, aP3_overlapThreshold, aP4_trainingKey, out aP5_IterationPerformance);
         return AV8IterationPerformance ;
      }

      /// <summary>
      /// Stores the same inputs but hands off to SubmitImpl instead of calling initialize and
      /// ExecutePrivate here; the out value is the object created just above at return time.
      /// </summary>
      public void executeSubmit( string aP0_projectId ,
                                 string aP1_iterationId ,
                                 decimal aP2_threshold ,
                                 decimal aP3_overlapThreshold ,
                                 string aP4_trainingKey ,
                                 out SdtIterationPerformance aP5_IterationPerformance )
      {
         this.AV16projectId = aP0_projectId;
         this.AV12iterationId = aP1_iterationId;
         this.AV19threshold = aP2_threshold;
         this.AV14overlapThreshold = aP3_overlapThreshold;
         this.AV20trainingKey = aP4_trainingKey;
         this.AV8IterationPerformance = new SdtIterationPerformance(context) ;
         SubmitImpl();
         aP5_IterationPerformance=this.AV8IterationPerformance;
      }

      protected override void ExecutePrivate( )
      {
         // These three values tell callapi which provider, catalog and operation to route the
         // request to.
         AV17Request.gxTpr_Api = "GetIterationPerformance";
         AV17Request.gxTpr_Catalog = "CustomVision";
         AV17Request.gxTpr_Provider = "BRANELOR";
         // The checks run in a fixed order: training key, then projectId, then iterationId. Only
         // the first blank value is reported. RTrim makes a value of only spaces count as blank.
         if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV20trainingKey)) ) )
         {
            AV9Exception = "GXAI4000";
            AV8IterationPerformance.gxTpr_Error.gxTpr_Code = AV9Exception;
            AV8IterationPerformance.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
            cleanup();
         }
         else
         {
            if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16projectId)) ) )
            {
               AV9Exception = "GXAI4100";
               AV8IterationPerformance.gxTpr_Error.gxTpr_Code = AV9Exception;
               AV8IterationPerformance.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
               // The domain message carries a %1 placeholder, which is replaced with the literal
               // parameter name, for example "&projectId", rather than with its value.
               AV8IterationPerformance.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV8IterationPerformance.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
               cleanup();
            }
            else
            {
               if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12iterationId)) ) )
               {
                  AV9Exception = "GXAI4100";
                  AV8IterationPerformance.gxTpr_Error.gxTpr_Code = AV9Exception;
                  AV8IterationPerformance.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,AV9Exception), "");
                  AV8IterationPerformance.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV8IterationPerformance.gxTpr_Error.gxTpr_Message, "%1", "&iterationId");
                  cleanup();
               }
               else
               {
                  // The two header spellings are separate Set calls, so the real key is written
                  // after the empty one and overwrites it only if PrireNor matches keys without
                  // regard to case.
                  AV15Parameters.Set("Authorization", "0");
                  AV11Headers.Set("Training-Key", "");
                  AV11Headers.Set("Training-key", AV20trainingKey);
                  AV11Headers.Set("Content-Type", "application/json");
                  AV15Parameters.Set("projectId", AV16projectId);
                  // Only iterationId is URL-encoded here; projectId goes in as given.
                  AV15Parameters.Set("iterationId", GXUtil.UrlEncode( AV12iterationId));
                  // Thresholds are written with three decimals in a five-character field and
                  // trimmed, so 0.5 becomes "0.500".
                  AV15Parameters.Set("threshold", StringUtil.Trim( StringUtil.Str( AV19threshold, 5, 3)));
                  AV15Parameters.Set("overlapThreshold", StringUtil.Trim( StringUtil.Str( AV14overlapThreshold, 5, 3)));
                  AV17Request.gxTpr_Parameters = AV15Parameters.ToJSonString();
                  AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
                  AV17Request.gxTpr_Forms = AV10Forms.ToJSonString();
                  AV17Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
                  // Temporary that receives callapi's out parameter, then is copied back into the
                  // response field.
                  GXt_SdtResponse1 = AV18Response;
                  new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute( AV17Request, out  GXt_SdtResponse1) ;
                  AV18Response = GXt_SdtResponse1;
                  // The payload is loaded into the result before the status is checked, so on
                  // failure any fields it happens to carry are kept alongside the error.
                  AV8IterationPerformance.FromJSonString(AV18Response.gxTpr_Payload, null);
                  if ( AV18Response.gxTpr_Status == 200 )
                  {
                     cleanup();
                  }
                  else
                  {
                     // On a non-200 status the error is taken from the payload first. If that
                     // gives no message, the status and description are used instead.
                     AV8IterationPerformance.gxTpr_Error.FromJSonString(AV18Response.gxTpr_Payload, null);
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IterationPerformance.gxTpr_Error.gxTpr_Message)) )
                     {
                        cleanup();
                     }
                     else
                     {
                        // The numeric status becomes the error code, for example 404 becomes "404"
                        // after the eight-digit field is trimmed.
                        AV8IterationPerformance.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV18Response.gxTpr_Status), 8, 0));
                        AV8IterationPerformance.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Description;
                        if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8IterationPerformance.gxTpr_Error.gxTpr_Message)) )
                        {
                           cleanup();
                        }
                        else
                        {
                           // Last resort when the response has no description either: the raw
                           // payload text becomes the message.
                           AV8IterationPerformance.gxTpr_Error.gxTpr_Message = AV18Response.gxTpr_Payload;
                           cleanup();
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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
      /// Gives every working variable a fresh instance, so no parameters, headers or result from an
      /// earlier run on the same object carry over.
      /// </summary>
      public override void initialize( )
      {
         AV8IterationPerformance = new SdtIterationPerformance(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV9Exception = "";
         AV15Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV18Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      private decimal AV19threshold ;
      private decimal AV14overlapThreshold ;
      private string AV16projectId ;
      private string AV12iterationId ;
      private string AV20trainingKey ;
      private string AV9Exception ;
      /// <summary>
      /// Forms and LocalFiles are never populated, so the request sends them exactly as newly
      /// created.
      /// </summary>
      private PrireNor AV10Forms ;
      private PrireNor AV13LocalFiles ;
      private PrireNor AV15Parameters ;
      private PrireNor AV11Headers ;
      private SdtIterationPerformance AV8IterationPerformance ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV18Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      private SdtIterationPerformance aP5_IterationPerformance ;
   }

}
