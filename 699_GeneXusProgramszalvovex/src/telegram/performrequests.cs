/*
 * Sends one POST to a ready-made URL and reports the outcome as a single entry in the Messages
 * collection. ExecutePrivate sets the allowed TLS versions to 1.0 through 1.2, logs, and posts
 * with a new GxHttpClient. It reads the response body once, for both branches and the final log. A
 * zero ErrCode yields a type 2 entry carrying the HTTP status and the client's error description.
 * Otherwise the body is parsed as error JSON into SdtErrorMessage, and its code and description
 * form a type 1 entry.
 */
namespace GeneXus.Programs.zalvovex.telegram {
   using System;
   using System.Xml.Serialization;
   using GeneXus.Utils;
   using System.Web.Services.Protocols;
   using System.ServiceModel;
   using GeneXus.Programs.zalvovex.configuration;
   using GeneXus.Application;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Http.Client;
   public class performrequests : GXProcedure
   {
      public performrequests( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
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
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV9HttpClient = aP1_HttpClient;
         this.AV14Url = aP2_Url;
         this.AV12RequestBodies = aP3_RequestBodies;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Creates the message, the error object and an empty response body used below, replacing
         // the collection made on the previous line.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV11Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                             GxHttpClient aP1_HttpClient ,
                                                                             string aP2_Url ,
                                                                             GxSimpleCollection<string> aP3_RequestBodies )
      {
         execute(aP0_ChannelConfiguration, aP1_HttpClient, aP2_Url, aP3_RequestBodies, out aP4_Messages);
         return AV11Messages;
      }

      public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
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
         // ServicePointManager.SecurityProtocol is process-wide, so this setting applies to every
         // later connection in the process, not only this request.
         System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
         // The logged text comes from the client passed in. The next line replaces that field with
         // a new client on this context, and only the new one sends.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Telegram Request: " + AV9HttpClient.ToString(), "Telegram") ;
         AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
         // No body is added to the new client, so everything the API needs travels in the URL's
         // query string.
         AV9HttpClient.Execute( "POST",  AV14Url);
         AV13ResponseBody = AV9HttpClient.ToString();
         if ( 0 == AV9HttpClient.ErrCode )
         {
            // StatusCode is formatted with two decimals and trimmed, so 200 becomes "200.00".
            AV10Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.StatusCode), 10, 2));
            AV10Message.gxTpr_Description = AV9HttpClient.ErrDescription;
            AV10Message.gxTpr_Type = 2;
            // The single message object is added once per call, so the collection ends with
            // exactly one entry.
            AV11Messages.Add(AV10Message, 0);
         }
         else
         {
            AV15ErrorMessage.FromJSonString(AV13ResponseBody, null);
            // Str with length 10 and 5 decimals is not trimmed here, so code 400 gives "
            // 400.00000" with a leading space.
            AV10Message.gxTpr_Id = StringUtil.Str( AV15ErrorMessage.gxTpr_Error_code, 10, 5);
            AV10Message.gxTpr_Description = AV15ErrorMessage.gxTpr_Description;
            AV10Message.gxTpr_Type = 1;
            AV11Messages.Add(AV10Message, 0);
         }
         // Logs the raw response body after either branch.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Telegram Response: " + AV13ResponseBody, "Telegram") ;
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

      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV13ResponseBody = "";
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV15ErrorMessage = new SdtErrorMessage(context);
      }

      private string AV13ResponseBody ;
      private string AV14Url ;
      private GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      private GxSimpleCollection<string> AV12RequestBodies ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private SdtErrorMessage AV15ErrorMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
