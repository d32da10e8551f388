/*
 * Sends a list of prepared JSON request bodies, one at a time, as POST requests to one url through
 * a client the caller supplies, and collects problems as messages. execute stores the channel
 * configuration, client, url and bodies, initialize creates an empty message collection, and
 * ExecutePrivate loops over the bodies. Each body and its response are written to the debug log
 * under "GeneXus Channels". Transport failures become messages built here, while successful
 * Facebook Messenger responses go to handleerrors. The collected messages are returned through the
 * out parameter.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs.zalvovex.facebook
{
   public class performrequests : GXProcedure
   {
      private int AV16GXV1 ;
      private string AV15RequestBody ;
      private string AV13ResponseBody ;
      private string AV14Url ;
      private GxHttpClient AV9HttpClient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      private GxSimpleCollection<string> AV12RequestBodies ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
      public performrequests( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public performrequests( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The HTTP client belongs to the caller and is reused for every body, so any headers it
      /// already carries apply to each request.
      /// </summary>
      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           GxHttpClient aP1_HttpClient ,
                           string aP2_Url ,
                           GxSimpleCollection<string> aP3_RequestBodies ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = aP1_HttpClient;
         this.AV14Url = aP2_Url;
         this.AV12RequestBodies = aP3_RequestBodies;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV11Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                             GxHttpClient aP1_HttpClient ,
                                                                             string aP2_Url ,
                                                                             GxSimpleCollection<string> aP3_RequestBodies )
      {
         execute(aP0_ChannelConfiguration, aP1_HttpClient, aP2_Url, aP3_RequestBodies, out aP4_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 GxHttpClient aP1_HttpClient ,
                                 string aP2_Url ,
                                 GxSimpleCollection<string> aP3_RequestBodies ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = aP1_HttpClient;
         this.AV14Url = aP2_Url;
         this.AV12RequestBodies = aP3_RequestBodies;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP4_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         AV16GXV1 = 1;
         // Bodies are taken in list order from 1 to Count; an empty list sends nothing and returns
         // no messages.
         while ( AV16GXV1 <= AV12RequestBodies.Count )
         {
            AV15RequestBody = ((string)AV12RequestBodies.Item(AV16GXV1));
            (new GeneXus.Core.genexus.common.SdtLog(context)).debug( "Request body: "+AV15RequestBody, "GeneXus Channels");
            AV9HttpClient.AddString( AV15RequestBody);
            AV9HttpClient.Execute("POST", AV14Url);
            // The response text is read before the error check so it can be logged and passed on
            // in either outcome.
            AV13ResponseBody = ((object)AV9HttpClient).ToString();
            if ( 0 != AV9HttpClient.ErrCode )
            {
               // The HTTP status code becomes the message id, with two decimals and no padding;
               // for example, 404 gives "404.00". The client's error description becomes the text.
               AV10Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.StatusCode), 10, 2));
               AV10Message.gxTpr_Description = AV9HttpClient.ErrDescription;
               AV11Messages.Add(AV10Message, 0);
            }
            else if ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "FacebookMessenger") == 0 )
            {
               // The out argument replaces the collection held in AV11Messages with the one
               // handleerrors returns.
               new zalvovex.facebook.handleerrors(context ).execute( AV13ResponseBody, out  AV11Messages) ;
            }
            (new GeneXus.Core.genexus.common.SdtLog(context)).debug( "Response body: "+AV13ResponseBody, "GeneXus Channels");
            AV16GXV1 = (int)(AV16GXV1+1);
         }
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
      /// Prepares an empty message collection and a single message object that is reused for
      /// transport errors.
      /// </summary>
      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV15RequestBody = "" ;
         AV13ResponseBody = "" ;
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
      }

   }

}
