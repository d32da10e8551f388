/*
 * Builds the JSON request body for a Messenger "media" template that carries a single image or
 * video. The media message is parsed from a JSON body. getattachmentid then turns it into an
 * attachment id using the access token. If that step reports any message, the procedure stops and
 * returns those messages with an empty body. Otherwise the id and media type go into one element,
 * and the whole structure is serialized. getrequestbodies calls it for payloads of type "Media".
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.facebook
{
   public class getmediabody : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public getmediabody( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context and leaves IsMain false, so cleanup does not close its
      /// connections.
      /// </summary>
      public getmediabody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Copies the inputs into fields, resets the working objects with initialize, runs
      /// ExecutePrivate and returns MediaBody and Messages. MediaBody stays "" when the attachment
      /// step fails.
      /// </summary>
      public void execute( string aP0_Body ,
                           string aP1_RecipientId ,
                           string aP2_AccessToken ,
                           out string aP3_MediaBody ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8Body = aP0_Body;
         this.AV9RecipientId = aP1_RecipientId;
         this.AV15AccessToken = aP2_AccessToken;
         this.AV10MediaBody = "" ;
         this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP3_MediaBody=this.AV10MediaBody;
         aP4_Messages=this.AV16Messages;
      }

      /// <summary>
      /// Same as execute, but returns the messages collection as the value.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( string aP0_Body ,
                                                                             string aP1_RecipientId ,
                                                                             string aP2_AccessToken ,
                                                                             out string aP3_MediaBody )
      {
         execute(aP0_Body, aP1_RecipientId, aP2_AccessToken, out aP3_MediaBody, out aP4_Messages);
         return AV16Messages ;
      }

      /// <summary>
      /// Sets up the same fields as execute, but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_Body ,
                                 string aP1_RecipientId ,
                                 string aP2_AccessToken ,
                                 out string aP3_MediaBody ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV8Body = aP0_Body;
         this.AV9RecipientId = aP1_RecipientId;
         this.AV15AccessToken = aP2_AccessToken;
         this.AV10MediaBody = "" ;
         this.AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP3_MediaBody=this.AV10MediaBody;
         aP4_Messages=this.AV16Messages;
      }

      protected override void ExecutePrivate( )
      {
         // The recipient, attachment type "template" and template_type "media" are set before
         // anything else, but they are only serialized if the attachment step succeeds.
         AV12FacebookMedia.gxTpr_Recipient.gxTpr_Id = AV9RecipientId;
         AV12FacebookMedia.gxTpr_Message.gxTpr_Attachment.gxTpr_Type = "template";
         AV12FacebookMedia.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Template_type = "media";
         AV11MediaMessage.FromJSonString(AV8Body, null);
         // The out argument replaces AV16Messages with the collection that getattachmentid
         // returns. Its Count is therefore the only success check made here.
         new getattachmentid(context ).execute( AV11MediaMessage, AV15AccessToken, out  AV14AttachmentId, out  AV16Messages) ;
         // Any message at all, whatever its type, counts as failure and ends the call before the
         // body is built.
         if ( AV16Messages.Count > 0 )
         {
            cleanup();
            if (true) return;
         }
         AV13FacebookMediaElement.gxTpr_Attachment_id = AV14AttachmentId;
         // Only the exact type strings "Image" and "Video" are mapped, to the lowercase values the
         // template uses. Any other type leaves Media_type unset.
         if ( StringUtil.StrCmp(AV11MediaMessage.gxTpr_Type, "Image") == 0 )
         {
            AV13FacebookMediaElement.gxTpr_Media_type = "image";
         }
         else if ( StringUtil.StrCmp(AV11MediaMessage.gxTpr_Type, "Video") == 0 )
         {
            AV13FacebookMediaElement.gxTpr_Media_type = "video";
         }
         // Exactly one element is added per call.
         AV12FacebookMedia.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Elements.Add(AV13FacebookMediaElement, 0);
         AV10MediaBody = AV12FacebookMedia.ToJSonString(false, true);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for an instance that owns its context, then calls
      /// ExitApp. It runs on both the normal and the error path.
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
         AV10MediaBody = "";
         AV16Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV12FacebookMedia = new SdtFacebookMedia(context);
         AV11MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
         AV14AttachmentId = "";
         AV13FacebookMediaElement = new SdtFacebookMedia_message_attachment_payload_elementsItem(context);
      }

      private string AV8Body ;
      private string AV10MediaBody ;
      private string AV9RecipientId ;
      private string AV15AccessToken ;
      private string AV14AttachmentId ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV16Messages ;
      private SdtFacebookMedia AV12FacebookMedia ;
      private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV11MediaMessage ;
      private SdtFacebookMedia_message_attachment_payload_elementsItem AV13FacebookMediaElement ;
      private string aP3_MediaBody ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
