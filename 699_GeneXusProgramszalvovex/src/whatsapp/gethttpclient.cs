/*
 * Supplies the HTTP client for a channel configuration. When the channel is WhatsappTwilio, the
 * work is passed to the twilio gethttpclient procedure on the same context, and its client and
 * messages are returned. For any other channel, the caller gets a new GxHttpClient that this code
 * leaves as created, along with an empty message collection. execute creates a client before
 * initialize runs, and initialize then creates another, so the one from initialize is what a
 * non-Twilio caller receives.
 */
using GeneXus.Application;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.whatsapp {
   public class gethttpclient : GXProcedure
   {
      public gethttpclient( )
      {
         context = new GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, so cleanup won't close that context's
      /// connections.
      /// </summary>
      public gethttpclient( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           out GxHttpClient aP1_HttpClient ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = new GxHttpClient( context) ;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP1_HttpClient=this.AV9HttpClient;
         aP2_Messages=this.AV10Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                             out GxHttpClient aP1_HttpClient )
      {
         // executeUdp returns the messages and hands the client back through its out parameter.
         execute(aP0_ChannelConfiguration, out aP1_HttpClient, out aP2_Messages);
         return AV10Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 out GxHttpClient aP1_HttpClient ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = new GxHttpClient( context) ;
         this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP1_HttpClient=this.AV9HttpClient;
         aP2_Messages=this.AV10Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The channel name is compared against the single value "WhatsappTwilio"; any other
         // value, including an empty one, skips the call and keeps the defaults from initialize.
         if ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappTwilio") == 0 )
         {
            // The out arguments overwrite both fields, so whatever the Twilio procedure returns
            // replaces the defaults.
            new GeneXus.Programs.zalvovex.whatsapp.twilio.gethttpclient(context ).execute(  AV8ChannelConfiguration, out  AV9HttpClient, out  AV10Messages) ;
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // This runs after execute's own allocation and replaces that client, so ExecutePrivate
         // and the non-Twilio result both see this one.
         AV9HttpClient = new GxHttpClient( context) ;
         AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
      }

      private GxHttpClient AV9HttpClient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
      private GxHttpClient aP1_HttpClient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
   }

}
