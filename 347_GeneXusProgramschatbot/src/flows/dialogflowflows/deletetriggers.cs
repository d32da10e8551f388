/*
 * Removes from a Dialogflow intent every training phrase that has a part whose text equals one of
 * the given trigger strings, then writes the whole intent back. It reads the instance's
 * credentials through getconfiguration and fetches the intent by display name through getintent.
 * It then collects matching phrases in a first pass and removes them from the intent in a second
 * pass. initializehttpclient adds the JSON and bearer headers before the PATCH, and
 * validateresponse turns the HTTP result into the returned message list. Each called procedure
 * hands back a new message collection, so the caller sees only the messages of the last step.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
   public class deletetriggers : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: builds its own context and data stores. IsMain makes cleanup close
      /// the connections at the end.
      /// </summary>
      public deletetriggers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when called from another procedure; the caller's context and connections are left
      /// open.
      /// </summary>
      public deletetriggers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Triggers are compared as exact strings against part text. Instance selects the stored
      /// configuration, and Intent is matched against the display name.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_Triggers ,
                           string aP1_Intent ,
                           string aP2_Instance ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV20Triggers = aP0_Triggers;
         this.AV15Intent = aP1_Intent;
         this.AV14Instance = aP2_Instance;
         this.AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV17Messages;
      }

      /// <summary>
      /// Returns the same messages that execute writes to its out parameter.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( GxSimpleCollection<string> aP0_Triggers ,
                                                               string aP1_Intent ,
                                                               string aP2_Instance )
      {
         execute(aP0_Triggers, aP1_Intent, aP2_Instance, out aP3_Messages);
         return AV17Messages ;
      }

      public void executeSubmit( GxSimpleCollection<string> aP0_Triggers ,
                                 string aP1_Intent ,
                                 string aP2_Instance ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV20Triggers = aP0_Triggers;
         this.AV15Intent = aP1_Intent;
         this.AV14Instance = aP2_Instance;
         this.AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_Messages=this.AV17Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Order matters: the credentials from this call supply the project and token that
         // getintent and the HTTP client need.
         new GeneXus.Programs.chatbot.dialogflow.getconfiguration(context ).execute(  AV14Instance, out  AV9DialogflowCredentials, out  AV17Messages) ;
         new GeneXus.Programs.chatbot.flows.dialogflowflows.getintent(context ).execute(  AV9DialogflowCredentials,  AV15Intent, out  AV10DialogflowIntent, out  AV17Messages) ;
         /* Optimized group. */
         AV24GXV1 = 1 ;
         // First pass, with 1-based indexes: for each trigger, every part of every phrase is
         // scanned and the phrase is recorded on an exact match. Example: triggers ["hi"] and
         // phrases with parts ["hi"] and ["hello"] record only the first phrase.
         while ( AV24GXV1 <= AV20Triggers.Count )
         {
            AV19Trigger = AV20Triggers.Item(AV24GXV1);
            AV25GXV2 = 1 ;
            while ( AV25GXV2 <= AV10DialogflowIntent.gxTpr_Trainingphrases.Count )
            {
               AV18TrainingPhrase = ((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem)AV10DialogflowIntent.gxTpr_Trainingphrases.Item(AV25GXV2));
               AV26GXV3 = 1 ;
               while ( AV26GXV3 <= AV18TrainingPhrase.gxTpr_Parts.Count )
               {
                  AV8CurrentTrigger = ((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem)AV18TrainingPhrase.gxTpr_Parts.Item(AV26GXV3));
                  if ( StringUtil.StrCmp(AV8CurrentTrigger.gxTpr_Text, AV19Trigger) == 0 )
                  {
                     // Phrases are only gathered here; removing them during the scan would shift
                     // the indexes these loops rely on.
                     AV23TrainingPhrasesList.Add(AV18TrainingPhrase, 0);
                  }
                  AV26GXV3 = (int)(AV26GXV3+1) ;
               }
               AV25GXV2 = (int)(AV25GXV2+1) ;
            }
            AV24GXV1 = (int)(AV24GXV1+1) ;
         }
         /*/Optimized group. */
         /* Optimized group. */
         AV27GXV4 = 1 ;
         // Second pass: IndexOf locates each recorded phrase in the intent's list, and the phrase
         // is removed from that position.
         while ( AV27GXV4 <= AV23TrainingPhrasesList.Count )
         {
            AV18TrainingPhrase = ((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem)AV23TrainingPhrasesList.Item(AV27GXV4));
            AV12Index = (short)(AV10DialogflowIntent.gxTpr_Trainingphrases.IndexOf(AV18TrainingPhrase));
            AV10DialogflowIntent.gxTpr_Trainingphrases.RemoveItem((int)(AV12Index));
            AV27GXV4 = (int)(AV27GXV4+1) ;
         }
         /*/Optimized group. */
         new GeneXus.Programs.chatbot.flows.dialogflowflows.initializehttpclient(context ).execute(  AV9DialogflowCredentials, ref  AV11HTTPClient) ;
         // The intent's name field is appended to the v2 base URL, so the PATCH targets the
         // resource the intent was read from.
         AV21Url = "https://dialogflow.googleapis.com/v2/" + AV10DialogflowIntent.gxTpr_Name;
         // The body is the whole intent, with the remaining phrases, serialized as JSON.
         AV11HTTPClient.AddString(AV10DialogflowIntent.ToJSonString(false, true));
         AV11HTTPClient.Execute("PATCH", AV21Url);
         // Replaces the messages from the earlier calls with the outcome of the PATCH.
         new GeneXus.Programs.chatbot.flows.dialogflowflows.validateresponse(context ).execute(  AV11HTTPClient, out  AV17Messages) ;
         cleanup();
      }

      public override void cleanup( )
      {
         // Connections are closed only for a standalone run, and then ExitApp ends the procedure.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Gives every working variable a fresh empty value before ExecutePrivate runs, including an
      /// empty list of phrases to remove.
      /// </summary>
      public override void initialize( )
      {
         AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV9DialogflowCredentials = new GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials(context);
         AV10DialogflowIntent = new SdtDialogflowListIntents_intentsItem(context);
         AV19Trigger = "";
         AV18TrainingPhrase = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem(context);
         AV8CurrentTrigger = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem(context);
         AV23TrainingPhrasesList = new GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem>( context, "DialogflowListIntents.intentsItem.trainingPhrasesItem", "");
         AV11HTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV21Url = "";
      }

      private short AV12Index ;
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private int AV26GXV3 ;
      private int AV27GXV4 ;
      private string AV15Intent ;
      private string AV14Instance ;
      private string AV19Trigger ;
      private string AV21Url ;
      private GxSimpleCollection<string> AV20Triggers ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtMessages_Message> AV17Messages ;
      private GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials AV9DialogflowCredentials ;
      private SdtDialogflowListIntents_intentsItem AV10DialogflowIntent ;
      private SdtDialogflowListIntents_intentsItem_trainingPhrasesItem AV18TrainingPhrase ;
      private SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem AV8CurrentTrigger ;
      private GXBaseCollection<SdtDialogflowListIntents_intentsItem_trainingPhrasesItem> AV23TrainingPhrasesList ;
      private GeneXus.Http.Client.GxHttpClient AV11HTTPClient ;
   }

}
