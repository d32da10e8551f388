/*
 * Adds new training phrases to a Dialogflow intent for any trigger texts the intent does not
 * already contain. It loads the instance's credentials, fetches the named intent, and removes from
 * the trigger list every text that already appears as a phrase part. Each remaining trigger
 * becomes a new one-part phrase. The whole intent is then sent back with an HTTP PATCH. The
 * messages collection returned to the caller is the one set by the last procedure called in the
 * run.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows {
   public class sendtriggers : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and IsMain =
      /// true makes cleanup close that context's connections.
      /// </summary>
      public sendtriggers( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Used when another procedure calls this one. It shares the caller's context, and IsMain =
      /// false leaves the caller's connections open.
      /// </summary>
      public sendtriggers( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous entry. It copies the inputs into fields, resets the working state through
      /// initialize, runs ExecutePrivate, and then hands back whatever collection AV15Messages
      /// holds at the end.
      /// </summary>
      public void execute( GxSimpleCollection<string> aP0_Triggers ,
                           string aP1_Intent ,
                           string aP2_Instance ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV16Triggers = aP0_Triggers;
         this.AV13Intent = aP1_Intent;
         this.AV12Instance = aP2_Instance;
         this.AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_Messages=this.AV15Messages;
      }

      /// <summary>
      /// Returns the messages directly. The field aP3_Messages only serves as the out target for
      /// execute.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GxSimpleCollection<string> aP0_Triggers ,
                                                                             string aP1_Intent ,
                                                                             string aP2_Instance )
      {
         execute(aP0_Triggers, aP1_Intent, aP2_Instance, out aP3_Messages);
         return AV15Messages ;
      }

      /// <summary>
      /// Fills the same fields but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate here. The out value is the fresh empty collection created just above.
      /// </summary>
      public void executeSubmit( GxSimpleCollection<string> aP0_Triggers ,
                                 string aP1_Intent ,
                                 string aP2_Instance ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV16Triggers = aP0_Triggers;
         this.AV13Intent = aP1_Intent;
         this.AV12Instance = aP2_Instance;
         this.AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_Messages=this.AV15Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Each call's out parameter replaces AV15Messages, so messages from this step are not
         // kept once the next call assigns its own.
         new GeneXus.Programs.chatbot.dialogflow.getconfiguration(context ).execute( AV12Instance, out  AV8DialogflowCredentials, out  AV15Messages) ;
         // The intent fetched here supplies the existing phrases that decide which triggers are
         // already present.
         new getintent(context ).execute(  AV8DialogflowCredentials,  AV13Intent, out  AV9DialogflowIntent, out  AV15Messages) ;
         // Walks every part of every training phrase. The collections are read from index 1 up to
         // Count.
         AV23GXV1 = 1;
         while ( AV23GXV1 <= AV9DialogflowIntent.gxTpr_Trainingphrases.Count )
         {
            AV19TrainingPhrase = (SdtDialogflowListIntents_intentsItem_trainingPhrasesItem)((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem)AV9DialogflowIntent.gxTpr_Trainingphrases.Item(AV23GXV1));
            AV24GXV2 = 1;
            while ( AV24GXV2 <= AV19TrainingPhrase.gxTpr_Parts.Count )
            {
               AV20CurrentTrigger = (SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem)((SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem)AV19TrainingPhrase.gxTpr_Parts.Item(AV24GXV2));
               // Matching is on exact part text, and only a positive index is acted on. Example:
               // with triggers "hi" and "order @sys.number" and an existing part "hi", only "order
               // @sys.number" is left after the loops.
               AV11Index = (short)(AV16Triggers.IndexOf(AV20CurrentTrigger.gxTpr_Text));
               if ( AV11Index > 0 )
               {
                  AV16Triggers.RemoveItem(AV11Index);
               }
               AV24GXV2 = (int)(AV24GXV2+1);
            }
            AV23GXV1 = (int)(AV23GXV1+1);
         }
         // Each trigger still in the list becomes a new phrase and is appended to the intent.
         AV25GXV3 = 1;
         while ( AV25GXV3 <= AV16Triggers.Count )
         {
            AV21Trigger = (string)(AV16Triggers.Item(AV25GXV3));
            AV20CurrentTrigger = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem(context);
            AV20CurrentTrigger.gxTpr_Text = AV21Trigger;
            AV19TrainingPhrase = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem(context);
            // A fresh GUID gives each added phrase a distinct name.
            AV19TrainingPhrase.gxTpr_Name = System.Guid.NewGuid( ).ToString();
            AV19TrainingPhrase.gxTpr_Parts.Add(AV20CurrentTrigger, 0);
            // Text containing "@" is marked TEMPLATE and all other text EXAMPLE. In the example
            // above, "order @sys.number" becomes a TEMPLATE phrase.
            if ( StringUtil.Contains( AV21Trigger, "@") )
            {
               AV19TrainingPhrase.gxTpr_Type = "TEMPLATE";
            }
            else
            {
               AV19TrainingPhrase.gxTpr_Type = "EXAMPLE";
            }
            AV9DialogflowIntent.gxTpr_Trainingphrases.Add(AV19TrainingPhrase, 0);
            AV25GXV3 = (int)(AV25GXV3+1);
         }
         // The client is passed by ref so the called procedure can set it up or replace it using
         // the credentials.
         new initializehttpclient(context ).execute(  AV8DialogflowCredentials, ref  AV22HTTPClient) ;
         // The intent name is appended to the v2 base path, so the URL is only valid if the name
         // holds the intent's full resource path.
         AV17Url = "https://dialogflow.googleapis.com/v2/" + AV9DialogflowIntent.gxTpr_Name;
         // The body is the whole intent, so the existing phrases are sent back alongside the new
         // ones.
         AV22HTTPClient.AddString(AV9DialogflowIntent.ToJSonString(false, true));
         AV22HTTPClient.Execute("PATCH", AV17Url);
         // Turns the outcome of the PATCH into the messages handed back to the caller.
         new validateresponse(context ).execute(  AV22HTTPClient, out  AV15Messages) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context.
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

      public override void initialize( )
      {
         // Every working field is rebuilt on each run, so no values carry over from a previous
         // call on the same instance.
         AV15Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV8DialogflowCredentials = new GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials(context);
         AV9DialogflowIntent = new SdtDialogflowListIntents_intentsItem(context);
         AV19TrainingPhrase = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem(context);
         AV20CurrentTrigger = new SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem(context);
         AV21Trigger = "";
         AV22HTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV17Url = "";
      }

      private short AV11Index ;
      private int AV23GXV1 ;
      private int AV24GXV2 ;
      private int AV25GXV3 ;
      private string AV13Intent ;
      private string AV12Instance ;
      private string AV21Trigger ;
      private string AV17Url ;
      private GeneXus.Http.Client.GxHttpClient AV22HTTPClient ;
      private GxSimpleCollection<string> AV16Triggers ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV15Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      private GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials AV8DialogflowCredentials ;
      private SdtDialogflowListIntents_intentsItem AV9DialogflowIntent ;
      private SdtDialogflowListIntents_intentsItem_trainingPhrasesItem AV19TrainingPhrase ;
      private SdtDialogflowListIntents_intentsItem_trainingPhrasesItem_partsItem AV20CurrentTrigger ;
   }

}
