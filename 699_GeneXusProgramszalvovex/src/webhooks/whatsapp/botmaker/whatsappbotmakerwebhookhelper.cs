/*
 * Converts a Botmaker WhatsApp webhook body, given as a JSON string, into the program's message
 * object and a WhatsappBotmaker channel configuration. The text is first cleaned of null
 * operatorId entries, logged, and parsed into the incoming-data structure. getincomingtextmessage
 * supplies the default text. A chain of checks then picks at most one payload: image, file, video,
 * audio, then location, each looked for at the top level before the first entry of the messages
 * list. getwhatsappnumber supplies the From property, and the contact id fills To and ContactId.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.NTier;
using GeneXus.DataAccess;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Web.UI;
namespace GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker
{
	public class whatsappbotmakerwebhookhelper : GXProcedure
	{
		public whatsappbotmakerwebhookhelper( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine"  , false);
		}

		/// <summary>
		/// Used when called from another procedure: the shared context keeps its connections
		/// because IsMain is false.
		/// </summary>
		public whatsappbotmakerwebhookhelper( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Query ,
							 out GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
							 out GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP2_ChannelConfiguration )
		{
			this.AV18Query = aP0_Query;
			this.AV17Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context) ;
			this.AV10ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context) ;
			// initialize runs after the two output objects are assigned and replaces them, along
			// with the incoming data, media, location and property objects, so each run starts
			// from empty objects.
			initialize();
			ExecutePrivate();
			aP1_Message=this.AV17Message;
			aP2_ChannelConfiguration=this.AV10ChannelConfiguration;
		}

		public GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration executeUdp( string aP0_Query ,
																								  out GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message )
		{
			// The configuration is the return value; the message still leaves through the out
			// parameter.
			execute(aP0_Query, out aP1_Message, out aP2_ChannelConfiguration);
			return AV10ChannelConfiguration ;
		}

		public void executeSubmit( string aP0_Query ,
								   out GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
								   out GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP2_ChannelConfiguration )
		{
			this.AV18Query = aP0_Query;
			this.AV17Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context) ;
			this.AV10ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context) ;
			// The base class's SubmitImpl takes the place of the direct ExecutePrivate call;
			// results are read back from the fields afterwards.
			SubmitImpl();
			aP1_Message=this.AV17Message;
			aP2_ChannelConfiguration=this.AV10ChannelConfiguration;
		}

		protected override void ExecutePrivate( )
		{
			// Both spacings of a null operatorId member, with its trailing comma, are cut out of
			// the raw JSON before parsing, so the parsed data never sees that member as null;
			// other spacings, or a null operatorId that is the last member, are left as they are.
			AV18Query = StringUtil.StringReplace( AV18Query, "\"operatorId\": null,", "");
			AV18Query = StringUtil.StringReplace( AV18Query, "\"operatorId\":null,", "");
			// The raw text and the re-serialized parsed structure are both logged at debug level,
			// which shows what the parse kept or dropped.
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "query incomingData: %1", AV18Query, "", "", "", "", "", "", "", ""));
			AV14IncomingData.FromJSonString(AV18Query, null);
			new GeneXus.Core.genexus.common.SdtLog(context).debug( StringUtil.Format( "webhook incomingData: %1", AV14IncomingData.ToJSonString(false, true), "", "", "", "", "", "", "", ""));
			GXt_char1 = "";
			// The plain text is set first so that it stands when no media or location branch
			// matches; each branch below replaces it with the caption that belongs to its own
			// source.
			new GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker.getincomingtextmessage(context ).execute(  AV14IncomingData, out  GXt_char1) ;
			AV17Message.gxTpr_Text = GXt_char1;
			// The chain stops at the first hit, so an image outranks a file, a file outranks a
			// video, a video outranks audio, and any media outranks location; for each kind the
			// top-level field is checked before the first messages entry, e.g. a top-level video
			// loses to an image found only in that first entry.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14IncomingData.gxTpr_Image)) )
			{
				AV15MediaMessage.gxTpr_Url = AV14IncomingData.gxTpr_Image;
				AV15MediaMessage.gxTpr_Type = "Image";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				// Each media branch fills the same media message with URL and type and stores its
				// JSON as the payload body under type Media.
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = AV14IncomingData.gxTpr_Caption;
			}
			else if ( AV14IncomingData.gxTpr_Messages.Count > 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Image)) )
			{
				// Item(1) is the first entry of the one-based list; the Count check in the
				// condition short-circuits, so this never runs on an empty list.
				AV15MediaMessage.gxTpr_Url = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Image;
				AV15MediaMessage.gxTpr_Type = "Image";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Caption;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14IncomingData.gxTpr_File)) )
			{
				AV15MediaMessage.gxTpr_Url = AV14IncomingData.gxTpr_File;
				AV15MediaMessage.gxTpr_Type = "File";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = AV14IncomingData.gxTpr_Caption;
			}
			else if ( AV14IncomingData.gxTpr_Messages.Count > 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_File)) )
			{
				AV15MediaMessage.gxTpr_Url = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_File;
				AV15MediaMessage.gxTpr_Type = "File";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Caption;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14IncomingData.gxTpr_Video)) )
			{
				AV15MediaMessage.gxTpr_Url = AV14IncomingData.gxTpr_Video;
				AV15MediaMessage.gxTpr_Type = "Video";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = AV14IncomingData.gxTpr_Caption;
			}
			else if ( AV14IncomingData.gxTpr_Messages.Count > 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Video)) )
			{
				AV15MediaMessage.gxTpr_Url = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Video;
				AV15MediaMessage.gxTpr_Type = "Video";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Caption;
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14IncomingData.gxTpr_Audio)) )
			{
				AV15MediaMessage.gxTpr_Url = AV14IncomingData.gxTpr_Audio;
				AV15MediaMessage.gxTpr_Type = "Audio";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = AV14IncomingData.gxTpr_Caption;
			}
			else if ( AV14IncomingData.gxTpr_Messages.Count > 0 && ! String.IsNullOrEmpty(StringUtil.RTrim( ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Audio)) )
			{
				AV15MediaMessage.gxTpr_Url = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Audio;
				AV15MediaMessage.gxTpr_Type = "Audio";
				AV17Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV15MediaMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Caption;
			}
			else if ( Convert.ToDecimal(0)!=AV14IncomingData.gxTpr_Location.gxTpr_Latitude || Convert.ToDecimal(0)!=AV14IncomingData.gxTpr_Location.gxTpr_Longitude )
			{
				// The top-level location is taken when either coordinate is nonzero, e.g. latitude
				// 0 with longitude -58.38 still counts; each value is formatted 10 wide with 5
				// decimals.
				AV20LocationMessage.gxTpr_Latitude = StringUtil.Str( AV14IncomingData.gxTpr_Location.gxTpr_Latitude, 10, 5);
				AV20LocationMessage.gxTpr_Longitude = StringUtil.Str( AV14IncomingData.gxTpr_Location.gxTpr_Longitude, 10, 5);
				AV17Message.gxTpr_Payload.gxTpr_Type = "Location";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV20LocationMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = AV14IncomingData.gxTpr_Caption;
			}
			else if ( AV14IncomingData.gxTpr_Messages.Count > 0 && (Convert.ToDecimal(0)!=((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Location.gxTpr_Latitude) && (Convert.ToDecimal(0)!=((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Location.gxTpr_Longitude) )
			{
				// For the first messages entry both coordinates must be nonzero, so a point with
				// latitude exactly 0 is skipped there.
				AV20LocationMessage.gxTpr_Latitude = StringUtil.Str( ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Location.gxTpr_Latitude, 10, 5);
				AV20LocationMessage.gxTpr_Longitude = StringUtil.Str( ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Location.gxTpr_Longitude, 10, 5);
				AV17Message.gxTpr_Payload.gxTpr_Type = "Location";
				AV17Message.gxTpr_Payload.gxTpr_Body = AV20LocationMessage.ToJSonString(false, true);
				AV17Message.gxTpr_Text = ((SdtIncomingData_messagesItem)AV14IncomingData.gxTpr_Messages.Item(1)).gxTpr_Caption;
			}
			// The configuration is filled the same way whichever payload, if any, was chosen.
			AV10ChannelConfiguration.gxTpr_Channel = "WhatsappBotmaker";
			// The first property reuses the object created in initialize; each later one gets a
			// fresh object before its key is set, so earlier entries keep their own key and value.
			AV11ChannelConfigurationProperty.gxTpr_Key = "From";
			GXt_char1 = "";
			// From holds the sender number from getwhatsappnumber, which is empty when neither
			// number field is set.
			new GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker.getwhatsappnumber(context ).execute(  AV14IncomingData, out  GXt_char1) ;
			AV11ChannelConfigurationProperty.gxTpr_Value = GXt_char1;
			AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
			AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
			AV11ChannelConfigurationProperty.gxTpr_Key = "To";
			// To and ContactId both take the payload's contact id, giving the same value under two
			// keys.
			AV11ChannelConfigurationProperty.gxTpr_Value = AV14IncomingData.gxTpr_Contactid;
			AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
			AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
			AV11ChannelConfigurationProperty.gxTpr_Key = "ContactId";
			AV11ChannelConfigurationProperty.gxTpr_Value = AV14IncomingData.gxTpr_Contactid;
			AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
			AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
			AV11ChannelConfigurationProperty.gxTpr_Key = "WhatsappPartner";
			AV11ChannelConfigurationProperty.gxTpr_Value = "Botmaker";
			AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
			AV10ChannelConfiguration.gxTpr_Properties.Add(AV11ChannelConfigurationProperty, 0);
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance built its own context in the
			// parameterless constructor.
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV17Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context);
			AV10ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context);
			AV14IncomingData = new GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker.SdtIncomingData(context);
			AV15MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
			AV20LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
			AV11ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
			GXt_char1 = "";
		}

		/// <summary>
		/// Scratch string for the out results of getincomingtextmessage and getwhatsappnumber; it
		/// is reset to empty before each call.
		/// </summary>
		private string GXt_char1 ;
		private string AV18Query ;
		private GeneXus.Programs.zalvovex.message.SdtMessage AV17Message ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV10ChannelConfiguration ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV11ChannelConfigurationProperty ;
		private GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP2_ChannelConfiguration ;
		private SdtIncomingData AV14IncomingData ;
		private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV15MediaMessage ;
		private GeneXus.Programs.zalvovex.message.SdtLocationMessage AV20LocationMessage ;
	}

}
