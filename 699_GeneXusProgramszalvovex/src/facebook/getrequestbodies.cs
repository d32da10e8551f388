/*
 * Turns one channel message into the list of Messenger request bodies to send, plus the endpoint
 * address to send them to. Recipient and AccessToken are read from the channel configuration's
 * key/value properties. Non-blank text becomes one plain send body. A non-blank payload body
 * becomes a second body, built by the grid, media, web view or quick replies procedure according
 * to the payload type. The grid and media builders can report errors. If either does, their
 * messages are returned and no address is produced.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.facebook
{
   public class getrequestbodies : GXProcedure
   {
      /// <summary>
      /// Creates its own context and sets IsMain, so cleanup also closes that context's
      /// connections.
      /// </summary>
      public getrequestbodies( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Shares the caller's context. It passes that same context on to the body builders it
      /// creates.
      /// </summary>
      public getrequestbodies( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The outputs are the bodies in send order, the address and any error messages. The address
      /// stays "" when a builder fails.
      /// </summary>
      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                           out GxSimpleCollection<string> aP2_RequestBodies ,
                           out string aP3_Url ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV14ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV8Message = aP1_Message;
         this.AV10RequestBodies = new GxSimpleCollection<string>() ;
         this.AV15Url = "" ;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_RequestBodies=this.AV10RequestBodies;
         aP3_Url=this.AV15Url;
         aP4_Messages=this.AV9Messages;
      }

      /// <summary>
      /// Same as execute, but returns the messages collection as the value.
      /// </summary>
      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                              GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                                                              out GxSimpleCollection<string> aP2_RequestBodies ,
                                                                              out string aP3_Url )
      {
         execute(aP0_ChannelConfiguration, aP1_Message, out aP2_RequestBodies, out aP3_Url, out aP4_Messages);
         return AV9Messages ;
      }

      /// <summary>
      /// Sets up the same fields as execute, but runs through SubmitImpl.
      /// </summary>
      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                 out GxSimpleCollection<string> aP2_RequestBodies ,
                                 out string aP3_Url ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages )
      {
         this.AV14ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV8Message = aP1_Message;
         this.AV10RequestBodies = new GxSimpleCollection<string>() ;
         this.AV15Url = "" ;
         this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_RequestBodies=this.AV10RequestBodies;
         aP3_Url=this.AV15Url;
         aP4_Messages=this.AV9Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Scans every property. A repeated key keeps its last value, and a missing key leaves the
         // value "" as set by initialize.
         AV18GXV1 = 1;
         while ( AV18GXV1 <= AV14ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV13ConfigurationProperty = ((GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem)AV14ChannelConfiguration.gxTpr_Properties.Item(AV18GXV1));
            if ( StringUtil.StrCmp(AV13ConfigurationProperty.gxTpr_Key, "Recipient") == 0 )
            {
               AV12RecipientId = AV13ConfigurationProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV13ConfigurationProperty.gxTpr_Key, "AccessToken") == 0 )
            {
               AV16AccessToken = AV13ConfigurationProperty.gxTpr_Value;
            }
            AV18GXV1 = (int)(AV18GXV1+1);
         }
         // Text is checked after trimming trailing spaces. Its body is added first, so text always
         // comes before the payload body.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Text)) )
         {
            AV11FacebookSend.gxTpr_Message.gxTpr_Text = AV8Message.gxTpr_Text;
            // Text bodies are sent with messaging_type "RESPONSE" to the configured recipient.
            AV11FacebookSend.gxTpr_Messaging_type = "RESPONSE";
            AV11FacebookSend.gxTpr_Recipient.gxTpr_Id = AV12RecipientId;
            AV10RequestBodies.Add(AV11FacebookSend.ToJSonString(false, true), 0);
         }
         // The payload type is matched exactly against "Grid", "Media", "WebView" and
         // "QuickReplies".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8Message.gxTpr_Payload.gxTpr_Body)) )
         {
            if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "Grid") == 0 )
            {
               // The builder's messages replace AV9Messages. On failure, any text body already
               // added stays in RequestBodies, but the Url is left "".
               new getgridbody(context ).execute( AV8Message.gxTpr_Payload.gxTpr_Body, AV12RecipientId, out  AV17RequestBody, out  AV9Messages) ;
               if ( AV9Messages.Count > 0 )
               {
                  cleanup();
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "Media") == 0 )
            {
               // The media builder also gets the access token, which it needs to obtain an
               // attachment id.
               new getmediabody(context ).execute( AV8Message.gxTpr_Payload.gxTpr_Body, AV12RecipientId, AV16AccessToken, out  AV17RequestBody, out  AV9Messages) ;
               if ( AV9Messages.Count > 0 )
               {
                  cleanup();
                  return  ;
               }
            }
            else if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "WebView") == 0 )
            {
               // The web view builder is called through the temporary GXt_char1 and returns no
               // messages, so no failure check follows.
               GXt_char1 = AV17RequestBody;
               new getwebviewbody(context ).execute( AV8Message.gxTpr_Payload.gxTpr_Body, AV12RecipientId, out  GXt_char1) ;
               AV17RequestBody = GXt_char1;
            }
            else if ( StringUtil.StrCmp(AV8Message.gxTpr_Payload.gxTpr_Type, "QuickReplies") == 0 )
            {
               GXt_char1 = AV17RequestBody;
               new getquickrepliesbody(context ).execute( AV8Message.gxTpr_Payload.gxTpr_Body, AV12RecipientId, out  GXt_char1) ;
               AV17RequestBody = GXt_char1;
            }
            // Adds whatever AV17RequestBody holds after the branch above.
            AV10RequestBodies.Add(AV17RequestBody, 0);
         }
         // Puts the access token into the messages endpoint address as a query parameter. This
         // step runs only if no builder failed.
         AV15Url = StringUtil.Format( "https://graph.facebook.com/v2.6/me/messages?access_token=%1", AV16AccessToken, "", "", "", "", "", "", "", "");
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only for an instance that owns its context, then calls
      /// ExitApp.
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
         AV10RequestBodies = new GxSimpleCollection<string>();
         AV15Url = "";
         AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV13ConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV12RecipientId = "";
         AV16AccessToken = "";
         AV11FacebookSend = new SdtFacebookSend(context);
         AV17RequestBody = "";
         GXt_char1 = "";
      }

      private int AV18GXV1 ;
      private string GXt_char1 ;
      private string AV17RequestBody ;
      private string AV15Url ;
      private string AV12RecipientId ;
      private string AV16AccessToken ;
      private GxSimpleCollection<string> AV10RequestBodies ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV14ChannelConfiguration ;
      private GeneXus.Programs.zalvovex.message.SdtMessage AV8Message ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV13ConfigurationProperty ;
      private SdtFacebookSend AV11FacebookSend ;
      private GxSimpleCollection<string> aP2_RequestBodies ;
      private string aP3_Url ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP4_Messages ;
   }

}
