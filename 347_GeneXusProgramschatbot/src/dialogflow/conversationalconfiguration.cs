/*
 * Turns the stored configuration of one chatbot instance into the values a Dialogflow detectIntent
 * call needs. execute stores the instance name, initialize resets the outputs and the credentials,
 * and ExecutePrivate asks getconfiguration for the credentials and derives the URL, token,
 * language code and project from them. execute then copies the fields into its out parameters. The
 * URL keeps the literal GXSession placeholder, which gethttpclient later replaces with the session
 * id. Messages from getconfiguration are passed on unchanged, and gethttpclient treats any message
 * as an error.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Core.genexus.common;
using GeneXus.Procedure;
namespace GeneXus.Programs.chatbot.dialogflow
{
   public class conversationalconfiguration : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it creates its own context and loads the data stores, so IsMain is true
      /// and cleanup closes the connections.
      /// </summary>
      public conversationalconfiguration( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, so IsMain is false and cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public conversationalconfiguration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The input is stored before initialize runs. initialize resets only the outputs and the
      /// credentials, so the instance name survives for ExecutePrivate.
      /// </summary>
      public void execute( string aP0_ChatbotInstance ,
                           out string aP1_Password ,
                           out string aP2_Url ,
                           out string aP3_Token ,
                           out string aP4_LanguageCode ,
                           out string aP5_Project ,
                           out GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         this.AV8ChatbotInstance = aP0_ChatbotInstance;
         this.AV10Password = "" ;
         this.AV12Url = "" ;
         this.AV11Token = "" ;
         this.AV14LanguageCode = "" ;
         this.AV16Project = "" ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Password=this.AV10Password;
         aP2_Url=this.AV12Url;
         aP3_Token=this.AV11Token;
         aP4_LanguageCode=this.AV14LanguageCode;
         aP5_Project=this.AV16Project;
         aP6_Messages=this.AV15Messages;
      }

      /// <summary>
      /// Works like execute but returns the message collection as the result. The messages out
      /// value lands in a private field.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( string aP0_ChatbotInstance ,
                                                               out string aP1_Password ,
                                                               out string aP2_Url ,
                                                               out string aP3_Token ,
                                                               out string aP4_LanguageCode ,
                                                               out string aP5_Project )
      {
         execute(aP0_ChatbotInstance, out aP1_Password, out aP2_Url, out aP3_Token, out aP4_LanguageCode, out aP5_Project, out aP6_Messages);
         return AV15Messages ;
      }

      /// <summary>
      /// Fills the same fields as execute, but hands the run to the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate itself. The out values are copied from the fields
      /// once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_ChatbotInstance ,
                                 out string aP1_Password ,
                                 out string aP2_Url ,
                                 out string aP3_Token ,
                                 out string aP4_LanguageCode ,
                                 out string aP5_Project ,
                                 out GXBaseCollection<SdtMessages_Message> aP6_Messages )
      {
         this.AV8ChatbotInstance = aP0_ChatbotInstance;
         this.AV10Password = "" ;
         this.AV12Url = "" ;
         this.AV11Token = "" ;
         this.AV14LanguageCode = "" ;
         this.AV16Project = "" ;
         this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Password=this.AV10Password;
         aP2_Url=this.AV12Url;
         aP3_Token=this.AV11Token;
         aP4_LanguageCode=this.AV14LanguageCode;
         aP5_Project=this.AV16Project;
         aP6_Messages=this.AV15Messages;
      }

      protected override void ExecutePrivate( )
      {
         // getconfiguration replaces both the credentials object and the message collection that
         // initialize created.
         new getconfiguration(context ).execute(  AV8ChatbotInstance, out  AV9DialogFlowCredentials, out  AV15Messages) ;
         // Only %1 is substituted, and GXSession stays literal. With project my-proj, the URL ends
         // in projects/my-proj/agent/sessions/GXSession:detectIntent.
         AV12Url = StringUtil.Format( "https://dialogflow.googleapis.com/v2/projects/%1/agent/sessions/GXSession:detectIntent", AV9DialogFlowCredentials.gxTpr_Googlecloudproject, "", "", "", "", "", "", "", "");
         AV11Token = AV9DialogFlowCredentials.gxTpr_Accesstoken;
         AV14LanguageCode = AV9DialogFlowCredentials.gxTpr_Languagecode;
         AV16Project = AV9DialogFlowCredentials.gxTpr_Googlecloudproject;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Only a procedure that created its own context closes the connections; a nested call
         // would otherwise close the caller's.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Password = "" ;
         AV12Url = "" ;
         AV11Token = "" ;
         AV14LanguageCode = "" ;
         AV16Project = "" ;
         AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         // A fresh credentials object is created on every run, so nothing carries over from a
         // previous call.
         AV9DialogFlowCredentials = new SdtDialogFlowCredentials(context);
      }

      private string AV8ChatbotInstance ;
      private string AV10Password ;
      private string AV12Url ;
      private string AV11Token ;
      private string AV14LanguageCode ;
      private string AV16Project ;
      private GXBaseCollection<SdtMessages_Message> AV15Messages ;
      private SdtDialogFlowCredentials AV9DialogFlowCredentials ;
      /// <summary>
      /// These only receive out values that executeUdp passes on to execute.
      /// </summary>
      private string aP1_Password ;
      private string aP2_Url ;
      private string aP3_Token ;
      private string aP4_LanguageCode ;
      private string aP5_Project ;
      private GXBaseCollection<SdtMessages_Message> aP6_Messages ;
   }

}
