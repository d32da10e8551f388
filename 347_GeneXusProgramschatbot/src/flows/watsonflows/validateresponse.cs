/*
 * Turns the result of an HTTP call to Watson into one message and appends it to the caller's
 * collection. A successful status produces an informational message carrying the status code.
 * Anything else parses the response text as a Watson error, copies its code and text into the
 * message, and writes it to the log. The caller must run the request on the client before passing
 * it in.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Properties;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.flows.watsonflows {
   public class validateresponse : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context, whose connections cleanup closes.
      /// </summary>
      public validateresponse( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open.
      /// </summary>
      public validateresponse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Messages is passed by ref, and the result is added to that collection, so the caller must
      /// pass one that exists.
      /// </summary>
      public void execute( GeneXus.Http.Client.GxHttpClient aP0_HTTPClient ,
                           ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV9HTTPClient = aP0_HTTPClient;
         this.AV11Messages = aP1_Messages;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV11Messages;
      }

      /// <summary>
      /// Passes its own field as the ref argument and returns the collection that execute ends
      /// with.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Http.Client.GxHttpClient aP0_HTTPClient )
      {
         execute(aP0_HTTPClient, ref aP1_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( GeneXus.Http.Client.GxHttpClient aP0_HTTPClient ,
                                 ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages )
      {
         this.AV9HTTPClient = aP0_HTTPClient;
         this.AV11Messages = aP1_Messages;
         SubmitImpl();
         aP1_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Success requires no transport error and a status from 200 to 299. For example, 301 or
         // 404 take the error branch.
         if ( ( AV9HTTPClient.ErrCode == 0 ) && ( AV9HTTPClient.StatusCode < 300 ) && ( AV9HTTPClient.StatusCode >= 200 ) )
         {
            // The status code is formatted with two decimals, so 200 gives "200.00". Type 2 marks
            // the message as informational rather than an error.
            AV8Message.gxTpr_Description = StringUtil.Format( "%1 %2", StringUtil.Trim( StringUtil.Str( AV9HTTPClient.StatusCode, 10, 2)), "", "", "", "", "", "", "", "");
            AV8Message.gxTpr_Type = 2;
         }
         else
         {
            // The response text is read as Watson's error JSON. Its numeric code becomes a
            // four-character Id, and its error text becomes the Description.
            AV10ErrorMessage.FromJSonString(((GeneXus.Http.Client.GxHttpClient)AV9HTTPClient).ToString(), null);
            AV8Message.gxTpr_Id = StringUtil.Str( (decimal)(AV10ErrorMessage.gxTpr_Code), 4, 0);
            AV8Message.gxTpr_Type = 1;
            AV8Message.gxTpr_Description = AV10ErrorMessage.gxTpr_Error;
            // Logs only on failure, under the "Chatbot Generator - Flows" category.
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV8Message.gxTpr_Description, "Chatbot Generator - Flows");
         }
         // Exactly one message is appended per call, whichever branch ran.
         AV11Messages.Add(AV8Message, 0);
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
      /// Fresh objects on every run keep values from an earlier response out of this one.
      /// </summary>
      public override void initialize( )
      {
         AV10ErrorMessage = new GeneXus.Programs.chatbot.watson.SdtWatsonErrorMessage(context);
         AV8Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private GeneXus.Http.Client.GxHttpClient AV9HTTPClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP1_Messages ;
      private GeneXus.Programs.chatbot.watson.SdtWatsonErrorMessage AV10ErrorMessage ;
      private GeneXus.Utils.SdtMessages_Message AV8Message ;
   }

}
