/*
 * Sends each JSON request body in a list to one URL with an HTTP POST and turns each result into
 * an entry in a message collection that is returned to the caller. The access token is read once
 * from the channel configuration under the property name Token and is sent as a header with every
 * request. execute copies the arguments into fields, resets the working objects with initialize,
 * then runs ExecutePrivate, which loops over the bodies and ends with cleanup. The HTTP client
 * belongs to the caller, so headers and bodies are added to the caller's object.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;


namespace GeneXus.Programs.zalvovex.whatsapp.botmaker
{
   public class performrequests : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores. IsMain set to true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public performrequests( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. IsMain set to false keeps cleanup from closing the caller's
      /// connections.
      /// </summary>
      public performrequests( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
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
         // initialize leaves the argument fields assigned above untouched and must run before
         // ExecutePrivate, which uses the message and error objects it creates.
         initialize();
         ExecutePrivate();
         aP4_Messages=this.AV11Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                             GxHttpClient aP1_HttpClient ,
                                                                             string aP2_Url ,
                                                                             GxSimpleCollection<string> aP3_RequestBodies )
      {
         // Uses the aP4_Messages field as the out target and returns the same collection through
         // AV11Messages.
         execute(aP0_ChannelConfiguration, aP1_HttpClient, aP2_Url, aP3_RequestBodies, out aP4_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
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
         // Stores the arguments and hands off to the base class's SubmitImpl instead of running
         // the loop directly.
         SubmitImpl();
         aP4_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Logs the client's state before any request is sent.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Botmaker Request: "+AV9HttpClient.ToString(), "Twilio for Whatsapp") ;
         GXt_char1 = AV18token;
         // The token is read once, before the loop, and reused for every body.
         new getchannelproperty(context ).execute( AV8ChannelConfiguration, "Token", out  GXt_char1) ;
         AV18token = GXt_char1;
         AV19GXV1 = 1;
         // Collection indexes are 1-based here. With three bodies the loop reads items 1, 2 and 3,
         // sends three POSTs and adds three entries. With no bodies it sends nothing and returns
         // an empty collection.
         while ( AV19GXV1 <= AV12RequestBodies.Count )
         {
            AV17requestBody = ((string)AV12RequestBodies.Item(AV19GXV1));
            // The content headers, the token and the body are set on the client again before every
            // POST.
            AV9HttpClient.AddHeader("Content-Type", "application/json;charset=utf-8");
            AV9HttpClient.AddHeader("Accept", "application/json");
            AV9HttpClient.AddHeader("access-token", AV18token);
            AV9HttpClient.AddString(AV17requestBody);
            AV9HttpClient.Execute("POST", AV14Url);
            AV13ResponseBody = ((string)AV9HttpClient.ToString());
            // The branch depends only on the client's ErrCode: 0 takes this path whatever the HTTP
            // status code is.
            if ( AV9HttpClient.ErrCode == 0 )
            {
               // The status code is formatted with two decimals and then trimmed, so 200 becomes
               // 200.00.
               AV10Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV9HttpClient.StatusCode), 10, 2));
               AV10Message.gxTpr_Description = AV9HttpClient.ErrDescription;
               AV10Message.gxTpr_Type = 2;
               // The same message object created in initialize is filled and added on every pass.
               AV11Messages.Add(AV10Message, 0);
            }
            else
            {
               // Otherwise the response body is parsed as an error payload, and its status and
               // message fill the entry.
               AV15ErrorMessage.FromJSonString(AV13ResponseBody, null);
               // The status is truncated to an integer and padded to ten characters, and this id
               // is not trimmed, so 404 becomes seven spaces followed by 404.
               AV10Message.gxTpr_Id = StringUtil.Str( NumberUtil.Trunc( AV15ErrorMessage.gxTpr_Status, 0), 10, 0);
               AV10Message.gxTpr_Description = AV15ErrorMessage.gxTpr_Message;
               AV10Message.gxTpr_Type = 1;
               AV11Messages.Add(AV10Message, 0);
            }
            AV19GXV1 = (int)(AV19GXV1+1);
         }
         // Logged once, after the loop, so only the last response body appears. With no bodies it
         // logs the empty default from initialize.
         new GeneXus.Core.genexus.common.SdtLog(context).debug( "Botmaker Response: "+AV13ResponseBody, "Twilio for Whatsapp") ;
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone instance, then calls ExitApp.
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

      /// <summary>
      /// Gives each field a non-null default and creates the single Message and ErrorMessage
      /// instances that the loop reuses.
      /// </summary>
      public override void initialize( )
      {
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV18token = "";
         GXt_char1 = "";
         AV17requestBody = "";
         AV13ResponseBody = "";
         AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV15ErrorMessage = new GeneXus.Programs.zalvovex.whatsapp.twilio.SdtErrorMessage(context);
      }

      /// <summary>
      /// Loop counter over the request bodies, starting at 1.
      /// </summary>
      private int AV19GXV1 ;
      private string GXt_char1 ;
      private string AV17requestBody ;
      private string AV13ResponseBody ;
      private string AV14Url ;
      private string AV18token ;
      private GxHttpClient AV9HttpClient ;
      private zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
      private GxSimpleCollection<string> AV12RequestBodies ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private GeneXus.Utils.SdtMessages_Message AV10Message ;
      private GeneXus.Programs.zalvovex.whatsapp.twilio.SdtErrorMessage AV15ErrorMessage ;
      /// <summary>
      /// Out target used only by executeUdp.
      /// </summary>
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
