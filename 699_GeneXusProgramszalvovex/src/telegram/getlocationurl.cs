/*
 * Builds a Telegram Bot API sendLocation URL from three inputs: a channel message whose payload
 * body is a JSON location, a bot token and a chat id. execute copies its arguments into fields and
 * initialize prepares the working objects. ExecutePrivate then parses the body, formats the URL
 * and runs cleanup, and the fields are copied to the out parameters. No step adds to the Messages
 * collection, so execute always hands back an empty one. executeSubmit stores the same inputs but
 * runs through SubmitImpl instead.
 */
namespace GeneXus.Programs.zalvovex.telegram {
   using System.Xml.Serialization;
   using GeneXus.Utils;
   using System.Web.Services.Protocols;
   using System.ServiceModel;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Client;
   public class getlocationurl : GXProcedure
   {
      public getlocationurl( )
      {
         // Owns its context: IsMain true makes cleanup close the context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps cleanup from closing connections the
      /// caller still uses.
      /// </summary>
      public getlocationurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                           string aP1_Token ,
                           string aP2_ChatId ,
                           out string aP3_URL ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV14Message = aP0_Message;
         this.AV12Token = aP1_Token;
         this.AV13ChatId = aP2_ChatId;
         this.AV9URL = "" ;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Must run before ExecutePrivate, which parses into the location object created here. It
         // also replaces the collection assigned just above with a new empty one.
         initialize();
         ExecutePrivate();
         aP3_URL=this.AV9URL;
         aP4_Messages=this.AV8Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                                                                             string aP1_Token ,
                                                                             string aP2_ChatId ,
                                                                             out string aP3_URL )
      {
         // Uses the aP4_Messages field as the out target, then returns the same collection from
         // AV8Messages.
         execute(aP0_Message, aP1_Token, aP2_ChatId, out aP3_URL, out aP4_Messages);
         return AV8Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.message.SdtMessage aP0_Message ,
                                 string aP1_Token ,
                                 string aP2_ChatId ,
                                 out string aP3_URL ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV14Message = aP0_Message;
         this.AV12Token = aP1_Token;
         this.AV13ChatId = aP2_ChatId;
         this.AV9URL = "" ;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_URL=this.AV9URL;
         aP4_Messages=this.AV8Messages;
      }

      protected override void ExecutePrivate( )
      {
         AV15LocationMessage.FromJSonString(AV14Message.gxTpr_Payload.gxTpr_Body, null);
         // Placeholders %1 to %4 take the token, chat id, latitude and longitude in that order.
         // For example, token T and chat 42 give botT/sendLocation?chat_id=42&latitude=… The
         // remaining empty arguments fill unused slots.
         AV9URL = StringUtil.Format( "https://api.telegram.org/bot%1/sendLocation?chat_id=%2&latitude=%3&longitude=%4", AV12Token, AV13ChatId, AV15LocationMessage.gxTpr_Latitude, AV15LocationMessage.gxTpr_Longitude, "", "", "", "", "");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a procedure that owns its context, then calls
      /// ExitApp. ExecutePrivate ends with this call.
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
         AV9URL = "";
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
      }

      private string AV12Token ;
      private string AV13ChatId ;
      private string AV9URL ;
      private GeneXus.Programs.zalvovex.message.SdtMessage AV14Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GeneXus.Programs.zalvovex.message.SdtLocationMessage AV15LocationMessage ;
      private string aP3_URL ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
