/*
 * Uploads a media file reference to the Facebook Graph message-attachments endpoint and returns
 * the reusable attachment id that comes back. A caller passes a media message and an access token
 * to execute. execute stores them and has initialize build fresh holders for the JSON request, the
 * HTTP client and the response, then runs ExecutePrivate. That method fills the request and posts
 * it, then either parses the attachment id from the response or turns the response text into
 * messages through handleerrors. Both outputs are copied back to the out parameters after the run.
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
   public class getattachmentid : GXProcedure
   {
      private string AV15AccessToken ;
      private string AV10AttachmentId ;
      private GxHttpClient AV14HttpClient ;
      private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV17MediaMessage ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
      private SdtFacebookAttachment AV13FacebookAttachment ;
      private SdtFacebookAttachmentResponse AV16FacebookAttachmentResponse ;
      private string aP2_AttachmentId ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
      /// <summary>
      /// Standalone constructor: it creates its own context and loads data stores, and because
      /// IsMain is true, cleanup closes that context's connections.
      /// </summary>
      public getattachmentid( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      /// <summary>
      /// Constructor for calls from another procedure; IsMain is false, so cleanup leaves the
      /// shared context's connections open.
      /// </summary>
      public getattachmentid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.zalvovex.message.SdtMediaMessage aP0_MediaMessage ,
                           string aP1_AccessToken ,
                           out string aP2_AttachmentId ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV17MediaMessage = aP0_MediaMessage;
         this.AV15AccessToken = aP1_AccessToken;
         this.AV10AttachmentId = "" ;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         // initialize runs after the inputs are stored and replaces the id and message collection
         // with fresh values, so each call starts from an empty id and no messages while the media
         // message and token are kept.
         initialize();
         ExecutePrivate();
         aP2_AttachmentId=this.AV10AttachmentId;
         aP3_Messages=this.AV11Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.message.SdtMediaMessage aP0_MediaMessage ,
                                                                             string aP1_AccessToken ,
                                                                             out string aP2_AttachmentId )
      {
         // Passes the class field aP3_Messages as the out target and returns AV11Messages, which
         // holds the same collection after execute.
         execute(aP0_MediaMessage, aP1_AccessToken, out aP2_AttachmentId, out aP3_Messages);
         return AV11Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.message.SdtMediaMessage aP0_MediaMessage ,
                                 string aP1_AccessToken ,
                                 out string aP2_AttachmentId ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
      {
         this.AV17MediaMessage = aP0_MediaMessage;
         this.AV15AccessToken = aP1_AccessToken;
         this.AV10AttachmentId = "" ;
         this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_AttachmentId=this.AV10AttachmentId;
         aP3_Messages=this.AV11Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The media type is matched exactly: "Image" gives "image" and "Video" gives "video". Any
         // other value, such as "image" in lower case, assigns no type at all.
         if ( StringUtil.StrCmp(AV17MediaMessage.gxTpr_Type, "Image") == 0 )
         {
            AV13FacebookAttachment.gxTpr_Message.gxTpr_Attachment.gxTpr_Type = "image";
         }
         else if ( StringUtil.StrCmp(AV17MediaMessage.gxTpr_Type, "Video") == 0 )
         {
            AV13FacebookAttachment.gxTpr_Message.gxTpr_Attachment.gxTpr_Type = "video";
         }
         // The payload is flagged reusable so the returned id can be sent again; the url is taken
         // unchanged from the media message.
         AV13FacebookAttachment.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Is_reusable = true;
         AV13FacebookAttachment.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Url = AV17MediaMessage.gxTpr_Url;
         AV14HttpClient.AddHeader("Content-Type", "application/json; charset=UTF-8");
         AV14HttpClient.AddString( AV13FacebookAttachment.ToJSonString(false, true));
         // The token fills the %1 slot of the query string, so for token abc the request goes to
         // ...message_attachments?access_token=abc.
         AV14HttpClient.Execute("POST",  StringUtil.Format( "https://graph.facebook.com/v2.6/me/message_attachments?access_token=%1", AV15AccessToken, "", "", "", "", "", "", "", ""));
         // A nonzero ErrCode leaves AV10AttachmentId empty and replaces AV11Messages with what
         // handleerrors derives from the response text. Otherwise the response is parsed and its
         // attachment_id is returned with no messages.
         if ( 0 != AV14HttpClient.ErrCode )
         {
            new zalvovex.facebook.handleerrors(context ).execute( ((object)AV14HttpClient).ToString(), out  AV11Messages) ;
         }
         else
         {
            AV16FacebookAttachmentResponse.FromJSonString( ((object)AV14HttpClient).ToString(), null);
            AV10AttachmentId = AV16FacebookAttachmentResponse.gxTpr_Attachment_id;
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for a standalone run, then ends the procedure;
      /// ExecutePrivate calls it as its last step.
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
         AV10AttachmentId = "" ;
         AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV13FacebookAttachment = new SdtFacebookAttachment(context);
         AV14HttpClient = new GxHttpClient( context);
         AV16FacebookAttachmentResponse = new SdtFacebookAttachmentResponse(context);
      }

   }

}
