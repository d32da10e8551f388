/*
 * Turns the result of an HTTP call into chatbot messages: given a client that has already executed
 * a request, it reports whether the call failed and, on failure, returns one error message built
 * from the response body. execute stores the client, initialize resets the working fields, and
 * ExecutePrivate checks the client's error code and, when it is nonzero, runs S111 to build and
 * log the message before appending it. A 401 code inside the Dialogflow error JSON maps to id
 * GXCF1002; any other failure keeps an empty id and uses the raw response text as the description.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Http;
using GeneXus.Http.Client;
namespace GeneXus.Programs.chatbot.dialogflow
{
   public class checkforerrors : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public checkforerrors( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public checkforerrors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GxHttpClient aP0_HttpClient ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                           out bool aP2_HasErrors )
      {
         this.AV8HttpClient = aP0_HttpClient;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10HasErrors = false ;
         // initialize runs after the inputs are stored and replaces the messages collection with
         // an empty one while leaving the client field alone; a new input field must not be reset
         // there.
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV9Messages;
         aP2_HasErrors=this.AV10HasErrors;
      }

      /// <summary>
      /// Returns the HasErrors result directly; the messages still come back through the out
      /// parameter.
      /// </summary>
      public bool executeUdp( GxHttpClient aP0_HttpClient ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_HttpClient, out aP1_Messages, out aP2_HasErrors);
         return AV10HasErrors ;
      }

      public void executeSubmit( GxHttpClient aP0_HttpClient ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out bool aP2_HasErrors )
      {
         this.AV8HttpClient = aP0_HttpClient;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV10HasErrors = false ;
         SubmitImpl();
         aP1_Messages=this.AV9Messages;
         aP2_HasErrors=this.AV10HasErrors;
      }

      protected override void ExecutePrivate( )
      {
         // Any nonzero ErrCode counts as a failure; with ErrCode 0 the message list stays empty
         // and HasErrors stays false.
         if ( ! ( 0 == AV8HttpClient.ErrCode ) )
         {
            AV10HasErrors = true;
            /* Execute user subroutine: 'ADD ERROR MESSAGE' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV9Messages.Add(AV12Message, 0);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'ADD ERROR MESSAGE' Routine */
         returnInSub = false;
         AV13HttpClientError = ((GxHttpClient)(AV8HttpClient)).ToString() ;
         // The response body is parsed as a Dialogflow error object, whose error.code field
         // decides which message is built below.
         AV11ErrorMessage.FromJSonString(AV13HttpClientError, null);
         if ( AV11ErrorMessage.gxTpr_Error.gxTpr_Code == 401 )
         {
            AV15ErrorCode = "GXCF1002";
            AV14ErrorDescription = StringUtil.Format( "%1: Authentication error [Dialogflow].", AV15ErrorCode, "", "", "", "", "", "", "", "");
         }
         // Without a 401 the description is still the empty string set by initialize, so the whole
         // response text becomes the description and the id stays empty.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14ErrorDescription)) )
         {
            AV14ErrorDescription = AV13HttpClientError;
         }
         // Type 1 is the value these procedures use for failures; the log entry repeats the same
         // description under the Chatbot Generator source.
         AV12Message.gxTpr_Type = 1;
         AV12Message.gxTpr_Id = AV15ErrorCode;
         AV12Message.gxTpr_Description = AV14ErrorDescription;
         new GeneXus.Core.genexus.common.SdtLog(context).error( StringUtil.Format( "%1", AV14ErrorDescription, "", "", "", "", "", "", "", ""), "Chatbot Generator") ;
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
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV13HttpClientError = "";
         AV11ErrorMessage = new SdtDialogflowErrorMessage(context);
         AV15ErrorCode = "";
         AV14ErrorDescription = "";
      }

      private bool AV10HasErrors ;
      private bool returnInSub ;
      private string AV13HttpClientError ;
      private string AV15ErrorCode ;
      private string AV14ErrorDescription ;
      private GxHttpClient AV8HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private bool aP2_HasErrors ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Utils.SdtMessages_Message AV12Message ;
      private SdtDialogflowErrorMessage AV11ErrorMessage ;
   }

}
