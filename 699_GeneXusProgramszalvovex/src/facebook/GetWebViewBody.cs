/*
 * Builds the JSON body of a Facebook button-template message that holds one web_url button opening
 * a given url. The inputs are a JSON web-view message and a recipient id. execute stores the
 * inputs, and initialize creates fresh working objects. ExecutePrivate then parses the input,
 * fills the template and button, applies optional properties and serializes the result into the
 * single output string.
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
   public class getwebviewbody : GXProcedure
   {
      private int AV15GXV1 ;
      private string AV8Body ;
      private string AV10WebViewBody ;
      private string AV9RecipientId ;
      private GeneXus.Programs.zalvovex.message.SdtWebViewMessage AV11WebViewMessage ;
      private SdtFacebookWebView AV12FacebookWebView ;
      private SdtFacebookWebView_message_attachment_payload_buttonsItem AV13FacebookWebViewButton ;
      private GeneXus.Programs.zalvovex.message.SdtWebViewMessage_PropertiesItem AV14WebViewProperty ;
      private string aP2_WebViewBody ;
      public getwebviewbody( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine");
      }

      public getwebviewbody( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Body ,
                           string aP1_RecipientId ,
                           out string aP2_WebViewBody )
      {
         this.AV8Body = aP0_Body;
         this.AV9RecipientId = aP1_RecipientId;
         this.AV10WebViewBody = "" ;
         initialize();
         ExecutePrivate();
         aP2_WebViewBody=this.AV10WebViewBody;
      }

      public string executeUdp( string aP0_Body ,
                                string aP1_RecipientId )
      {
         execute(aP0_Body, aP1_RecipientId, out aP2_WebViewBody);
         return AV10WebViewBody ;
      }

      public void executeSubmit( string aP0_Body ,
                                 string aP1_RecipientId ,
                                 out string aP2_WebViewBody )
      {
         this.AV8Body = aP0_Body;
         this.AV9RecipientId = aP1_RecipientId;
         this.AV10WebViewBody = "" ;
         SubmitImpl();
         aP2_WebViewBody=this.AV10WebViewBody;
      }

      protected override void ExecutePrivate( )
      {
         // Parses the caller's JSON; the description, url and properties read below all come from
         // this parse.
         AV11WebViewMessage.FromJSonString(AV8Body, null);
         AV12FacebookWebView.gxTpr_Recipient.gxTpr_Id = AV9RecipientId;
         // The attachment is a "template" with template_type "button", and the message's
         // description serves both as the template text and as the button title.
         AV12FacebookWebView.gxTpr_Message.gxTpr_Attachment.gxTpr_Type = "template";
         AV12FacebookWebView.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Template_type = "button";
         AV12FacebookWebView.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Text = AV11WebViewMessage.gxTpr_Description;
         AV13FacebookWebViewButton.gxTpr_Title = AV11WebViewMessage.gxTpr_Description;
         AV13FacebookWebViewButton.gxTpr_Type = "web_url";
         AV13FacebookWebViewButton.gxTpr_Url = AV11WebViewMessage.gxTpr_Url;
         AV15GXV1 = 1;
         // Walks the properties from 1 to Count. Only the exact key "HeightRatio" is used and
         // other keys are ignored; if the key repeats, the last value stays on the button. With no
         // such property, no height ratio is assigned.
         while ( AV15GXV1 <= AV11WebViewMessage.gxTpr_Properties.Count )
         {
            AV14WebViewProperty = ((GeneXus.Programs.zalvovex.message.SdtWebViewMessage_PropertiesItem)AV11WebViewMessage.gxTpr_Properties.Item(AV15GXV1));
            if ( StringUtil.StrCmp(AV14WebViewProperty.gxTpr_Key, "HeightRatio") == 0 )
            {
               AV13FacebookWebViewButton.gxTpr_Webview_height_ratio = AV14WebViewProperty.gxTpr_Value;
            }
            AV15GXV1 = (int)(AV15GXV1+1);
         }
         // Exactly one button is added, after its properties are set, so the template always holds
         // a single button.
         AV12FacebookWebView.gxTpr_Message.gxTpr_Attachment.gxTpr_Payload.gxTpr_Buttons.Add(AV13FacebookWebViewButton, 0);
         AV10WebViewBody = AV12FacebookWebView.ToJSonString(false, true);
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when the procedure created its own context, and
      /// ends the procedure.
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
      /// Creates empty objects for the parse, the request and the button, so each call starts from
      /// a blank request.
      /// </summary>
      public override void initialize( )
      {
         AV10WebViewBody = "" ;
         AV11WebViewMessage = new GeneXus.Programs.zalvovex.message.SdtWebViewMessage(context);
         AV12FacebookWebView = new SdtFacebookWebView(context);
         AV13FacebookWebViewButton = new SdtFacebookWebView_message_attachment_payload_buttonsItem(context);
         AV14WebViewProperty = new GeneXus.Programs.zalvovex.message.SdtWebViewMessage_PropertiesItem(context);
      }

   }

}
