/*
 * Sends one prepared request and reports its outcome as a single message. ExecutePrivate logs the
 * client, POSTs it to the given URL and reads the response text once. When the client reports
 * error code 0, the message carries the HTTP status code and type 2. Otherwise the response is
 * parsed as error JSON, and its status and text go into a type 1 message. The response is logged
 * at debug level in both cases.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus;
using GeneXus.Data.ADO;
namespace GeneXus.Programs.zalvovex.whatsapp.twilio {
   public class performrequests : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, so cleanup closes its connections.
      /// </summary>
      public performrequests( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves its connections open after cleanup.
      /// </summary>
      public performrequests( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP1_HttpClient should already carry every form variable the request needs, since nothing
      /// is added to it here before the POST.
      /// </summary>
      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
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
                                                                             GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
                                                                             string aP2_Url ,
                                                                             GxSimpleCollection<string> aP3_RequestBodies )
      {
         execute(aP0_ChannelConfiguration, aP1_HttpClient, aP2_Url, aP3_RequestBodies, out aP4_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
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
         // Logged before Execute, so the entry shows the client as it was before the send.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Twilio Request: "+AV9HttpClient.ToString(), "Twilio for Whatsapp") ;
         // Sends all variables that earlier steps added to this client.
         AV9HttpClient.Execute("POST", AV14Url);
         // Read once and used both to parse the error and to write the final log entry.
         AV13ResponseBody = AV9HttpClient.ToString();
         // ErrCode 0 takes the success branch; every other code is treated as an error carried in
         // the response body.
         if ( 0 == AV9HttpClient.ErrCode )
         {
            // The status is formatted with two decimals and then trimmed, so 201 becomes "201.00".
            AV10Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.StatusCode), 10, 2));
            // Even on success the description comes from ErrDescription.
            AV10Message.gxTpr_Description = AV9HttpClient.ErrDescription;
            AV10Message.gxTpr_Type = 2;
            AV11Messages.Add(AV10Message, 0);
         }
         else
         {
            // Parses into the error object from initialize; fields missing from the body keep
            // their defaults.
            AV15ErrorMessage.FromJSonString(AV13ResponseBody, null);
            // The status is truncated to a whole number and formatted to width 10 with no
            // trimming, so 400 becomes "400" right-aligned after seven spaces.
            AV10Message.gxTpr_Id = StringUtil.Str( NumberUtil.Trunc( AV15ErrorMessage.gxTpr_Status, 0), 10, 0);
            AV10Message.gxTpr_Description = AV15ErrorMessage.gxTpr_Message;
            // Type 1 here versus type 2 above is how callers can tell the two branches apart.
            AV10Message.gxTpr_Type = 1;
            AV11Messages.Add(AV10Message, 0);
         }
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Twilio Response: "+AV13ResponseBody, "Twilio for Whatsapp") ;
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
         // Each branch adds AV10Message exactly once, so every run returns a one-entry collection.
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
