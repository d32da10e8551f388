/*
 * Lists all training iterations of a project through the shared callapi procedure and turns the
 * response into an iterations-info result. The training key is checked first and then the project
 * id. A blank one sets the result's error code and message, and nothing is sent. Otherwise the key
 * and the project id become JSON header and parameter strings on a request tagged with API,
 * catalog and provider names. The payload is parsed into the result's collection, and for any
 * status other than 200 the error message is taken from the payload, the description or the raw
 * payload, in that order.
 */
using System;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
   [XmlSerializerFormat]
   public class getiterations : GXProcedure
   {
      /// <summary>
      /// Inputs written by execute or executeSubmit and consumed by ExecutePrivate.
      /// </summary>
      string AV14projectId ;
      string AV17trainingKey ;
      /// <summary>
      /// Error code set by validation and used to look up its message.
      /// </summary>
      string AV8Exception ;
      /// <summary>
      /// Each of these four collections is serialized into the request. Forms and local files stay
      /// as created, since nothing here adds to them.
      /// </summary>
      PrireNor AV9Forms ;
      PrireNor AV12LocalFiles ;
      PrireNor AV13Parameters ;
      PrireNor AV10Headers ;
      /// <summary>
      /// Result returned to the caller. It holds the iteration collection filled from the payload
      /// plus the error fields.
      /// </summary>
      SdtIterationsInfo AV11IterationsInfo ;
      GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      /// <summary>
      /// Receives callapi's out argument, which is then copied into AV16Response.
      /// </summary>
      GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Backing field for the out argument used by executeUdp.
      /// </summary>
      SdtIterationsInfo aP2_IterationsInfo ;

      /// <summary>
      /// Standalone entry point with its own context. IsMain true lets cleanup close that context's
      /// connections.
      /// </summary>
      public getiterations( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain false means cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public getiterations( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_projectId ,
                           string aP1_trainingKey ,
                           out SdtIterationsInfo aP2_IterationsInfo )
      {
         this.AV14projectId = aP0_projectId;
         this.AV17trainingKey = aP1_trainingKey;
         this.AV11IterationsInfo = new SdtIterationsInfo(context) ;
         // initialize replaces the result object created just above and renews every working field
         // before ExecutePrivate runs.
         initialize();
         ExecutePrivate();
         aP2_IterationsInfo=this.AV11IterationsInfo;
      }

      /// <summary>
      /// Returns the result directly instead of through an out argument.
      /// </summary>
      [XmlSerializerFormat]
      public SdtIterationsInfo executeUdp( string aP0_projectId ,
                                           string aP1_trainingKey )
      {
         execute(aP0_projectId, aP1_trainingKey, out aP2_IterationsInfo);
         return AV11IterationsInfo ;
      }

      /// <summary>
      /// Delegates the run to the inherited SubmitImpl without calling initialize here. The out
      /// argument receives the result field as it is after SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_projectId ,
                                 string aP1_trainingKey ,
                                 out SdtIterationsInfo aP2_IterationsInfo )
      {
         this.AV14projectId = aP0_projectId;
         this.AV17trainingKey = aP1_trainingKey;
         this.AV11IterationsInfo = new SdtIterationsInfo(context) ;
         SubmitImpl();
         aP2_IterationsInfo=this.AV11IterationsInfo;
      }

      protected override void ExecutePrivate( )
      {
         // The API, catalog and provider tags are set up front, even when validation later stops
         // the run.
         AV15Request.gxTpr_Api = "GetIterations";
         AV15Request.gxTpr_Catalog = "CustomVision";
         AV15Request.gxTpr_Provider = "BRANELOR";
         // Checked in order training key, then project id. RTrim makes space-only values count as
         // blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17trainingKey)) )
         {
            AV8Exception = "GXAI4000";
            AV11IterationsInfo.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV11IterationsInfo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            cleanup();
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14projectId)) )
         {
            AV8Exception = "GXAI4100";
            AV11IterationsInfo.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV11IterationsInfo.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            // %1 becomes the literal text "&projectId", naming the field that is missing.
            AV11IterationsInfo.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV11IterationsInfo.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
            cleanup();
         }
         else
         {
            // The headers get two keys that differ only in the case of the k: one is set empty and
            // the other holds the key.
            AV13Parameters.Set("Authorization", "0");
            AV10Headers.Set("Training-Key", "");
            AV10Headers.Set("Training-key", AV17trainingKey);
            AV10Headers.Set("Content-Type", "application/json");
            // A single trailing # is stripped from the project id by the pattern #$, so "abc#" is
            // sent as "abc".
            AV13Parameters.Set("projectId", GxRegex.Replace(AV14projectId, "#$", ""));
            AV15Request.gxTpr_Parameters = AV13Parameters.ToJSonString();
            AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
            AV15Request.gxTpr_Forms = AV9Forms.ToJSonString();
            AV15Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
            GXt_SdtResponse1 = AV16Response;
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
            AV16Response = GXt_SdtResponse1;
            // The payload is parsed into the result's iteration-info collection, not into the
            // result object itself, so the top level of the body is what fills that collection.
            AV11IterationsInfo.gxTpr_Iterationinfocollection.FromJSonString(AV16Response.gxTpr_Payload, null);
            // Only 200 is treated as success.
            if ( AV16Response.gxTpr_Status == 200 )
            {
               cleanup();
            }
            else
            {
               // For other statuses the error fields are parsed from the same payload, and a
               // message found there is kept.
               AV11IterationsInfo.gxTpr_Error.FromJSonString(AV16Response.gxTpr_Payload, null);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11IterationsInfo.gxTpr_Error.gxTpr_Message)) )
               {
                  cleanup();
               }
               else
               {
                  // With no payload message, the status becomes the code, formatted as an 8-wide
                  // whole number and trimmed (401 gives "401"), and the description becomes the
                  // message.
                  AV11IterationsInfo.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
                  AV11IterationsInfo.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11IterationsInfo.gxTpr_Error.gxTpr_Message)) )
                  {
                     cleanup();
                  }
                  else
                  {
                     // If the description is also blank, the raw payload is used as the message.
                     AV11IterationsInfo.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and then
      /// calls ExitApp. All branches of ExecutePrivate finish here.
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
      /// Resets all working fields to new instances so each run starts empty.
      /// </summary>
      public override void initialize( )
      {
         AV11IterationsInfo = new SdtIterationsInfo(context);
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
