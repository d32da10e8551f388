/*
 * Fetches one training iteration, identified by project id and iteration id, through the shared
 * callapi procedure and turns the response into an iteration-info result. Inputs are checked in
 * the order training key, project id, iteration id. The first blank one sets the result's error
 * and no request is sent. Otherwise the ids and the key go into JSON parameter and header strings
 * on a request tagged with API, catalog and provider names, and the payload is parsed into the
 * result. Only status 200 counts as success. For any other status the error message comes from the
 * payload first, then the response description, then the raw payload.
 */
using System;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
   [XmlSerializerFormat]
   public class getiteration : GXProcedure
   {
      /// <summary>
      /// Inputs set by execute or executeSubmit and read only in ExecutePrivate.
      /// </summary>
      string AV11iterationId ;
      string AV15projectId ;
      string AV18trainingKey ;
      /// <summary>
      /// Error code chosen by validation; it also serves as the key for the message lookup.
      /// </summary>
      string AV8Exception ;
      /// <summary>
      /// These collections are serialized with ToJSonString into the request. Forms and local files
      /// are never filled here and are sent as freshly created collections.
      /// </summary>
      PrireNor AV9Forms ;
      PrireNor AV13LocalFiles ;
      PrireNor AV14Parameters ;
      PrireNor AV10Headers ;
      /// <summary>
      /// Result returned to the caller. This procedure sets no success flag on it, so a failed run
      /// shows only through the error code and message it fills.
      /// </summary>
      SdtIterationInfo AV12IterationInfo ;
      GeneXus.AI.dravador.zcommon.http.SdtRequest AV16Request ;
      GeneXus.AI.dravador.zcommon.http.SdtResponse AV17Response ;
      /// <summary>
      /// Receives callapi's out argument and is then copied into AV17Response.
      /// </summary>
      GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Backing field for the out argument that executeUdp passes to execute.
      /// </summary>
      SdtIterationInfo aP3_IterationInfo ;

      /// <summary>
      /// Standalone entry point. It owns a new context and loads data stores, and IsMain true lets
      /// cleanup close the connections.
      /// </summary>
      public getiteration( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares a caller's context. IsMain false keeps cleanup from closing connections that belong
      /// to the caller.
      /// </summary>
      public getiteration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_iterationId ,
                           string aP1_projectId ,
                           string aP2_trainingKey ,
                           out SdtIterationInfo aP3_IterationInfo )
      {
         this.AV11iterationId = aP0_iterationId;
         this.AV15projectId = aP1_projectId;
         this.AV18trainingKey = aP2_trainingKey;
         this.AV12IterationInfo = new SdtIterationInfo(context) ;
         // initialize replaces the result object just created and resets all working fields, so
         // repeated runs on one instance start clean.
         initialize();
         ExecutePrivate();
         aP3_IterationInfo=this.AV12IterationInfo;
      }

      /// <summary>
      /// Returns the result directly; otherwise identical to execute.
      /// </summary>
      [XmlSerializerFormat]
      public SdtIterationInfo executeUdp( string aP0_iterationId ,
                                          string aP1_projectId ,
                                          string aP2_trainingKey )
      {
         execute(aP0_iterationId, aP1_projectId, aP2_trainingKey, out aP3_IterationInfo);
         return AV12IterationInfo ;
      }

      /// <summary>
      /// Routes the run through the inherited SubmitImpl instead of calling initialize and
      /// ExecutePrivate here. The out argument gets the result field once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_iterationId ,
                                 string aP1_projectId ,
                                 string aP2_trainingKey ,
                                 out SdtIterationInfo aP3_IterationInfo )
      {
         this.AV11iterationId = aP0_iterationId;
         this.AV15projectId = aP1_projectId;
         this.AV18trainingKey = aP2_trainingKey;
         this.AV12IterationInfo = new SdtIterationInfo(context) ;
         SubmitImpl();
         aP3_IterationInfo=this.AV12IterationInfo;
      }

      protected override void ExecutePrivate( )
      {
         // The API, catalog and provider tags are written before any check, but the request only
         // goes out when all three inputs are present.
         AV16Request.gxTpr_Api = "GetIteration";
         AV16Request.gxTpr_Catalog = "CustomVision";
         AV16Request.gxTpr_Provider = "BRANELOR";
         // Whitespace-only input counts as blank because of RTrim. The training key is checked
         // first, so it decides the error when several inputs are missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV18trainingKey)) )
         {
            AV8Exception = "GXAI4000";
            AV12IterationInfo.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV12IterationInfo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            cleanup();
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15projectId)) )
         {
            AV8Exception = "GXAI4100";
            AV12IterationInfo.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV12IterationInfo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            // %1 is replaced with the literal text "&projectId", naming the missing field.
            AV12IterationInfo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV12IterationInfo.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
            cleanup();
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11iterationId)) )
         {
            // A blank iteration id reuses the GXAI4100 code. Only the %1 replacement,
            // "&IterationId", tells this case apart from a blank project id.
            AV8Exception = "GXAI4100";
            AV12IterationInfo.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV12IterationInfo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            AV12IterationInfo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV12IterationInfo.gxTpr_Error.gxTpr_Message, "%1", "&IterationId");
            cleanup();
         }
         else
         {
            // The headers receive two keys that differ only in the case of the k: the first is set
            // to an empty string and the second to the training key.
            AV14Parameters.Set("Authorization", "0");
            AV10Headers.Set("Training-Key", "");
            AV10Headers.Set("Training-key", AV18trainingKey);
            AV10Headers.Set("Content-Type", "application/json");
            // The pattern #$ removes a single trailing # from the project id, so "p1#" is sent as
            // "p1". The iteration id is passed unchanged.
            AV14Parameters.Set("projectId", GxRegex.Replace(AV15projectId, "#$", ""));
            AV14Parameters.Set("iterationId", AV11iterationId);
            AV16Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
            AV16Request.gxTpr_Headers = AV10Headers.ToJSonString();
            AV16Request.gxTpr_Forms = AV9Forms.ToJSonString();
            AV16Request.gxTpr_Localfiles = AV13LocalFiles.ToJSonString();
            GXt_SdtResponse1 = AV17Response;
            // The status, description and payload of the response decide the outcome below.
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV16Request, out  GXt_SdtResponse1) ;
            AV17Response = GXt_SdtResponse1;
            // The payload is parsed into the result before the status is checked, so on a 200 the
            // result is already filled when cleanup runs.
            AV12IterationInfo.FromJSonString(AV17Response.gxTpr_Payload, null);
            // Only 200 is treated as success here.
            if ( AV17Response.gxTpr_Status == 200 )
            {
               cleanup();
            }
            else
            {
               // On any other status, the error fields are parsed from the payload and a message
               // found there is kept as is.
               AV12IterationInfo.gxTpr_Error.FromJSonString(AV17Response.gxTpr_Payload, null);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12IterationInfo.gxTpr_Error.gxTpr_Message)) )
               {
                  cleanup();
               }
               else
               {
                  // Without a payload message, the status becomes the code, written as an 8-wide
                  // whole number and trimmed (for example 500 gives "500"), and the response
                  // description becomes the message.
                  AV12IterationInfo.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV17Response.gxTpr_Status), 8, 0));
                  AV12IterationInfo.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Description;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12IterationInfo.gxTpr_Error.gxTpr_Message)) )
                  {
                     cleanup();
                  }
                  else
                  {
                     // If the description is blank too, the raw payload text is used as the
                     // message so the error is never left without one.
                     AV12IterationInfo.gxTpr_Error.gxTpr_Message = AV17Response.gxTpr_Payload;
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, then calls
      /// ExitApp. Every branch of ExecutePrivate ends with this call.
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
      /// Fresh instances for every working field, so no request data or response data survives from
      /// a previous run.
      /// </summary>
      public override void initialize( )
      {
         AV12IterationInfo = new SdtIterationInfo(context);
         AV16Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV8Exception = "";
         AV14Parameters = new PrireNor();
         AV10Headers = new PrireNor();
         AV9Forms = new PrireNor();
         AV13LocalFiles = new PrireNor();
         AV17Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

   }

}
