/*
 * Builds the request for sending one message through Botmaker to WhatsApp. It fills an
 * SdtSendMessageData from the channel configuration properties and the message, then lets a
 * payload-specific procedure add to it or report an unsupported type, and finally serializes it to
 * JSON. Results come back through out parameters: a list holding one request body, a fixed
 * endpoint URL and the message collection. The HTTP client passes through unchanged. The payload
 * procedures share this procedure's context and receive the same send-data object, so their
 * changes end up in the serialized body.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GeneXus.Programs.zalvovex.whatsapp.botmaker {
   public class getrequestbodies : GXProcedure
   {
      public getrequestbodies( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested entry: IsMain false means cleanup leaves the shared context's connections open.
      /// </summary>
      public getrequestbodies( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                           GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                           ref GxHttpClient aP2_HttpClient ,
                           out GxSimpleCollection<string> aP3_RequestBodies ,
                           out string aP4_Url ,
                           out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
      {
         this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV13Message = aP1_Message;
         // The HTTP client is only stored and copied back; nothing in ExecutePrivate uses it.
         this.AV12HttpClient = aP2_HttpClient;
         this.AV19RequestBodies = new GxSimpleCollection<string>() ;
         this.AV18Url = "" ;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_HttpClient=this.AV12HttpClient;
         aP3_RequestBodies=this.AV19RequestBodies;
         aP4_Url=this.AV18Url;
         aP5_Messages=this.AV14Messages;
      }

      public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                                                             GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                                                             ref GxHttpClient aP2_HttpClient ,
                                                                             out GxSimpleCollection<string> aP3_RequestBodies ,
                                                                             out string aP4_Url )
      {
         // executeUdp returns the message collection; the bodies and the URL come back through its
         // out parameters.
         execute(aP0_ChannelConfiguration, aP1_Message, ref aP2_HttpClient, out aP3_RequestBodies, out aP4_Url, out aP5_Messages);
         return AV14Messages ;
      }

      public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
                                 GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                 ref GxHttpClient aP2_HttpClient ,
                                 out GxSimpleCollection<string> aP3_RequestBodies ,
                                 out string aP4_Url ,
                                 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
      {
         this.AV9ChannelConfiguration = aP0_ChannelConfiguration;
         this.AV13Message = aP1_Message;
         this.AV12HttpClient = aP2_HttpClient;
         this.AV19RequestBodies = new GxSimpleCollection<string>() ;
         this.AV18Url = "" ;
         this.AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         SubmitImpl();
         aP2_HttpClient=this.AV12HttpClient;
         aP3_RequestBodies=this.AV19RequestBodies;
         aP4_Url=this.AV18Url;
         aP5_Messages=this.AV14Messages;
      }

      protected override void ExecutePrivate( )
      {
         // Walks the configuration properties with an index that runs from 1 up to Count, the
         // positions passed to Item.
         AV21GXV1 = 1;
         while ( AV21GXV1 <= AV9ChannelConfiguration.gxTpr_Properties.Count )
         {
            AV10ConfigurationProperty = ((GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem)AV9ChannelConfiguration.gxTpr_Properties.Item(AV21GXV1));
            // Both ContactId and To set the contact id, so when both appear the later property
            // wins. For example, To=A followed by ContactId=B gives Platformcontactid B, and
            // From=C gives Chatchannelnumber C. All other keys are ignored.
            if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "ContactId") == 0 || StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "To") == 0 )
            {
               AV15SendMessageData.gxTpr_Platformcontactid = AV10ConfigurationProperty.gxTpr_Value;
            }
            else if ( StringUtil.StrCmp(AV10ConfigurationProperty.gxTpr_Key, "From") == 0 )
            {
               AV15SendMessageData.gxTpr_Chatchannelnumber = AV10ConfigurationProperty.gxTpr_Value;
            }
            AV21GXV1 = (int)(AV21GXV1+1);
         }
         // The platform is always whatsapp, whatever the configuration holds.
         AV15SendMessageData.gxTpr_Chatplatform = "whatsapp";
         // Text is copied only when it isn't blank after trailing spaces are trimmed, so a text
         // made only of spaces leaves Messagetext unset.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Text)) )
         {
            AV15SendMessageData.gxTpr_Messagetext = AV13Message.gxTpr_Text;
         }
         // An empty payload body skips all payload handling, whatever the payload type is.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Message.gxTpr_Payload.gxTpr_Body)) )
         {
            if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Grid") == 0 )
            {
               // Grid, WebView and QuickReplies only replace AV14Messages with an unsupported-type
               // error; the send-data keeps just the contact and text fields.
               new getgridbody(context ).execute(  out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Media") == 0 )
            {
               // Media and Location fill fields on AV15SendMessageData through the ref argument,
               // and they also replace AV14Messages with their own empty collection.
               new getmediabody(context ).execute(  AV13Message,  ref  AV15SendMessageData, out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "WebView") == 0 )
            {
               new getwebviewbody(context ).execute(  out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "QuickReplies") == 0 )
            {
               new getquickrepliesbody(context ).execute(  out  AV14Messages) ;
            }
            else if ( StringUtil.StrCmp(AV13Message.gxTpr_Payload.gxTpr_Type, "Location") == 0 )
            {
               // A payload type that matches none of these branches adds nothing and reports
               // nothing.
               new getlocationbody(context ).execute(  AV13Message,  ref  AV15SendMessageData, out  AV14Messages) ;
            }
         }
         AV18Url = "https://go.botmaker.com/api/v1.0/message/v3";
         // Serialization happens after the payload step, so any URL or location fields set there
         // are included. The body is still built and returned even when an unsupported-type error
         // was reported.
         AV20RequestBody = AV15SendMessageData.ToJSonString(false, true);
         // Only one body is ever added, even though the result is a collection.
         AV19RequestBodies.Add(AV20RequestBody, 0);
         this.cleanup();
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // initialize runs after execute has stored the inputs; it resets only outputs and working
         // variables, so the configuration, message and client survive.
         AV19RequestBodies = new GxSimpleCollection<string>() ;
         AV18Url = "" ;
         AV14Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
         AV10ConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV15SendMessageData = new SdtSendMessageData(context);
         AV20RequestBody = "";
      }

      private int AV21GXV1 ;
      private string AV20RequestBody ;
      private string AV18Url ;
      private GxHttpClient AV12HttpClient ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV9ChannelConfiguration ;
      private GeneXus.Programs.zalvovex.message.SdtMessage AV13Message ;
      private GxHttpClient aP2_HttpClient ;
      private GxSimpleCollection<string> AV19RequestBodies ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV14Messages ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV10ConfigurationProperty ;
      private SdtSendMessageData AV15SendMessageData ;
      private GxSimpleCollection<string> aP3_RequestBodies ;
      private string aP4_Url ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
   }

}
