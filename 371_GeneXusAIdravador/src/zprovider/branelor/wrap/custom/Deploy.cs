/*
 * Publishes a model iteration on a remote training service unless it is already deployed, and
 * reports whether that worked. ExecutePrivate reads the training key and the Deploy prediction id
 * from the provider's JSON properties. It then asks a check procedure for the current state,
 * passing it the same Messages collection. A DEPLOYED state sets Success at once; any other state
 * leads to a publish request named after the provider and the current UTC time. A publish error
 * goes into Messages and leaves Success false; otherwise Success takes the flag the service
 * returns. cleanup ends every path.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.branelor.wrap.custom
{
   public class deploy : GXProcedure
   {
      /// <summary>
      /// For standalone use: this creates its own context and data stores, and IsMain lets cleanup
      /// close its connections.
      /// </summary>
      public deploy( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// For nested use: this reuses the caller's context, and cleanup leaves its connections open.
      /// </summary>
      public deploy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV15provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         // Success starts false and initialize does not reset it, so any path that does not set it
         // reports failure.
         this.AV18Success = false ;
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV18Success;
      }

      public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                              GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         // Same run as execute, but the success flag is returned; the out argument only fills the
         // aP3_Success field.
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
         return AV18Success ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out bool aP3_Success )
      {
         this.AV11model = aP0_model;
         this.AV15provider = aP1_provider;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV18Success = false ;
         SubmitImpl();
         aP2_Messages=this.AV10Messages;
         aP3_Success=this.AV18Success;
      }

      protected override void ExecutePrivate()
      {
         /* Optimized call */
         this.GXt_properties1 = this.AV14Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  this.AV15provider.gxTpr_Properties.ToJSonString(false), out  this.GXt_properties1) ;
         this.AV14Properties = this.GXt_properties1;
         AV19trainingKey = AV14Properties.Get("Key");
         // The Deploy entry of the provider properties is the prediction id handed to the publish
         // request.
         AV12predictionId = AV14Properties.Get("Deploy");
         /* Optimized call */
         this.GXt_char2 = AV20State;
         // Messages is passed by reference, so whatever the check reports becomes part of this
         // procedure's output.
         new GeneXus.AI.dravador.custom.check(context ).execute(  AV11model,  AV15provider, ref  AV10Messages, out  GXt_char2) ;
         this.AV20State = this.GXt_char2;
         /* End optimized call */
         if ( StringUtil.StrCmp(AV20State, "DEPLOYED") == 0 )
         {
            // The iteration is already published, so success is reported without a second publish.
            AV18Success = true;
            /* Execute user subroutine: 'CLEANUP' */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            // Every other state, including ABORTED, TRAINING or UNKNOWN, still goes on to publish,
            // using the model's Id as the project and its Version as the iteration.
            AV13projectId = AV11model.gxTpr_Id;
            AV9iterationId = AV11model.gxTpr_Version;
            // The publish name is the provider name followed by the current UTC date and time in
            // parentheses, formatted by the language's date_fmt and time_fmt settings, with a
            // 12-hour clock when time_fmt is "12". For example, a provider named Vision gives
            // "Vision (date time)".
            AV17publishName = StringUtil.Format( "%1 (%2)", AV15provider.gxTpr_Name, context.localUtil.TToC( DateTimeUtil.toUniversalTime( DateTimeUtil.Now( context), context), 10, 8, (short)((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "), "", "", "", "", "", "", "");
            /* Optimized generated call */
            this.GXt_SdtPublishedIteration3 = AV16PublishedIteration;
            // The request sends the project, iteration, publish name, prediction id and training
            // key; the result comes back through a temporary and is cast into
            // AV16PublishedIteration.
            new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.publishiteration(context ).execute(  AV13projectId,  AV9iterationId,  AV17publishName,  AV12predictionId,  AV19trainingKey, out  GXt_SdtPublishedIteration3) ;
            AV16PublishedIteration = (GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtPublishedIteration)(this.GXt_SdtPublishedIteration3);
            /* End optimized call */
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16PublishedIteration.gxTpr_Error.gxTpr_Message)) )
            {
               /* Execute user subroutine: 'RAISEERRORPROVIDER' */
               S131 ();
               if (returnInSub) return;
               /* Execute user subroutine: 'CLEANUP' */
               S121 ();
               if (returnInSub) return;
            }
            else
            {
               // With no error text, Success copies the service's success flag, which can still be
               // false.
               AV18Success = AV16PublishedIteration.gxTpr_Success;
               /* Execute user subroutine: 'CLEANUP' */
               S121 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// RAISEERRORPROVIDER subroutine: sends the publish error's code and message into Messages.
      /// </summary>
      protected void S131( )
      {
         /* 'RAISEERRORPROVIDER' Routine */
         returnInSub = false;
         new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV16PublishedIteration.gxTpr_Error.gxTpr_Code,  AV16PublishedIteration.gxTpr_Error.gxTpr_Message,  "", ref  AV10Messages) ;
      }

      /// <summary>
      /// CLEANUP subroutine: clears returnInSub, then ends the run through cleanup.
      /// </summary>
      protected void S121( )
      {
         /* 'CLEANUP' Routine */
         returnInSub = false;
         if ( true )
         {
            this.cleanup();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Cursors are always closed; connections only when this instance owns its context.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Resets the working strings, the properties and the publish results; the inputs and Success
      /// are left as execute set them.
      /// </summary>
      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV14Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV19trainingKey = "";
         AV12predictionId = "";
         AV20State = "";
         GXt_char2 = "";
         AV13projectId = "";
         AV9iterationId = "";
         AV17publishName = "";
         AV16PublishedIteration = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtPublishedIteration(context);
         GXt_SdtPublishedIteration3 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtPublishedIteration(context);
      }

      private string GXt_char2 ;
      /// <summary>
      /// The result returned to the caller; only the DEPLOYED branch or a publish response without
      /// error text sets it.
      /// </summary>
      private bool AV18Success ;
      private string AV19trainingKey ;
      private string AV12predictionId ;
      private string AV20State ;
      private string AV13projectId ;
      private string AV9iterationId ;
      private string AV17publishName ;
      private bool returnInSub ;
      private GeneXus.Utils.PrireNor AV14Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV11model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV15provider ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtPublishedIteration GXt_SdtPublishedIteration3 ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private bool aP3_Success ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtPublishedIteration AV16PublishedIteration ;
   }

}
