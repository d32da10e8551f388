/*
 * Turns a raw webhook query string from Twilio WhatsApp into a message and a channel
 * configuration. parsequery splits the query into account, sender, recipient, body, media URL,
 * content type, latitude and longitude. ExecutePrivate then sets the text, picks a media payload
 * from the content type, lets a location override it, and adds four key and value properties to
 * the configuration. execute must run initialize before ExecutePrivate, because initialize creates
 * the objects that ExecutePrivate writes into.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.twilio
{
   public class whatsapptwiliowebhook : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and loads data stores, and IsMain true makes
      /// cleanup close the connections.
      /// </summary>
      public whatsapptwiliowebhook( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true ;
         context.SetDefaultTheme("Carmine", false);
      }

      /// <summary>
      /// Nested use: it shares the caller's context, and IsMain false keeps cleanup from closing
      /// the caller's connections.
      /// </summary>
      public whatsapptwiliowebhook( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Query ,
                           out GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                           out GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP2_ChannelConfiguration )
      {
         this.AV14Query = aP0_Query;
         this.AV13Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context) ;
         this.AV10ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context) ;
         // initialize replaces the Message and ChannelConfiguration created just above with new
         // ones, so the outputs are the objects built by initialize.
         initialize();
         ExecutePrivate();
         aP1_Message=this.AV13Message;
         aP2_ChannelConfiguration=this.AV10ChannelConfiguration;
      }

      /// <summary>
      /// Returns the configuration directly; the message still comes back through the out
      /// parameter, and the private field aP2_ChannelConfiguration serves only as the discarded out
      /// target.
      /// </summary>
      public GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration executeUdp( string aP0_Query ,
                                                                                                out GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message )
      {
         execute(aP0_Query, out aP1_Message, out aP2_ChannelConfiguration);
         return AV10ChannelConfiguration ;
      }

      public void executeSubmit( string aP0_Query ,
                                 out GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
                                 out GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP2_ChannelConfiguration )
      {
         this.AV14Query = aP0_Query;
         this.AV13Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context) ;
         this.AV10ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context) ;
         // Unlike execute, this path does not call initialize before copying the outputs.
         SubmitImpl();
         aP1_Message=this.AV13Message;
         aP2_ChannelConfiguration=this.AV10ChannelConfiguration;
      }

      protected override void ExecutePrivate( )
      {
         // Longitude is passed by ref and the other values by out, so AV20Longitude must already
         // hold a string, which initialize provides.
         new parsequery(context ).execute(  AV14Query, out  AV8Account, out  AV12From, out  AV15To, out  AV9Body, out  AV16MediaUrl, out  AV17ContentType, out  AV19Latitude, ref  AV20Longitude) ;
         // The body always becomes the text, even when a media or location payload is also set.
         AV13Message.gxTpr_Text = AV9Body;
         // Only the first match wins, in the order audio, video, image, application, tested by
         // substring: "audio/ogg" gives Audio and "application/pdf" gives File. A media URL whose
         // type matches none of these leaves the payload unset.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16MediaUrl)) && StringUtil.Contains( AV17ContentType, "audio") )
         {
            AV18MediaMessage.gxTpr_Url = AV16MediaUrl;
            AV18MediaMessage.gxTpr_Type = "Audio";
            AV13Message.gxTpr_Payload.gxTpr_Type = "Media";
            AV13Message.gxTpr_Payload.gxTpr_Body = AV18MediaMessage.ToJSonString(false, true);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16MediaUrl)) && StringUtil.Contains( AV17ContentType, "video") )
         {
            AV18MediaMessage.gxTpr_Url = AV16MediaUrl;
            AV18MediaMessage.gxTpr_Type = "Video";
            AV13Message.gxTpr_Payload.gxTpr_Type = "Media";
            AV13Message.gxTpr_Payload.gxTpr_Body = AV18MediaMessage.ToJSonString(false, true);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16MediaUrl)) && StringUtil.Contains( AV17ContentType, "image") )
         {
            AV18MediaMessage.gxTpr_Url = AV16MediaUrl;
            AV18MediaMessage.gxTpr_Type = "Image";
            AV13Message.gxTpr_Payload.gxTpr_Type = "Media";
            AV13Message.gxTpr_Payload.gxTpr_Body = AV18MediaMessage.ToJSonString(false, true);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16MediaUrl)) && StringUtil.Contains( AV17ContentType, "application") )
         {
            AV18MediaMessage.gxTpr_Url = AV16MediaUrl;
            AV18MediaMessage.gxTpr_Type = "File";
            AV13Message.gxTpr_Payload.gxTpr_Type = "Media";
            AV13Message.gxTpr_Payload.gxTpr_Body = AV18MediaMessage.ToJSonString(false, true);
         }
         // Runs when either coordinate is non-blank, and because it comes after the media
         // branches, a location replaces any media payload type and body.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV19Latitude)) && String.IsNullOrEmpty(StringUtil.RTrim( AV20Longitude)) ) )
         {
            AV21LocationMessage.gxTpr_Latitude = AV19Latitude;
            AV21LocationMessage.gxTpr_Longitude = AV20Longitude;
            AV13Message.gxTpr_Payload.gxTpr_Type = "Location";
            AV13Message.gxTpr_Payload.gxTpr_Body = AV21LocationMessage.ToJSonString(false, true);
         }
         AV10ChannelConfiguration.gxTpr_Channel = "WhatsappTwilio";
         // Properties are added in the order From, To, Account, WhatsappPartner, and a new item
         // object is created before each later pair.
         AV11ChannelConfigurationProperty.gxTpr_Key = "From";
         AV11ChannelConfigurationProperty.gxTpr_Value = AV12From;
         AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
         AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV11ChannelConfigurationProperty.gxTpr_Key = "To";
         AV11ChannelConfigurationProperty.gxTpr_Value = AV15To;
         AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
         AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV11ChannelConfigurationProperty.gxTpr_Key = "Account";
         AV11ChannelConfigurationProperty.gxTpr_Value = AV8Account;
         AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
         AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
         AV11ChannelConfigurationProperty.gxTpr_Key = "WhatsappPartner";
         AV11ChannelConfigurationProperty.gxTpr_Value = "Twilio";
         AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
         // Closes cursors, closes connections only when IsMain, and then calls ExitApp.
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

      /// <summary>
      /// Resets every working value to empty or to a new object so that a reused instance starts
      /// each execute clean.
      /// </summary>
      public override void initialize( )
      {
         AV13Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context);
         AV10ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context);
         AV8Account = "";
         AV12From = "";
         AV15To = "";
         AV9Body = "";
         AV16MediaUrl = "";
         AV17ContentType = "";
         AV19Latitude = "";
         AV20Longitude = "";
         AV18MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
         AV21LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
         AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
      }

      private string AV14Query ;
      private string AV8Account ;
      private string AV12From ;
      private string AV15To ;
      private string AV9Body ;
      private string AV16MediaUrl ;
      private string AV17ContentType ;
      private string AV19Latitude ;
      private string AV20Longitude ;
      private GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP2_ChannelConfiguration ;
      private GeneXus.Programs.zalvovex.message.SdtMessage AV13Message ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV10ChannelConfiguration ;
      private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV18MediaMessage ;
      private GeneXus.Programs.zalvovex.message.SdtLocationMessage AV21LocationMessage ;
      private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV11ChannelConfigurationProperty ;
   }

}
