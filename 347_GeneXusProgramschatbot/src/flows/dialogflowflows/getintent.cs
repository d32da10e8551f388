/*
 * Finds one Dialogflow intent of a Google Cloud project by its display name. It prepares an HTTP
 * client with the credentials and requests the project's intents in full view, in a single page of
 * up to 1000. It parses the body into a SdtDialogflowListIntents and returns the first intent
 * whose display name equals the given text. If none matches, the returned intent is the empty item
 * created at the start. validateresponse then turns the HTTP result into the message list that is
 * returned with it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
   public class getintent : GXProcedure
   {
      public getintent( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public getintent( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Intent is compared exactly, case included, with each intent's display name.
      /// </summary>
      public void execute( GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials aP0_DialogflowCredentials ,
                           string aP1_Intent ,
                           out SdtDialogflowListIntents_intentsItem aP2_DialogflowIntent ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV8DialogflowCredentials = aP0_DialogflowCredentials;
         this.AV13Intent = aP1_Intent;
         // Default result: an empty intent item, which stays in place when nothing matches.
         this.AV10DialogflowIntent = new SdtDialogflowListIntents_intentsItem(context) ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_DialogflowIntent=this.AV10DialogflowIntent;
         aP3_Messages=this.AV15Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials aP0_DialogflowCredentials ,
                                                               string aP1_Intent ,
                                                               out SdtDialogflowListIntents_intentsItem aP2_DialogflowIntent )
      {
         execute(aP0_DialogflowCredentials, aP1_Intent, out aP2_DialogflowIntent, out aP3_Messages);
         return AV15Messages ;
      }

      public void executeSubmit( GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials aP0_DialogflowCredentials ,
                                 string aP1_Intent ,
                                 out SdtDialogflowListIntents_intentsItem aP2_DialogflowIntent ,
                                 out GXBaseCollection<SdtMessages_Message> aP3_Messages )
      {
         this.AV8DialogflowCredentials = aP0_DialogflowCredentials;
         this.AV13Intent = aP1_Intent;
         this.AV10DialogflowIntent = new SdtDialogflowListIntents_intentsItem(context) ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_DialogflowIntent=this.AV10DialogflowIntent;
         aP3_Messages=this.AV15Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The client gets its content type and bearer token headers before the request is sent.
         new GeneXus.Programs.chatbot.flows.dialogflowflows.initializehttpclient(context ).execute(  AV8DialogflowCredentials, ref  AV12HTTPClient) ;
         // %1 is replaced with the credentials' Google Cloud project. INTENT_VIEW_FULL asks for
         // the training phrases of each intent, which gettriggers and deletetriggers read, and a
         // single page of up to 1000 intents is requested.
         AV16Url = StringUtil.Format( "https://dialogflow.googleapis.com/v2/projects/%1/agent/intents?intentView=INTENT_VIEW_FULL" + "&pageSize=1000", AV8DialogflowCredentials.gxTpr_Googlecloudproject, "", "", "", "", "", "", "", "");
         AV12HTTPClient.Execute("GET", AV16Url);
         // The response body is read as text and parsed into the list of intents.
         AV11DialogflowListIntents.FromJSonString(AV12HTTPClient.ToString(), null);
         /* Optimized group. */
         AV17GXV1 = 1 ;
         // Linear search over the 1-based list. The break stops at the first match, so if two
         // intents share a display name, the one earlier in the response is returned.
         while ( AV17GXV1 <= AV11DialogflowListIntents.gxTpr_Intents.Count )
         {
            AV9DialogflowCurrentIntent = ((SdtDialogflowListIntents_intentsItem)AV11DialogflowListIntents.gxTpr_Intents.Item(AV17GXV1));
            if ( StringUtil.StrCmp(AV9DialogflowCurrentIntent.gxTpr_Displayname, AV13Intent) == 0 )
            {
               AV10DialogflowIntent = AV9DialogflowCurrentIntent;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            AV17GXV1 = (int)(AV17GXV1+1) ;
         }
         /*/Optimized group. */
         new GeneXus.Programs.chatbot.flows.dialogflowflows.validateresponse(context ).execute(  AV12HTTPClient, out  AV15Messages) ;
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

      /// <summary>
      /// Resets the working variables, including an empty list object to parse into.
      /// </summary>
      public override void initialize( )
      {
         AV10DialogflowIntent = new SdtDialogflowListIntents_intentsItem(context);
         AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV12HTTPClient = new GeneXus.Http.Client.GxHttpClient( context);
         AV16Url = "";
         AV11DialogflowListIntents = new SdtDialogflowListIntents(context);
         AV9DialogflowCurrentIntent = new SdtDialogflowListIntents_intentsItem(context);
      }

      private int AV17GXV1 ;
      private string AV13Intent ;
      private string AV16Url ;
      private GeneXus.Http.Client.GxHttpClient AV12HTTPClient ;
      private GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials AV8DialogflowCredentials ;
      private SdtDialogflowListIntents_intentsItem AV10DialogflowIntent ;
      private SdtDialogflowListIntents_intentsItem aP2_DialogflowIntent ;
      private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
      private GXBaseCollection<SdtMessages_Message> AV15Messages ;
      private SdtDialogflowListIntents AV11DialogflowListIntents ;
      private SdtDialogflowListIntents_intentsItem AV9DialogflowCurrentIntent ;
   }

}
