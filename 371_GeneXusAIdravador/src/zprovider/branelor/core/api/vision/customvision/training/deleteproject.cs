/*
 * Deletes a project by sending a request through the shared callapi procedure and turning its
 * response into a project-deletion result. The training key and the project id are checked first.
 * A blank one fills the result's error code and message from a domain-exception lookup, and no
 * request is sent. Otherwise both values are packed as JSON parameter and header strings on a
 * request tagged with API, catalog and provider names. A status of 200 or 204 leaves Success true;
 * any other status fills the error fields. Every branch of ExecutePrivate ends in cleanup, which
 * closes connections only when this procedure created its own context.
 */
using System;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training {
   [XmlSerializerFormat]
   public class deleteproject : GXProcedure
   {
      /// <summary>
      /// Inputs copied in by execute or executeSubmit and read only by ExecutePrivate.
      /// </summary>
      string AV14projectId ;
      string AV17trainingKey ;
      /// <summary>
      /// Error code picked by validation; it is also the key passed to the message lookup.
      /// </summary>
      string AV8Exception ;
      /// <summary>
      /// These four collections are each serialized with ToJSonString into the request. The forms
      /// and local-files ones are never filled here, so they are sent in their freshly created
      /// state.
      /// </summary>
      PrireNor AV9Forms ;
      PrireNor AV11LocalFiles ;
      PrireNor AV12Parameters ;
      PrireNor AV10Headers ;
      /// <summary>
      /// Result handed back to the caller. The success flag, the parsed payload and the error code
      /// and message are all written onto this one object.
      /// </summary>
      SdtProjectDeletion AV13ProjectDeletion ;
      GeneXus.AI.dravador.zcommon.http.SdtRequest AV15Request ;
      GeneXus.AI.dravador.zcommon.http.SdtResponse AV16Response ;
      /// <summary>
      /// Receives callapi's out argument and is then copied into AV16Response.
      /// </summary>
      GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
      /// <summary>
      /// Backing field for the out argument that executeUdp passes to execute; it ends up holding
      /// the same object that executeUdp returns.
      /// </summary>
      SdtProjectDeletion aP2_ProjectDeletion ;

      /// <summary>
      /// Standalone entry point. It creates its own context and loads data stores, and IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public deleteproject( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another procedure calls this one. It shares the caller's context, and IsMain
      /// false leaves the caller's connections open at cleanup.
      /// </summary>
      public deleteproject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_projectId ,
                           string aP1_trainingKey ,
                           out SdtProjectDeletion aP2_ProjectDeletion )
      {
         this.AV14projectId = aP0_projectId;
         this.AV17trainingKey = aP1_trainingKey;
         this.AV13ProjectDeletion = new SdtProjectDeletion(context) ;
         // initialize assigns a new result object, replacing the one just created, and renews
         // every request, response and collection field so nothing carries over between runs.
         initialize();
         ExecutePrivate();
         aP2_ProjectDeletion=this.AV13ProjectDeletion;
      }

      /// <summary>
      /// Same work as execute, but the result comes back as the return value instead of through an
      /// out argument.
      /// </summary>
      [XmlSerializerFormat]
      public SdtProjectDeletion executeUdp( string aP0_projectId ,
                                            string aP1_trainingKey )
      {
         execute(aP0_projectId, aP1_trainingKey, out aP2_ProjectDeletion);
         return AV13ProjectDeletion ;
      }

      /// <summary>
      /// Does not call initialize or ExecutePrivate itself; the run goes through the inherited
      /// SubmitImpl. The out argument receives the result field as it stands when SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_projectId ,
                                 string aP1_trainingKey ,
                                 out SdtProjectDeletion aP2_ProjectDeletion )
      {
         this.AV14projectId = aP0_projectId;
         this.AV17trainingKey = aP1_trainingKey;
         this.AV13ProjectDeletion = new SdtProjectDeletion(context) ;
         SubmitImpl();
         aP2_ProjectDeletion=this.AV13ProjectDeletion;
      }

      protected override void ExecutePrivate( )
      {
         // The API, catalog and provider tags are set before validation, but the request is sent
         // only when both inputs pass.
         AV15Request.gxTpr_Api = "DeleteProject";
         AV15Request.gxTpr_Catalog = "CustomVision";
         AV15Request.gxTpr_Provider = "BRANELOR";
         // The training key is checked before the project id, so when both are blank the error is
         // GXAI4000. RTrim makes a value made only of spaces count as blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17trainingKey)) )
         {
            AV8Exception = "GXAI4000";
            AV13ProjectDeletion.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV13ProjectDeletion.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            cleanup();
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14projectId)) )
         {
            AV8Exception = "GXAI4100";
            AV13ProjectDeletion.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV13ProjectDeletion.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            // The %1 placeholder in the message is replaced with the literal text "&projectId",
            // which names the field rather than giving its value.
            AV13ProjectDeletion.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV13ProjectDeletion.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
            cleanup();
         }
         else
         {
            // Parameters and headers are filled here. The headers hold two keys that differ only
            // in the case of the k: the first is set to an empty string and the second to the
            // training key.
            AV12Parameters.Set("Authorization", "0");
            AV10Headers.Set("Training-Key", "");
            AV10Headers.Set("Training-key", AV17trainingKey);
            AV10Headers.Set("Content-Type", "application/json");
            AV12Parameters.Set("projectId", AV14projectId);
            AV15Request.gxTpr_Parameters = AV12Parameters.ToJSonString();
            AV15Request.gxTpr_Headers = AV10Headers.ToJSonString();
            AV15Request.gxTpr_Forms = AV9Forms.ToJSonString();
            AV15Request.gxTpr_Localfiles = AV11LocalFiles.ToJSonString();
            GXt_SdtResponse1 = AV16Response;
            // The response's status, description and payload drive every branch below.
            new GeneXus.AI.dravador.zcommon.http.callapi(context ).execute(  AV15Request, out  GXt_SdtResponse1) ;
            AV16Response = GXt_SdtResponse1;
            // Success is set and the payload parsed into the result before the status is known.
            // For a failing status the flag is reset to false below.
            AV13ProjectDeletion.gxTpr_Success = true;
            AV13ProjectDeletion.FromJSonString(AV16Response.gxTpr_Payload, null);
            // Both 200 and 204 count as success, so a 204 reply, which under HTTP carries no body,
            // still ends with Success true.
            if ( ( AV16Response.gxTpr_Status == 200 ) || ( AV16Response.gxTpr_Status == 204 ) )
            {
               cleanup();
            }
            else
            {
               AV13ProjectDeletion.gxTpr_Success = false;
               // The error fields are parsed from the same payload, and any message found there is
               // kept unchanged.
               AV13ProjectDeletion.gxTpr_Error.FromJSonString(AV16Response.gxTpr_Payload, null);
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ProjectDeletion.gxTpr_Error.gxTpr_Message)) )
               {
                  cleanup();
               }
               else
               {
                  // With no message in the payload, the status becomes the code: it is formatted
                  // as an 8-wide whole number and trimmed, so 404 gives "404". The response
                  // description becomes the message, and if that is blank as well, the raw payload
                  // is used as the message.
                  AV13ProjectDeletion.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV16Response.gxTpr_Status), 8, 0));
                  AV13ProjectDeletion.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Description;
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13ProjectDeletion.gxTpr_Error.gxTpr_Message)) )
                  {
                     cleanup();
                  }
                  else
                  {
                     AV13ProjectDeletion.gxTpr_Error.gxTpr_Message = AV16Response.gxTpr_Payload;
                     cleanup();
                  }
               }
            }
         }
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and then
      /// calls ExitApp. Every path through ExecutePrivate ends here.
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
      /// Gives every working field a new instance, so the request, the response and the collections
      /// start empty on each run.
      /// </summary>
      public override void initialize( )
      {
         AV13ProjectDeletion = new SdtProjectDeletion(context);
         AV15Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV8Exception = "";
         AV12Parameters = new PrireNor();
         AV10Headers = new PrireNor();
         AV9Forms = new PrireNor();
         AV11LocalFiles = new PrireNor();
         AV16Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

   }

}
