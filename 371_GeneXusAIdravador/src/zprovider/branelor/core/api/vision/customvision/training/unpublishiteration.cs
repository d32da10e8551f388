/*
 * Unpublishes one iteration of a project through the shared callapi procedure and turns the
 * response into an unpublished-iteration result carrying a success flag and error fields. Inputs
 * are checked in the order training key, project id, iteration id. The first blank one sets an
 * error and stops before any request. Otherwise the ids and key become JSON parameter and header
 * strings on a request tagged with API, catalog and provider names. Success is set true and the
 * payload parsed before the status is checked. Any status other than 200 resets Success to false
 * and fills the error from the earliest non-blank source among the already parsed result, a
 * separate error parse, the description and the raw payload.
 */
using System;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
   [XmlSerializerFormat]
   public class unpublishiteration : GXProcedure
   {
      /// <summary>
      /// Inputs copied in by execute or executeSubmit and read only in ExecutePrivate.
      /// </summary>
      string AV14projectId ;
      string AV11iterationId ;
      string AV17trainingKey ;
      /// <summary>
      /// Error code chosen by validation; it doubles as the key for the message lookup.
      /// </summary>
      string AV8Exception ;
      /// <summary>
      /// These four collections are serialized into the request. Forms and local files are never
      /// filled here and go out as freshly created collections.
      /// </summary>
      PrireNor AV9Forms ;
      PrireNor AV12LocalFiles ;
      PrireNor AV13Parameters ;
      PrireNor AV10Headers ;
      /// <summary>
      /// Result returned to the caller. It carries the success flag, the fields parsed from the
      /// payload and the error code and message.
      /// </summary>
      SdtUnpublishedIteration AV18UnpublishedIteration ;
      GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      /// <summary>
      /// Receives callapi's out argument, which is then copied into AV16Response.
      /// </summary>
      GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Backing field for the out argument that executeUdp passes to execute.
      /// </summary>
      SdtUnpublishedIteration aP3_UnpublishedIteration ;

      /// <summary>
      /// Standalone entry point that creates and owns its context. IsMain true makes cleanup close
      /// that context's connections.
      /// </summary>
      public unpublishiteration( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs in a caller's context. With IsMain false, cleanup does not close the caller's
      /// connections.
      /// </summary>
      public unpublishiteration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_projectId ,
                           string aP1_iterationId ,
                           string aP2_trainingKey ,
                           out SdtUnpublishedIteration aP3_UnpublishedIteration )
      {
         this.AV14projectId = aP0_projectId;
         this.AV11iterationId = aP1_iterationId;
         this.AV17trainingKey = aP2_trainingKey;
         this.AV18UnpublishedIteration = new SdtUnpublishedIteration(context) ;
         // initialize swaps in a new result object, replacing the one just assigned, and resets
         // every working field before ExecutePrivate runs.
         initialize();
         ExecutePrivate();
         aP3_UnpublishedIteration=this.AV18UnpublishedIteration;
      }

      /// <summary>
      /// Same behaviour as execute, with the result returned rather than passed out.
      /// </summary>
      [XmlSerializerFormat]
      public SdtUnpublishedIteration executeUdp( string aP0_projectId ,
                                                 string aP1_iterationId ,
                                                 string aP2_trainingKey )
      {
         execute(aP0_projectId, aP1_iterationId, aP2_trainingKey, out aP3_UnpublishedIteration);
         return AV18UnpublishedIteration ;
      }

      /// <summary>
      /// The run goes through the inherited SubmitImpl, and initialize is not called here. The out
      /// argument receives the result field as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_projectId ,
                                 string aP1_iterationId ,
                                 string aP2_trainingKey ,
                                 out SdtUnpublishedIteration aP3_UnpublishedIteration )
      {
         this.AV14projectId = aP0_projectId;
         this.AV11iterationId = aP1_iterationId;
         this.AV17trainingKey = aP2_trainingKey;
         this.AV18UnpublishedIteration = new SdtUnpublishedIteration(context) ;
         SubmitImpl();
         aP3_UnpublishedIteration=this.AV18UnpublishedIteration;
      }

      protected override void ExecutePrivate( )
      {
         // The API, catalog and provider tags are set before validation, but the request is sent
         // only when all inputs pass.
         AV15Request.gxTpr_Api = "UnpublishIteration";
         AV15Request.gxTpr_Catalog = "CustomVision";
         AV15Request.gxTpr_Provider = "BRANELOR";
         // The training key is checked first, then the project id, then the iteration id. RTrim
         // makes space-only values count as blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17trainingKey)) )
         {
            AV8Exception = "GXAI4000";
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            cleanup();
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14projectId)) )
         {
            AV8Exception = "GXAI4100";
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            // %1 is replaced with the literal text "&projectId".
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
            cleanup();
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11iterationId)) )
         {
            // A blank iteration id reuses code GXAI4100. Only the %1 text, "&iterationId",
            // distinguishes it from the project-id case.
            AV8Exception = "GXAI4100";
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message, "%1", "&iterationId");
            cleanup();
         }
         else
         {
            // The headers receive two keys that differ only in the case of the k: the first is
            // empty and the second holds the training key.
            AV13Parameters.Set("Authorization", "0");
            AV10Headers.Set("Training-Key", "");
            AV10Headers.Set("Training-key", AV17trainingKey);
            AV10Headers.Set("Content-Type", "application/json");
            // Both ids are passed exactly as given; no trailing # is stripped here.
            AV13Parameters.Set("projectId", AV14projectId);
            AV13Parameters.Set("iterationId", AV11iterationId);
            AV15Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
            AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
            AV15Request.gxTpr_Forms = AV9Forms.ToJSonString();
            AV15Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
            GXt_SdtResponse1 = AV16Response;
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
            AV16Response = GXt_SdtResponse1;
            // Success is set true and the whole payload is parsed into the result before the
            // status is looked at.
            AV18UnpublishedIteration.gxTpr_Success = true;
            AV18UnpublishedIteration.FromJSonString(AV16Response.gxTpr_Payload, null);
            // Only 200 counts as success here. A 204 reply takes the failure path, unlike in the
            // project deletion procedure.
            if ( AV16Response.gxTpr_Status == 200 )
            {
               cleanup();
            }
            else
            {
               // Any other status resets Success to false.
               AV18UnpublishedIteration.gxTpr_Success = false;
               // If the earlier parse of the whole payload already put an error message on the
               // result, that message is kept and no separate error parse is done.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message)) )
               {
                  cleanup();
               }
               else
               {
                  // Otherwise the payload is parsed into the error object directly, and a message
                  // found there is kept.
                  AV18UnpublishedIteration.gxTpr_Error.FromJSonString(AV16Response.gxTpr_Payload, null);
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message)) )
                  {
                     cleanup();
                  }
                  else
                  {
                     // With still no message, the status becomes the code, written as an 8-wide
                     // whole number and trimmed (400 gives "400"), and the description becomes the
                     // message.
                     AV18UnpublishedIteration.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
                     AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message)) )
                     {
                        cleanup();
                     }
                     else
                     {
                        // If the description is blank too, the raw payload serves as the message.
                        AV18UnpublishedIteration.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
                        cleanup();
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only for a self-owned context, and then calls ExitApp.
      /// Every branch of ExecutePrivate ends here.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// Every working field gets a new instance, so request data and response data never carry
      /// over between runs.
      /// </summary>
      public override void initialize( )
      {
         AV18UnpublishedIteration = new SdtUnpublishedIteration(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV8Exception = "";
         AV13Parameters = new PrireNor();
         AV10Headers = new PrireNor();
         AV9Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

   }

}
