/*
 * Routes a message from the SD client to a provider-specific procedure chosen by the provider
 * name. It passes on the message, previous message, image, chatbot instance, user id and context
 * properties. "Watson" goes to chatbotwatsonsd and "Dialogflow" to chatbotdialogflowsd; both
 * update the context properties by reference and return an output context. Any other provider name
 * calls nothing, leaving the properties as given and the output context empty. execute and
 * executeUdp run on the calling thread, while executeSubmit queues a separate instance on the
 * thread pool.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System;
using System.Threading;
using System.Xml.Serialization;
using System.Security;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System.ServiceModel;
using GeneXus.WebServices;
using GeneXus.Http.Client;
namespace GeneXus.Programs.chatbot {
   public class sendmessagefromsd : GXProcedure
   {
      /// <summary>
      /// Creates its own context with the data stores loaded; IsMain makes cleanup close this
      /// context's connections.
      /// </summary>
      public sendmessagefromsd( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public sendmessagefromsd( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The output is reset to empty before initialize, so an unrecognised provider returns empty.
      /// The properties are copied back after the call because the provider may change them.
      /// </summary>
      public void execute( String aP0_Provider ,
                           String aP1_SendMessage ,
                           String aP2_PreviousMessage ,
                           String aP3_SendImage ,
                           String aP4_ChatbotInstance ,
                           Guid aP5_UserId ,
                           ref String aP6_ContextProperties ,
                           out String aP7_ContextOut )
      {
         this.AV30Provider = aP0_Provider;
         this.AV35SendMessage = aP1_SendMessage;
         this.AV33PreviousMessage = aP2_PreviousMessage;
         this.AV34SendImage = aP3_SendImage;
         this.AV8ChatbotInstance = aP4_ChatbotInstance;
         this.AV31UserId = aP5_UserId;
         this.AV32ContextProperties = aP6_ContextProperties;
         this.AV10ContextOut = "" ;
         initialize();
         executePrivate();
         aP6_ContextProperties=this.AV32ContextProperties;
         aP7_ContextOut=this.AV10ContextOut;
      }

      /// <summary>
      /// Same flow as execute, but the output context comes back as the return value instead of
      /// through an out parameter.
      /// </summary>
      public String executeUdp( String aP0_Provider ,
                                String aP1_SendMessage ,
                                String aP2_PreviousMessage ,
                                String aP3_SendImage ,
                                String aP4_ChatbotInstance ,
                                Guid aP5_UserId ,
                                ref String aP6_ContextProperties )
      {
         this.AV30Provider = aP0_Provider;
         this.AV35SendMessage = aP1_SendMessage;
         this.AV33PreviousMessage = aP2_PreviousMessage;
         this.AV34SendImage = aP3_SendImage;
         this.AV8ChatbotInstance = aP4_ChatbotInstance;
         this.AV31UserId = aP5_UserId;
         this.AV32ContextProperties = aP6_ContextProperties;
         this.AV10ContextOut = "" ;
         initialize();
         executePrivate();
         aP6_ContextProperties=this.AV32ContextProperties;
         aP7_ContextOut=this.AV10ContextOut;
         return AV10ContextOut ;
      }

      /// <summary>
      /// Queues a fresh standalone instance, configured from this context, on the thread pool and
      /// returns at once without waiting for the provider call.
      /// </summary>
      public void executeSubmit( String aP0_Provider ,
                                 String aP1_SendMessage ,
                                 String aP2_PreviousMessage ,
                                 String aP3_SendImage ,
                                 String aP4_ChatbotInstance ,
                                 Guid aP5_UserId ,
                                 ref String aP6_ContextProperties ,
                                 out String aP7_ContextOut )
      {
         sendmessagefromsd objsendmessagefromsd;
         objsendmessagefromsd = new sendmessagefromsd();
         objsendmessagefromsd.AV30Provider = aP0_Provider;
         objsendmessagefromsd.AV35SendMessage = aP1_SendMessage;
         objsendmessagefromsd.AV33PreviousMessage = aP2_PreviousMessage;
         objsendmessagefromsd.AV34SendImage = aP3_SendImage;
         objsendmessagefromsd.AV8ChatbotInstance = aP4_ChatbotInstance;
         objsendmessagefromsd.AV31UserId = aP5_UserId;
         objsendmessagefromsd.AV32ContextProperties = aP6_ContextProperties;
         objsendmessagefromsd.AV10ContextOut = "" ;
         objsendmessagefromsd.context.SetSubmitInitialConfig(context);
         objsendmessagefromsd.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsendmessagefromsd);
         aP6_ContextProperties=this.AV32ContextProperties;
         aP7_ContextOut=this.AV10ContextOut;
      }

      /// <summary>
      /// Worker-thread wrapper: logs any exception to the event log and rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((sendmessagefromsd)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // Dispatch compares the provider name to exactly two values, "Watson" and "Dialogflow".
         if ( StringUtil.StrCmp(AV30Provider, "Watson") == 0 )
         {
            new GeneXus.Programs.chatbot.watson.chatbotwatsonsd(context ).execute(  AV35SendMessage,  AV33PreviousMessage,  AV34SendImage,  AV8ChatbotInstance,  AV31UserId, ref  AV32ContextProperties, out  AV10ContextOut) ;
         }
         else
         {
            if ( StringUtil.StrCmp(AV30Provider, "Dialogflow") == 0 )
            {
               new GeneXus.Programs.chatbot.dialogflow.chatbotdialogflowsd(context ).execute(  AV35SendMessage,  AV33PreviousMessage,  AV34SendImage,  AV8ChatbotInstance,  AV31UserId, ref  AV32ContextProperties, out  AV10ContextOut) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance owns its context (IsMain), then calls
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Only the context error code needs resetting, because the entry points set every input
      /// before this runs.
      /// </summary>
      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV33PreviousMessage ;
      private string AV32ContextProperties ;
      private string AV10ContextOut ;
      private string AV30Provider ;
      private string AV35SendMessage ;
      private string AV8ChatbotInstance ;
      private string AV34SendImage ;
      private Guid AV31UserId ;
      private String aP6_ContextProperties ;
      private String aP7_ContextOut ;
   }

}
