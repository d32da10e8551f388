/*
 * Gathers what a Dialogflow call needs for one chatbot instance: an access token from
 * getaccesstoken, plus the language code and Google Cloud project read from GXCF_Chatbots.config
 * under keys built from the instance name. The token call supplies the messages collection, and
 * S111 then appends a validation error for a missing setting and logs it. The credentials object
 * is returned filled even when the messages report errors, so callers must inspect the messages
 * before using it.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.dialogflow
{
   public class getconfiguration : GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a new context and loads data stores; IsMain makes cleanup close its
      /// connections.
      /// </summary>
      public getconfiguration( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: runs inside the caller's context, so cleanup does not close the caller's
      /// connections.
      /// </summary>
      public getconfiguration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ChatbotInstance ,
                           out SdtDialogFlowCredentials aP1_DialogFlowCredentials ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV9ChatbotInstance = aP0_ChatbotInstance;
         this.AV8DialogFlowCredentials = new SdtDialogFlowCredentials(context) ;
         this.AV25Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize replaces the credentials and messages created just above with new empty
         // objects; the stored instance name is kept.
         initialize();
         ExecutePrivate();
         aP1_DialogFlowCredentials=this.AV8DialogFlowCredentials;
         aP2_Messages=this.AV25Messages;
      }

      /// <summary>
      /// Returns the messages; the credentials still come back through the out parameter.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_ChatbotInstance ,
                                                                             out SdtDialogFlowCredentials aP1_DialogFlowCredentials )
      {
         execute(aP0_ChatbotInstance, out aP1_DialogFlowCredentials, out aP2_Messages);
         return AV25Messages ;
      }

      public void executeSubmit( string aP0_ChatbotInstance ,
                                 out SdtDialogFlowCredentials aP1_DialogFlowCredentials ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV9ChatbotInstance = aP0_ChatbotInstance;
         this.AV8DialogFlowCredentials = new SdtDialogFlowCredentials(context) ;
         this.AV25Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_DialogFlowCredentials=this.AV8DialogFlowCredentials;
         aP2_Messages=this.AV25Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The messages collection is taken over from getaccesstoken's output, so its messages
         // come first and the validation below adds after them.
         new GeneXus.Programs.chatbot.dialogflow.getaccesstoken(context ).execute(  AV9ChatbotInstance, out  AV28AccessToken, out  AV25Messages) ;
         AV8DialogFlowCredentials.gxTpr_Accesstoken = AV28AccessToken;
         // Keys are scoped by instance: instance "Sales" reads "Chatbot:Sales:LanguageCode" and
         // "Chatbot:Sales:GoogleCloudProject" from the same config file.
         AV8DialogFlowCredentials.gxTpr_Languagecode = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(StringUtil.Format( "Chatbot:%1:LanguageCode", AV9ChatbotInstance, "", "", "", "", "", "", "", ""), "GXCF_Chatbots.config");
         AV8DialogFlowCredentials.gxTpr_Googlecloudproject = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(StringUtil.Format( "Chatbot:%1:GoogleCloudProject", AV9ChatbotInstance, "", "", "", "", "", "", "", ""), "GXCF_Chatbots.config");
         /* Execute user subroutine: 'VALIDATE PARAMETERS' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'VALIDATE PARAMETERS' Routine */
         returnInSub = false;
         // A project that is empty or only spaces counts as missing, because RTrim runs before the
         // emptiness test.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8DialogFlowCredentials.gxTpr_Googlecloudproject)) )
         {
            AV24Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV24Message.gxTpr_Id = "GXCF6004";
            AV24Message.gxTpr_Description = StringUtil.Format( "%1: Google cloud project not found.", AV24Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            // Type 1 marks the message as an error, the same value the other Dialogflow procedures
            // use for failures; the text is also written to the log.
            AV24Message.gxTpr_Type = 1;
            AV25Messages.Add(AV24Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV24Message.gxTpr_Description, "Chatbot Generator") ;
         }
         // This check also requires AV22ConfigExists to be true, so an empty language code by
         // itself does not add a message.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8DialogFlowCredentials.gxTpr_Languagecode)) && AV22ConfigExists )
         {
            AV24Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV24Message.gxTpr_Id = "GXCF6006";
            AV24Message.gxTpr_Description = StringUtil.Format( "%1: Dialogflow language code not found.", AV24Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV24Message.gxTpr_Type = 1;
            AV25Messages.Add(AV24Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV24Message.gxTpr_Description, "Chatbot Generator") ;
         }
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
         AV8DialogFlowCredentials = new SdtDialogFlowCredentials(context);
         AV25Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV28AccessToken = "";
         AV24Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private bool returnInSub ;
      private bool AV22ConfigExists ;
      private string AV28AccessToken ;
      private string AV9ChatbotInstance ;
      private SdtDialogFlowCredentials AV8DialogFlowCredentials ;
      private SdtDialogFlowCredentials aP1_DialogFlowCredentials ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV25Messages ;
      private GeneXus.Utils.SdtMessages_Message AV24Message ;
   }

}
