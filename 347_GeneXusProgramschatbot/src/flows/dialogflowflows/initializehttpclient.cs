/*
 * Prepares an HTTP client for Dialogflow calls by adding a JSON content type header and a bearer
 * authorization header built from the credentials' access token. The client is passed by
 * reference, and the same instance comes back with the headers added, ready for the caller to send
 * its request.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
   public class initializehttpclient : GXProcedure
   {
      public initializehttpclient( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public initializehttpclient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The client must already exist; this procedure only adds headers to it.
      /// </summary>
      public void execute( GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials aP0_DialogflowCredentials ,
                           ref GeneXus.Http.Client.GxHttpClient aP1_HTTPClient )
      {
         this.AV8DialogflowCredentials = aP0_DialogflowCredentials;
         this.AV9HTTPClient = aP1_HTTPClient;
         initialize();
         ExecutePrivate();
         aP1_HTTPClient=this.AV9HTTPClient;
      }

      public GeneXus.Http.Client.GxHttpClient executeUdp( GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials aP0_DialogflowCredentials )
      {
         execute(aP0_DialogflowCredentials, ref aP1_HTTPClient);
         return AV9HTTPClient ;
      }

      public void executeSubmit( GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials aP0_DialogflowCredentials ,
                                 ref GeneXus.Http.Client.GxHttpClient aP1_HTTPClient )
      {
         this.AV8DialogflowCredentials = aP0_DialogflowCredentials;
         this.AV9HTTPClient = aP1_HTTPClient;
         SubmitImpl();
         aP1_HTTPClient=this.AV9HTTPClient;
      }

      protected override void ExecutePrivate( )
      {
         // Sets the JSON content type with the UTF-8 charset, which request bodies such as the
         // PATCH in deletetriggers are sent with.
         AV9HTTPClient.AddHeader("Content-Type", "application/json; charset=utf-8");
         // The token is trimmed before it is placed after "Bearer ", so leading or trailing blanks
         // in the stored value do not reach the header.
         AV9HTTPClient.AddHeader("Authorization", StringUtil.Format( "Bearer %1", StringUtil.Trim( AV8DialogflowCredentials.gxTpr_Accesstoken), "", "", "", "", "", "", "", ""));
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
      /// Nothing to reset: the only working values are the inputs.
      /// </summary>
      public override void initialize( )
      {
      }

      private GeneXus.Http.Client.GxHttpClient AV9HTTPClient ;
      private GeneXus.Programs.chatbot.dialogflow.SdtDialogFlowCredentials AV8DialogflowCredentials ;
      private GeneXus.Http.Client.GxHttpClient aP1_HTTPClient ;
   }

}
