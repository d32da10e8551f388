/*
 * Works out a text state for a model iteration held by a remote training service. execute stores
 * the model and provider, initialize resets the working fields, and ExecutePrivate does the work.
 * ExecutePrivate reads the training key from the provider's JSON properties, fetches the iteration
 * named by the model's Id and Version, and maps its publish name and status to a state. Problems
 * found on the way are reported into Messages, which is returned with the state; executeUdp
 * returns the state directly. cleanup ends every run and closes connections only when this
 * instance created its own context.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;

namespace GeneXus.AI.dravador.zprovider.branelor.wrap.custom
{
   public class check : GXProcedure
   {
      /// <summary>
      /// For standalone use: this creates its own context and loads data stores, and IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public check( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// For nested use: this shares the caller's context, and IsMain false keeps cleanup from
      /// closing connections the caller still uses.
      /// </summary>
      public check( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                           GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                           out string aP3_State )
      {
         this.AV15model = aP0_model;
         this.AV18provider = aP1_provider;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV20State = "" ;
         // initialize runs after the inputs are stored and does not touch model or provider, so
         // they survive; it re-creates Messages and clears State.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV14Messages;
         aP3_State=this.AV20State;
      }

      /// <summary>
      /// Same run as execute, but the state is returned. The state out argument lands in the
      /// aP3_State field, which serves only as that target.
      /// </summary>
      public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
         return AV20State ;
      }

      public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
                                 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
                                 out string aP3_State )
      {
         this.AV15model = aP0_model;
         this.AV18provider = aP1_provider;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         this.AV20State = "" ;
         // The outputs are copied from whatever the fields hold once SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV14Messages;
         aP3_State=this.AV20State;
      }

      protected override void ExecutePrivate()
      {
         /* Optimized call */
         this.GXt_properties1 = this.AV17Properties;
         new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute(  this.AV18provider.gxTpr_Properties.ToJSonString(false), out  this.GXt_properties1) ;
         this.AV17Properties = this.GXt_properties1;
         // The Key entry of the parsed provider properties is the training key sent with the
         // iteration request.
         AV19trainingKey = AV17Properties.Get("Key");
         AV16projectId = AV15model.gxTpr_Id;
         AV10iterationId = AV15model.gxTpr_Version;
         /* Optimized generated call */
         this.GXt_SdtIterationInfo2 = AV11IterationInfo;
         new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.getiteration(context ).execute(  AV10iterationId,  AV16projectId,  AV19trainingKey, out  GXt_SdtIterationInfo2) ;
         AV11IterationInfo = (GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo)(this.GXt_SdtIterationInfo2);
         /* End optimized call */
         AV20State = "UNKNOWN";
         // A provider error is reported into Messages; an empty status without an error reports
         // GXAI1001 instead. Neither stops the run, so the state mapping below still runs, and a
         // non-empty Messages later yields ABORTED if no earlier case matches.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11IterationInfo.gxTpr_Error.gxTpr_Message)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexceptionprovider(context ).execute(  AV11IterationInfo.gxTpr_Error.gxTpr_Code,  AV11IterationInfo.gxTpr_Error.gxTpr_Message,  "", ref  AV14Messages) ;
         }
         else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11IterationInfo.gxTpr_Status)) )
         {
            new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI1001",  2,  "", ref  AV14Messages) ;
         }
         // The pattern matches only an empty string or the literal text null. Any other publish
         // name gives DEPLOYED, whatever the status; for example, publish name prod with status
         // Training gives DEPLOYED.
         if ( ! ( GxRegex.IsMatch(AV11IterationInfo.gxTpr_Publishname,"^(null)?$") ) )
         {
            AV20State = "DEPLOYED";
         }
         else
         {
            if ( StringUtil.StrCmp(AV11IterationInfo.gxTpr_Status, "Training") == 0 )
            {
               AV20State = "TRAINING";
            }
            else
            {
               if ( StringUtil.StrCmp(AV11IterationInfo.gxTpr_Status, "Completed") == 0 )
               {
                  AV20State = "READY";
               }
               else
               {
                  // A Failed status or any reported message gives ABORTED. For example, an empty
                  // status with no provider error adds GXAI1001 above, so the state ends as
                  // ABORTED.
                  if ( ( StringUtil.StrCmp(AV11IterationInfo.gxTpr_Status, "Failed") == 0 ) || ( AV14Messages.Count > 0 ) )
                  {
                     AV20State = "ABORTED";
                  }
                  else
                  {
                     // Any other non-empty status is passed through unchanged; an empty one leaves
                     // UNKNOWN.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11IterationInfo.gxTpr_Status)) )
                     {
                        AV20State = AV11IterationInfo.gxTpr_Status;
                     }
                  }
               }
            }
         }
         /* Execute user subroutine: 'CLEANUP' */
         S111 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// CLEANUP subroutine: clears returnInSub so the check after the call does not return early,
      /// then ends the run through cleanup.
      /// </summary>
      protected void S111( )
      {
         /* 'CLEANUP' Routine */
         returnInSub = false;
         if ( true )
         {
            this.cleanup();
            if (returnInSub) return;
         }
      }

      public override void cleanup( )
      {
         // Cursors are always closed; connections are closed only for a context this instance
         // created itself.
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives each working field an empty value or a fresh object before ExecutePrivate. The GXt_
      /// temporaries receive the out results of nested calls and are then copied into the AV
      /// fields.
      /// </summary>
      public override void initialize( )
      {
         AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV20State = "";
         AV17Properties = new PrireNor();
         GXt_properties1 = new PrireNor();
         AV19trainingKey = "";
         AV16projectId = "";
         AV10iterationId = "";
         AV11IterationInfo = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo(context);
         GXt_SdtIterationInfo2 = new GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo(context);
      }

      /// <summary>
      /// Holds the result: UNKNOWN, DEPLOYED, TRAINING, READY, ABORTED, or the service's own status
      /// text.
      /// </summary>
      private string AV20State ;
      private string AV19trainingKey ;
      private string AV16projectId ;
      private string AV10iterationId ;
      private bool returnInSub ;
      private GeneXus.Utils.PrireNor AV17Properties ;
      private GeneXus.Utils.PrireNor GXt_properties1 ;
      private GeneXus.AI.dravador.custom.SdtModel AV15model ;
      private GeneXus.AI.dravador.configuration.SdtProvider AV18provider ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo GXt_SdtIterationInfo2 ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private string aP3_State ;
      private GeneXus.AI.dravador.zprovider.branelor.core.api.vision.customvision.training.SdtIterationInfo AV11IterationInfo ;
   }

}
