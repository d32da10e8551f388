/*
 * Routes a batch of outgoing request bodies to a channel-specific performrequests procedure,
 * chosen by the configuration's Channel string, and returns the messages that procedure reports.
 * The caller supplies an already prepared HTTP client, a URL and the bodies. execute stores them
 * in fields, resets the message collection, runs ExecutePrivate and copies the collection to the
 * out parameter. The channel procedures are built with this instance's context, so they share its
 * connections. A channel value that matches none of the known strings sends nothing and yields an
 * empty collection.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Programs.zalvovex.configuration;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.common {
   public class performrequests : GXProcedure {
      /// <summary>
      /// Standalone entry point: it builds its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections this instance opened.
      /// </summary>
      public performrequests( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain false leaves the shared
      /// connections open for the caller to close.
      /// </summary>
      public performrequests( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtChannelConfiguration aP0_ChannelConfiguration ,
                           GxHttpClient aP1_HttpClient ,
                           string aP2_Url ,
                           GxSimpleCollection<string> aP3_RequestBodies ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         this.AV13ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV8HttpClient = aP1_HttpClient;
         this.AV9Url = aP2_Url;
         this.AV12RequestBodies = aP3_RequestBodies;
         this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize creates AV10Messages again, so the collection always starts empty before
         // dispatch, even when this instance is reused.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV10Messages;
      }

      /// <summary>
      /// Function-style wrapper: the out value lands in the aP4_Messages field, and the same
      /// collection held in AV10Messages is returned.
      /// </summary>
      public GXBaseCollection<SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                               GxHttpClient aP1_HttpClient ,
                                                               string aP2_Url ,
                                                               GxSimpleCollection<string> aP3_RequestBodies )
      {
         execute(aP0_ChannelConfiguration, aP1_HttpClient, aP2_Url, aP3_RequestBodies, out aP4_Messages);
         return AV10Messages ;
      }

      public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 GxHttpClient aP1_HttpClient ,
                                 string aP2_Url ,
                                 GxSimpleCollection<string> aP3_RequestBodies ,
                                 out GXBaseCollection<SdtMessages_Message> aP4_Messages )
      {
         this.AV13ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV8HttpClient = aP1_HttpClient;
         this.AV9Url = aP2_Url;
         this.AV12RequestBodies = aP3_RequestBodies;
         this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Unlike execute, this path skips initialize and hands control to the inherited
         // SubmitImpl. The out parameter gets AV10Messages as it stands when SubmitImpl returns.
         SubmitImpl();
         aP4_Messages=this.AV10Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Channel values are matched by exact string comparison. Whichever delegate runs, its out
         // parameter replaces AV10Messages with the collection that delegate produced.
         if ( StringUtil.StrCmp(AV13ChannelConfiguration.gxTpr_Channel, "FacebookMessenger") == 0 )
         {
            new GeneXus.Programs.zalvovex.facebook.performrequests(context ).execute( AV13ChannelConfiguration, AV8HttpClient, AV9Url, AV12RequestBodies, out  AV10Messages) ;
         }
         else
         {
            // Both WhatsApp channel values go to the same procedure, which receives the unchanged
            // configuration and can tell them apart itself.
            if ( StringUtil.StrCmp(AV13ChannelConfiguration.gxTpr_Channel, "WhatsappTwilio") == 0 || StringUtil.StrCmp(AV13ChannelConfiguration.gxTpr_Channel, "WhatsappBotmaker") == 0 )
            {
               new GeneXus.Programs.zalvovex.whatsapp.performrequests(context ).execute( AV13ChannelConfiguration, AV8HttpClient, AV9Url, AV12RequestBodies, out  AV10Messages) ;
            }
            else
            {
               if ( StringUtil.StrCmp(AV13ChannelConfiguration.gxTpr_Channel, "Telegram") == 0 )
               {
                  new GeneXus.Programs.zalvovex.telegram.performrequests(context ).execute( AV13ChannelConfiguration, AV8HttpClient, AV9Url, AV12RequestBodies, out  AV10Messages) ;
               }
            }
         }
         // Runs after every branch, including the case where no channel matched.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this instance created the context; a nested call must
         // not close its caller's connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      }

      private string AV9Url ;
      private GxHttpClient AV8HttpClient ;
      private SdtChannelConfiguration AV13ChannelConfiguration ;
      private GxSimpleCollection<string> AV12RequestBodies ;
      private GXBaseCollection<SdtMessages_Message> AV10Messages ;
      private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
   }

}
