/*
 * Turns the outcome of a finished Watson HTTP call into the shared message-list format. execute
 * stores the client, and ExecutePrivate checks its ErrCode. On any nonzero code it sets the error
 * flag and runs S111, which reads the client's text as a Watson error body and fills one message.
 * The collection and the flag are instance fields, copied to the out parameters after
 * ExecutePrivate and cleanup have run. A zero ErrCode yields an empty collection and false.
 */
using System;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs.chatbot.watson {
   public class checkforerrors : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads data stores, and IsMain makes cleanup
      /// close that context's connections.
      /// </summary>
      public checkforerrors( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false) ;
      }

      /// <summary>
      /// Nested use: shares the caller's context, and IsMain false leaves its connections open for
      /// the caller.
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
         this.AV10HttpClient = aP0_HttpClient;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9HasErrors = false ;
         // initialize runs after the inputs are stored. It replaces the message collection again
         // but leaves the client and the flag as set here.
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV8Messages;
         aP2_HasErrors=this.AV9HasErrors;
      }

      /// <summary>
      /// Returns the error flag directly and hands the messages back through the out parameter. The
      /// flag's own out slot is the instance field aP2_HasErrors.
      /// </summary>
      public bool executeUdp( GxHttpClient aP0_HttpClient ,
                              out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         execute(aP0_HttpClient, out aP1_Messages, out aP2_HasErrors);
         return AV9HasErrors ;
      }

      /// <summary>
      /// Same inputs and outputs as execute, but runs through the base class's SubmitImpl instead
      /// of calling initialize and ExecutePrivate itself. Outputs are read once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( GxHttpClient aP0_HttpClient ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ,
                                 out bool aP2_HasErrors )
      {
         this.AV10HttpClient = aP0_HttpClient;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         this.AV9HasErrors = false ;
         SubmitImpl();
         aP1_Messages=this.AV8Messages;
         aP2_HasErrors=this.AV9HasErrors;
      }

      protected override void ExecutePrivate( )
      {
         // Any nonzero ErrCode counts as failure. With 0 the collection stays empty and
         // AV9HasErrors stays false.
         if ( ! (0==AV10HttpClient.ErrCode) )
         {
            AV9HasErrors = true;
            /* Execute user subroutine: 'PROCESSHTTPERROR' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // S111 leaves its single built message in AV11Message, and it is added to the
            // collection only here, after the subroutine returns.
            AV8Messages.Add(AV11Message, 0);
         }
         cleanup();
      }

      protected void S111( )
      {
         /* 'PROCESSHTTPERROR' Routine */
         returnInSub = false;
         // The client's string form is parsed as JSON into the Watson error structure, whose Code
         // chooses the message. 401 gives GXCF1002 with an authentication text, and 404 gives
         // GXCF5001; for example, Code 404 yields 'GXCF5001: Watson Workspace not found.'
         AV15HttpClientError = AV10HttpClient.ToString();
         AV14ErrorMessage.FromJSonString(AV15HttpClientError, null);
         if ( AV14ErrorMessage.gxTpr_Code == 401 )
         {
            AV12ErrorCode = "GXCF1002";
            AV13ErrorDescription = StringUtil.Format( "%1: Authentication error [Watson].", AV12ErrorCode, "", "", "", "", "", "", "", "");
         }
         else if ( AV14ErrorMessage.gxTpr_Code == 404 )
         {
            AV12ErrorCode = "GXCF5001";
            AV13ErrorDescription = StringUtil.Format( "%1: Watson Workspace not found.", AV12ErrorCode, "", "", "", "", "", "", "", "");
         }
         // For any other code the id stays empty and the raw client text becomes the description,
         // so an unrecognised code still carries the response text.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV13ErrorDescription)) )
         {
            AV13ErrorDescription = AV15HttpClientError;
         }
         AV11Message.gxTpr_Type = 1;
         AV11Message.gxTpr_Id = AV12ErrorCode;
         AV11Message.gxTpr_Description = AV13ErrorDescription;
         // Each failure handled here is also written to the log under the 'Chatbot Generator'
         // category, with a 'Watson API error:' prefix.
         new GeneXus.Core.genexus.common.SdtLog(context).error( StringUtil.Format( "Watson API error: %1", AV13ErrorDescription, "", "", "", "", "", "", "", ""), "Chatbot Generator");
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
         // Resets the working fields, so a reused instance starts from empty strings and fresh
         // message objects.
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV11Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV15HttpClientError = "";
         AV14ErrorMessage = new SdtWatsonErrorMessage(context);
         AV12ErrorCode = "";
         AV13ErrorDescription = "";
      }

      bool AV9HasErrors ;
      bool returnInSub ;
      private string AV15HttpClientError ;
      private string AV12ErrorCode ;
      private string AV13ErrorDescription ;
      private GxHttpClient AV10HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GeneXus.Utils.SdtMessages_Message AV11Message ;
      private SdtWatsonErrorMessage AV14ErrorMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private bool aP2_HasErrors ;
   }

}
