/*
 * Lists the text of every part of every training phrase of one Dialogflow intent, in order. It
 * loads the instance's credentials through getconfiguration, fetches the intent by display name
 * through getintent, and flattens the phrases' parts into a string collection. No request is sent
 * beyond the one getintent makes. The messages returned are those from getintent, which replace
 * the ones from getconfiguration.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
   public class gettriggers : GXProcedure
   {
      public gettriggers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public gettriggers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Intent is the display name to look up; Instance selects the Dialogflow configuration.
      /// </summary>
      public void execute( string aP0_Intent ,
                           string aP1_Instance ,
                           out GxSimpleCollection<string> aP2_Triggers ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV13Intent = aP0_Intent;
         this.AV12Instance = aP1_Instance;
         // Starts empty, so an intent with no phrases, or no matching intent, yields an empty
         // list.
         this.AV18Triggers = new GxSimpleCollection<string>() ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_Triggers=this.AV18Triggers;
         aP3_Messages=this.AV15Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_Intent ,
                                                               string aP1_Instance ,
                                                               out GxSimpleCollection<string> aP2_Triggers )
      {
         execute(aP0_Intent, aP1_Instance, out aP2_Triggers, out aP3_Messages);
         return AV15Messages ;
      }

      public void executeSubmit( string aP0_Intent ,
                                 string aP1_Instance ,
                                 out GxSimpleCollection<string> aP2_Triggers ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV13Intent = aP0_Intent;
         this.AV12Instance = aP1_Instance;
         this.AV18Triggers = new GxSimpleCollection<string>() ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_Triggers=this.AV18Triggers;
         aP3_Messages=this.AV15Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Credentials must come first, since getintent uses their project and access token.
         new GeneXus.Programs.chatbot.dialogflow.getconfiguration(context ).execute(  AV12Instance, out  AV9DialogflowCredentials, out  AV15Messages) ;
         new GeneXus.Programs.chatbot.flows.dialogflowflows.getintent(context ).execute(  AV9DialogflowCredentials,  AV13Intent, out  AV8DialogflowIntent, out  AV15Messages) ;
         /* Optimized group. */
         AV19GXV1 = 1 ;
         // An outer loop over phrases and an inner loop over their parts, both 1-based. Example: a
         // phrase split into the parts "book a " and "table" adds two entries, one per part, not
         // the joined sentence.
         while ( AV19GXV1 <= AV8DialogflowIntent.gxTpr_Trainingphrases.Count )
         {
            AV16TrainingPhrase = ((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem)AV8DialogflowIntent.gxTpr_Trainingphrases.Item(AV19GXV1));
            AV20GXV2 = 1 ;
            while ( AV20GXV2 <= AV16TrainingPhrase.gxTpr_Parts.Count )
            {
               AV17Trigger = ((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem)AV16TrainingPhrase.gxTpr_Parts.Item(AV20GXV2));
               // Duplicates are kept: the same text in two phrases appears twice.
               AV18Triggers.Add(AV17Trigger.gxTpr_Text, 0);
               AV20GXV2 = (int)(AV20GXV2+1) ;
            }
            AV19GXV1 = (int)(AV19GXV1+1) ;
         }
         /*/Optimized group. */
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV18Triggers = new GxSimpleCollection<string>();
         AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV9DialogflowCredentials = new GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials(context);
         AV8DialogflowIntent = new SdtDialogflowListIntents_intentsItem(context);
         AV16TrainingPhrase = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem(context);
         AV17Trigger = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem(context);
      }

      private int AV19GXV1 ;
      private int AV20GXV2 ;
      private string AV13Intent ;
      private string AV12Instance ;
      private GxSimpleCollection<string> aP2_Triggers ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtMessages_Message> AV15Messages ;
      private GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials AV9DialogflowCredentials ;
      private SdtDialogflowListIntents_intentsItem AV8DialogflowIntent ;
      private SdtDialogflowListIntents_intentsItem_trainingPhrasesItem AV16TrainingPhrase ;
      private SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem AV17Trigger ;
      private GxSimpleCollection<string> AV18Triggers ;
   }

}
