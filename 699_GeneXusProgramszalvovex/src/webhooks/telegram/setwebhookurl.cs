/*
 * Registers a webhook URL with Telegram for the bot of a given instance through the Bot API
 * setWebhook method. The URL is first checked against an HTTPS pattern. A URL that fails produces
 * an error message and a log entry without any request; a URL that passes is sent with the
 * instance's token, and the outcome is recorded. execute, executeUdp and executeSubmit share the
 * same fields, and each run adds exactly one message to the returned list.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks.telegram {
   public class setwebhookurl : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public setwebhookurl( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public setwebhookurl( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Url ,
                           string aP1_Instance ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV10Url = aP0_Url;
         this.AV16Instance = aP1_Instance;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // Runs after the inputs are stored and does not touch the URL or instance. It replaces
         // the message list, token, client and parsed objects.
         initialize();
         ExecutePrivate();
         aP2_Messages=this.AV8Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Url ,
                                                                             string aP1_Instance )
      {
         // Goes through execute with the class's own aP2_Messages field as the out target, and
         // returns the same collection.
         execute(aP0_Url, aP1_Instance, out aP2_Messages);
         return AV8Messages ;
      }

      public void executeSubmit( string aP0_Url ,
                                 string aP1_Instance ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
      {
         this.AV10Url = aP0_Url;
         this.AV16Instance = aP1_Instance;
         this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // The output list is read from the field as it stands when SubmitImpl returns.
         SubmitImpl();
         aP2_Messages=this.AV8Messages;
      }

      protected override void ExecutePrivate( )
      {
         AV9ValidURL = GxRegex.IsMatch(AV10Url,"https:\\/\\/(www\\.)?[-a-zA-Z0-9@:%._\\+~#=]{1,256}\\.[a-zA-Z0-9()]{1,6}\\b([-a-zA-Z0-9()@:%_\\+.~#?&//=]*)");
         if ( ! AV9ValidURL )
         {
            // The description repeats the id at its start through %1, and the same text is written
            // to the error log under the Telegram topic.
            AV14Message.gxTpr_Id = "GXCH4006";
            AV14Message.gxTpr_Description = StringUtil.Format( "%1: Not a valid Url for a Webhook to be set. Remember it must be HTTPS", AV14Message.gxTpr_Id, "", "", "", "", "", "", "", "");
            AV14Message.gxTpr_Type = 2;
            AV8Messages.Add(AV14Message, 0);
            new GeneXus.Core.genexus.common.SdtLog(context).error( AV14Message.gxTpr_Description,  "Telegram") ;
         }
         else
         {
            // The token is looked up by platform name and instance, so each instance registers its
            // own bot.
            new GeneXus.Programs.zalvovex.webhooks.gettoken(context ).execute( "Telegram",  AV16Instance, out  AV11Token) ;
            // The URL is substituted into the query string as given.
            AV12ExecuteUrl = StringUtil.Format( "https://api.telegram.org/bot%1/setWebhook?url=%2", AV11Token, AV10Url, "", "", "", "", "", "", "");
            AV13httpclient.Execute("GET", AV12ExecuteUrl);
            AV17ResponseBody = AV13httpclient.ToString();
            // An error code of 0 counts as success. The message id is the trimmed status code with
            // two decimals, so 200 gives "200.00", and the description is the client's error
            // description.
            if ( 0 == AV13httpclient.ErrCode )
            {
               AV14Message.gxTpr_Id = StringUtil.Trim( StringUtil.Str( (decimal)(AV13httpclient.StatusCode), 10, 2));
               AV14Message.gxTpr_Description = AV13httpclient.ErrDescription;
               AV14Message.gxTpr_Type = 2;
               AV8Messages.Add(AV14Message, 0);
            }
            else
            {
               // Otherwise the body is read as a Telegram error reply. Its error code becomes an
               // untrimmed id of width 10, so 401 reads " 401.00000".
               AV15ErrorMessage.FromJSonString(AV17ResponseBody, null);
               AV14Message.gxTpr_Id = StringUtil.Str( AV15ErrorMessage.gxTpr_Error_code, 10, 5);
               AV14Message.gxTpr_Description = AV15ErrorMessage.gxTpr_Description;
               AV14Message.gxTpr_Type = 1;
               AV8Messages.Add(AV14Message, 0);
            }
         }
         // Runs after either branch, so the client's text is logged even when validation failed
         // and no request was made.
         new GeneXus.Core.genexus.common.SdtLog(context).debug(AV13httpclient.ToString());
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context, and then ends
      /// with ExitApp.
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
         AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV11Token = "";
         AV12ExecuteUrl = "";
         AV13httpclient = new GeneXus.Http.Client.GxHttpClient( context);
         AV17ResponseBody = "";
         AV14Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV15ErrorMessage = new GeneXus.Programs.zalvovex.telegram.SdtErrorMessage(context);
      }

      private bool AV9ValidURL ;
      private string AV17ResponseBody ;
      private string AV10Url ;
      private string AV16Instance ;
      private string AV11Token ;
      private string AV12ExecuteUrl ;
      private GeneXus.Http.Client.GxHttpClient AV13httpclient ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
      private GeneXus.Utils.SdtMessages_Message AV14Message ;
      private GeneXus.Programs.zalvovex.telegram.SdtErrorMessage AV15ErrorMessage ;
   }

}
