/*
 * Turns the result of a Dialogflow HTTP call into a list holding exactly one message. A nonzero
 * client error code means the body is parsed as a Dialogflow error object. Its code, status and
 * message fill an entry of type 1, which is also written to the log. Otherwise the entry has type
 * 2 and describes the HTTP status. The procedure must run after the client's Execute, since it
 * reads the response the client already holds.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.chatbot.flows.dialogflowflows
{
   public class validateresponse : GXProcedure
   {
      public validateresponse( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      public validateresponse( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The client is read, not sent again; its ErrCode, StatusCode and body come from the last
      /// Execute.
      /// </summary>
      public void execute( GeneXus.Http.Client.GxHttpClient aP0_HTTPClient ,
                           out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         this.AV8HTTPClient = aP0_HTTPClient;
         this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_Messages=this.AV11Messages;
      }

      public GXBaseCollection<SdtMessages_Message> executeUdp( GeneXus.Http.Client.GxHttpClient aP0_HTTPClient )
      {
         execute(aP0_HTTPClient, out aP1_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( GeneXus.Http.Client.GxHttpClient aP0_HTTPClient ,
                                 out GXBaseCollection<SdtMessages_Message> aP1_Messages )
      {
         this.AV8HTTPClient = aP0_HTTPClient;
         this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         // ErrCode, not the status code, picks the branch.
         if ( 0 != AV8HTTPClient.ErrCode )
         {
            AV9ErrorMessage.FromJSonString(AV8HTTPClient.ToString(), null);
            // The numeric error code becomes the Id, right-aligned in four characters; for
            // example, 404 gives " 404".
            AV10Message.gxTpr_Id = StringUtil.Str( (decimal)(AV9ErrorMessage.gxTpr_Error.gxTpr_Code), 4, 0);
            AV10Message.gxTpr_Type = 1;
            // Example: status NOT_FOUND with the message "Intent not found" gives "NOT_FOUND:
            // Intent not found".
            AV10Message.gxTpr_Description = StringUtil.Format( "%1: %2", AV9ErrorMessage.gxTpr_Error.gxTpr_Status, AV9ErrorMessage.gxTpr_Error.gxTpr_Message, "", "", "", "", "", "", "");
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV10Message.gxTpr_Description, "Chatbot Generator - Flows") ;
         }
         else
         {
            // The status code is written as text without padding, followed by the client's error
            // description; for example, status 200 gives "200 " followed by that description.
            AV10Message.gxTpr_Description = StringUtil.Format( "%1 %2", StringUtil.LTrimStr( (decimal)(AV8HTTPClient.StatusCode), 3, 0), AV8HTTPClient.ErrDescription, "", "", "", "", "", "", "");
            AV10Message.gxTpr_Type = 2;
         }
         // Exactly one message is added in either branch.
         AV11Messages.Add(AV10Message, 0);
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
      /// Fresh message and error objects for each run, so fields from an earlier run do not carry
      /// over.
      /// </summary>
      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
         AV9ErrorMessage = new GeneXus.Programs.chatbot.dialogflow.SdtDialogflowErrorMessage(context);
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

      private GeneXus.Http.Client.GxHttpClient AV8HTTPClient ;
      private GXBaseCollection<SdtMessages_Message> aP1_Messages ;
      private GXBaseCollection<SdtMessages_Message> AV11Messages ;
      private GeneXus.Programs.chatbot.dialogflow.SdtDialogflowErrorMessage AV9ErrorMessage ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
   }

}
