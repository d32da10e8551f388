/*
 * Turns a JSON quick-replies message into the JSON body of a Facebook quick-replies send request
 * for a given recipient. execute stores the body and the recipient, initialize creates empty
 * working objects, and ExecutePrivate parses the input, copies the text and recipient, then
 * converts each reply in turn. For each reply, S111 clears four working strings, the reply's
 * key/value properties fill them, and defaults are applied before the built item is added to the
 * outgoing list. The outgoing object is then serialized into the single string result.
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
   public class getquickrepliesbody : GXProcedure
   {
      /// <summary>
      /// 1-based position in the replies list; AV21GXV2 plays the same role for the current reply's
      /// properties.
      /// </summary>
      private int AV20GXV1 ;
      private int AV21GXV2 ;
      private bool returnInSub ;
      private string AV8Body ;
      private string AV10QuickRepliesBody ;
      private string AV9RecipientId ;
      private string AV15ContentType ;
      private string AV17Title ;
      private string AV16Payload ;
      private string AV18ImageUrl ;
      private GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage AV12QuickRepliesMessage ;
      private SdtFacebookQuickReplies AV11FacebookQuickReplies ;
      private GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem AV13QuickReply ;
      private SdtFacebookQuickReplies_message_quick_repliesItem AV19FacebookQuickReply ;
      private GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem_PropertiesItem AV14QuickReplyProperty ;
      private string aP2_QuickRepliesBody ;
      public getquickrepliesbody( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public getquickrepliesbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Body ,
                           string aP1_RecipientId ,
                           out string aP2_QuickRepliesBody )
      {
         this.AV8Body = aP0_Body;
         this.AV9RecipientId = aP1_RecipientId;
         this.AV10QuickRepliesBody = "" ;
         initialize();
         ExecutePrivate();
         aP2_QuickRepliesBody=this.AV10QuickRepliesBody;
      }

      public string executeUdp( string aP0_Body ,
                                string aP1_RecipientId )
      {
         execute(aP0_Body, aP1_RecipientId, out aP2_QuickRepliesBody);
         return AV10QuickRepliesBody ;
      }

      public void executeSubmit( string aP0_Body ,
                                 string aP1_RecipientId ,
                                 out string aP2_QuickRepliesBody )
      {
         this.AV8Body = aP0_Body;
         this.AV9RecipientId = aP1_RecipientId;
         this.AV10QuickRepliesBody = "" ;
         SubmitImpl();
         aP2_QuickRepliesBody=this.AV10QuickRepliesBody;
      }

      protected override void ExecutePrivate( )
      {
         // Parses the caller's JSON into the message. The loop below walks whatever replies list
         // this yields, so a message with no replies produces a body with only text and recipient.
         AV12QuickRepliesMessage.FromJSonString(AV8Body, null);
         AV11FacebookQuickReplies.gxTpr_Recipient.gxTpr_Id = AV9RecipientId;
         AV11FacebookQuickReplies.gxTpr_Message.gxTpr_Text = AV12QuickRepliesMessage.gxTpr_Text;
         AV20GXV1 = 1;
         while ( AV20GXV1 <= AV12QuickRepliesMessage.gxTpr_Replies.Count )
         {
            AV13QuickReply = ((GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem)AV12QuickRepliesMessage.gxTpr_Replies.Item(AV20GXV1));
            // A new outgoing item is made for each reply, so values set for one reply are never
            // written into an item made for another.
            AV19FacebookQuickReply = new SdtFacebookQuickReplies_message_quick_repliesItem(context);
            /* Execute user subroutine: 'RESETPROPERTIES' */
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               if (true) return;
            }
            AV21GXV2 = 1;
            while ( AV21GXV2 <= AV13QuickReply.gxTpr_Properties.Count )
            {
               AV14QuickReplyProperty = ((GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem_PropertiesItem)AV13QuickReply.gxTpr_Properties.Item(AV21GXV2));
               // Keys are compared exactly and unknown keys are ignored; when a key repeats, the
               // later value wins.
               if ( StringUtil.StrCmp(AV14QuickReplyProperty.gxTpr_Key, "content_type") == 0 )
               {
                  AV15ContentType = AV14QuickReplyProperty.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV14QuickReplyProperty.gxTpr_Key, "title") == 0 )
               {
                  AV17Title = AV14QuickReplyProperty.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV14QuickReplyProperty.gxTpr_Key, "payload") == 0 )
               {
                  AV16Payload = AV14QuickReplyProperty.gxTpr_Value;
               }
               else if ( StringUtil.StrCmp(AV14QuickReplyProperty.gxTpr_Key, "image_url") == 0 )
               {
                  AV18ImageUrl = AV14QuickReplyProperty.gxTpr_Value;
               }
               AV21GXV2 = (int)(AV21GXV2+1);
            }
            // RTrim makes an all-space value count as empty, so a missing or blank content_type
            // becomes "text".
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15ContentType)) )
            {
               AV15ContentType = "text";
            }
            AV19FacebookQuickReply.gxTpr_Content_type = AV15ContentType;
            // Only text replies get a title, payload and image; for example, content_type
            // "location" yields an item holding just that content type.
            if ( StringUtil.StrCmp(AV15ContentType, "text") == 0 )
            {
               // Worked case: a reply with text "Yes" and no properties gets title "Yes" and
               // payload "Yes", while a reply with title "Agree" and payload "A1" keeps both of
               // those.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Title)) )
               {
                  AV17Title = AV13QuickReply.gxTpr_Text;
               }
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Payload)) )
               {
                  AV16Payload = AV13QuickReply.gxTpr_Text;
               }
               AV19FacebookQuickReply.gxTpr_Title = AV17Title;
               AV19FacebookQuickReply.gxTpr_Payload = AV16Payload;
               // image_url is assigned only when given, so an item without it gets no value for
               // that field.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ImageUrl)) )
               {
                  AV19FacebookQuickReply.gxTpr_Image_url = AV18ImageUrl;
               }
            }
            AV11FacebookQuickReplies.gxTpr_Message.gxTpr_Quick_replies.Add(AV19FacebookQuickReply, 0);
            AV20GXV1 = (int)(AV20GXV1+1);
         }
         // Serialized once, after all replies are added; this string is the only output.
         AV10QuickRepliesBody = AV11FacebookQuickReplies.ToJSonString(false, true);
         cleanup();
      }

      /// <summary>
      /// Clears the four per-reply property values and sets returnInSub to false; it runs before
      /// each reply's properties are read.
      /// </summary>
      protected void S111( )
      {
         /* 'RESETPROPERTIES' Routine */
         returnInSub = false;
         AV17Title = "";
         AV16Payload = "";
         AV18ImageUrl = "";
         AV15ContentType = "";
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
         AV10QuickRepliesBody = "" ;
         AV12QuickRepliesMessage = new GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage(context);
         AV11FacebookQuickReplies = new SdtFacebookQuickReplies(context);
         AV13QuickReply = new GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem(context);
         AV19FacebookQuickReply = new SdtFacebookQuickReplies_message_quick_repliesItem(context);
         AV14QuickReplyProperty = new GeneXus.Programs.zalvovex.message.SdtQuickRepliesMessage_RepliesItem_PropertiesItem(context);
         AV15ContentType = "";
         AV17Title = "";
         AV16Payload = "";
         AV18ImageUrl = "";
      }

   }

}
