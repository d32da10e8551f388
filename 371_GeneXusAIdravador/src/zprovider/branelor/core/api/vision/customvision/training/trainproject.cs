/*
 * Starts training of a CustomVision project through the BRANELOR provider. It validates the
 * training key and project id, then turns the training type, budget hours, force flag and optional
 * notification address into string parameters. The request is sent through the shared callapi
 * procedure. The reply fills an SdtProjectTrain. When the status is not 200, its Error part is
 * filled from the payload, the HTTP description or the raw payload, in that order. Each exit path
 * calls cleanup first.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training
{
   public class trainproject : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates and owns its context, so cleanup closes that context's
      /// connections.
      /// </summary>
      public trainproject( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry point: it uses the caller's context and leaves its connections open.
      /// </summary>
      public trainproject( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_projectId ,
                           string aP1_trainingType ,
                           short aP2_reservedBudgetInHours ,
                           bool aP3_forceTrain ,
                           string aP4_notificationEmailAddress ,
                           string aP5_trainingKey ,
                           out SdtProjectTrain aP6_ProjectTrain )
      {
         this.AV15projectId = aP0_projectId;
         this.AV21trainingType = aP1_trainingType;
         this.AV18reservedBudgetInHours = aP2_reservedBudgetInHours;
         this.AV9forceTrain = aP3_forceTrain;
         this.AV13notificationEmailAddress = aP4_notificationEmailAddress;
         this.AV20trainingKey = aP5_trainingKey;
         this.AV16ProjectTrain = new SdtProjectTrain(context) ;
         // initialize replaces the SdtProjectTrain created just above, so the out value is the one
         // initialize made and ExecutePrivate filled.
         initialize();
         ExecutePrivate();
         aP6_ProjectTrain=this.AV16ProjectTrain;
      }

      public SdtProjectTrain executeUdp( string aP0_projectId ,
                                         string aP1_trainingType ,
                                         short aP2_reservedBudgetInHours ,
                                         bool aP3_forceTrain ,
                                         string aP4_notificationEmailAddress ,
                                         string aP5_trainingKey )
      {
         // The out target is a field; the same result object is then returned.
         execute(aP0_projectId, aP1_trainingType, aP2_reservedBudgetInHours, aP3_forceTrain, aP4_notificationEmailAddress, aP5_trainingKey, out aP6_ProjectTrain);
         return AV16ProjectTrain ;
      }

      public void executeSubmit( string aP0_projectId ,
                                 string aP1_trainingType ,
                                 short aP2_reservedBudgetInHours ,
                                 bool aP3_forceTrain ,
                                 string aP4_notificationEmailAddress ,
                                 string aP5_trainingKey ,
                                 out SdtProjectTrain aP6_ProjectTrain )
      {
         this.AV15projectId = aP0_projectId;
         this.AV21trainingType = aP1_trainingType;
         this.AV18reservedBudgetInHours = aP2_reservedBudgetInHours;
         this.AV9forceTrain = aP3_forceTrain;
         this.AV13notificationEmailAddress = aP4_notificationEmailAddress;
         this.AV20trainingKey = aP5_trainingKey;
         this.AV16ProjectTrain = new SdtProjectTrain(context) ;
         // Unlike execute, this path calls SubmitImpl without calling initialize first.
         SubmitImpl();
         aP6_ProjectTrain=this.AV16ProjectTrain;
      }

      protected override void ExecutePrivate( )
      {
         AV17Request.gxTpr_Api = "TrainProject";
         AV17Request.gxTpr_Catalog = "CustomVision";
         AV17Request.gxTpr_Provider = "BRANELOR";
         // Only the training key (GXAI4000) and then the project id (GXAI4100) are checked, and
         // the first missing one stops the run. Training type, budget, flag and address are sent
         // without checks.
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV20trainingKey)) )
         {
            AV8Exception = "GXAI4000";
            AV16ProjectTrain.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV16ProjectTrain.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            cleanup();
            if (true) return;
         }
         if ( String.IsNullOrEmpty( StringUtil.RTrim( AV15projectId)) )
         {
            AV8Exception = "GXAI4100";
            AV16ProjectTrain.gxTpr_Error.gxTpr_Code = AV8Exception;
            AV16ProjectTrain.gxTpr_Error.gxTpr_Message = context.GetMessage( GeneXus.AI.dravador.zcommon.gxdomainexception.getDescription(context,(String)AV8Exception), "");
            // Fills the message's %1 slot with the literal name &projectId.
            AV16ProjectTrain.gxTpr_Error.gxTpr_Message = StringUtil.StringReplace( AV16ProjectTrain.gxTpr_Error.gxTpr_Message, "%1", "&projectId");
            cleanup();
            if (true) return;
         }
         AV14Parameters.Set("Authorization", "0");
         AV11Headers.Set("Training-Key", "");
         AV11Headers.Set("Training-key", AV20trainingKey);
         AV11Headers.Set("Content-Type", "application/json");
         // The project id is sent unchanged; unlike tag creation, no trailing '#' is removed.
         AV14Parameters.Set("projectId", AV15projectId);
         AV14Parameters.Set("trainingType", AV21trainingType);
         // The budget is formatted with up to 4 digits and trimmed, so 12 is sent as "12" and 0 as
         // "0".
         AV14Parameters.Set("reservedBudgetInHours", StringUtil.Trim( StringUtil.Str( (decimal)(AV18reservedBudgetInHours), 4, 0)));
         // The flag goes through the library's boolean-to-string form and is trimmed, and it is
         // sent whether true or false.
         AV14Parameters.Set("forceTrain", StringUtil.Trim( StringUtil.BoolToStr( AV9forceTrain)));
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV13notificationEmailAddress)) )
         {
            // The value sent is the whole "&notificationEmailAddress=<address>" fragment, not the
            // bare address. An empty address still sets the key, with an empty value.
            AV14Parameters.Set("notificationEmailAddress", StringUtil.Format( "&notificationEmailAddress=%1", AV13notificationEmailAddress, "", "", "", "", "", "", "", ""));
         }
         else
         {
            AV14Parameters.Set("notificationEmailAddress", "");
         }
         AV17Request.gxTpr_Parameters = AV14Parameters.ToJSonString();
         AV17Request.gxTpr_Headers = AV11Headers.ToJSonString();
         AV17Request.gxTpr_Forms = AV10Forms.ToJSonString();
         AV17Request.gxTpr_Localfiles = AV12LocalFiles.ToJSonString();
         // The call fills AV19Response with the status, description and payload used by the checks
         // below.
         new GeneXus.AI.dravador.zcommon.http.callapi(context).execute( AV17Request, out  AV19Response) ;
         // The whole result is parsed from the payload before the status check, so fields the
         // payload matches are kept even on failure.
         AV16ProjectTrain.FromJSonString(AV19Response.gxTpr_Payload, null);
         // Only status 200 counts as success.
         if ( AV19Response.gxTpr_Status == 200 )
         {
            cleanup();
            if (true) return;
         }
         // On failure, the payload is read again, this time into the Error part. A non-empty
         // message from it ends the run there.
         AV16ProjectTrain.gxTpr_Error.FromJSonString(AV19Response.gxTpr_Payload, null);
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV16ProjectTrain.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Str with 8 digits left-pads the status and Trim removes the padding, so 500 becomes
         // "500".
         AV16ProjectTrain.gxTpr_Error.gxTpr_Code = StringUtil.Trim( StringUtil.Str( (decimal)(AV19Response.gxTpr_Status), 8, 0));
         // The HTTP description becomes the message, and it is used only when the payload gave no
         // message.
         AV16ProjectTrain.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Description;
         if ( ! String.IsNullOrEmpty( StringUtil.RTrim( AV16ProjectTrain.gxTpr_Error.gxTpr_Message)) )
         {
            cleanup();
            if (true) return;
         }
         // Last resort: the raw payload becomes the message, and it may itself be empty.
         AV16ProjectTrain.gxTpr_Error.gxTpr_Message = AV19Response.gxTpr_Payload;
         cleanup();
      }

      /// <summary>
      /// Runs on every exit path. Connections are closed only when this procedure created the
      /// context.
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
      /// Rebuilds every map and the request, so no parameters carry over from an earlier run.
      /// </summary>
      public override void initialize( )
      {
         AV16ProjectTrain = new SdtProjectTrain(context);
         AV17Request = new GeneXus.AI.dravador.zcommon.http.SdtRequest(context);
         AV8Exception = "";
         AV14Parameters = new PrireNor();
         AV11Headers = new PrireNor();
         AV10Forms = new PrireNor();
         AV12LocalFiles = new PrireNor();
         AV19Response = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
         GXt_SdtResponse1 = new GeneXus.AI.dravador.zcommon.http.SdtResponse(context);
      }

      /// <summary>
      /// Inputs copied in by execute or executeSubmit. They are read only by ExecutePrivate.
      /// </summary>
      private short AV18reservedBudgetInHours ;
      private bool AV9forceTrain ;
      private string AV15projectId ;
      private string AV21trainingType ;
      private string AV13notificationEmailAddress ;
      private string AV20trainingKey ;
      private string AV8Exception ;
      private PrireNor AV10Forms ;
      private PrireNor AV12LocalFiles ;
      private PrireNor AV14Parameters ;
      private PrireNor AV11Headers ;
      private SdtProjectTrain aP6_ProjectTrain ;
      private SdtProjectTrain AV16ProjectTrain ;
      private GeneXus.AI.dravador.zcommon.http.SdtRequest AV17Request ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse AV19Response ;
      private GeneXus.AI.dravador.zcommon.http.SdtResponse GXt_SdtResponse1 ;
   }

}
