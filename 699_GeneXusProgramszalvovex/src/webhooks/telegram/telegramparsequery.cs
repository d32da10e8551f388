/*
 * Turns a Telegram update, received as a JSON string, into the program's channel-neutral message
 * and a channel configuration that records where to reply. The update is parsed and its text
 * copied. The first attachment kind found (photo, then video, then document) has its file id
 * resolved to a URL through getfilepath with the given instance. Without an attachment, a location
 * with both coordinates nonzero becomes a location payload instead. The chat id and sender id are
 * then stored as string properties of a Telegram channel configuration, and both results leave
 * through the out parameters.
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
namespace GeneXus.Programs.zalvovex.webhooks.telegram
{
	public class telegramparsequery : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads the data stores, and IsMain makes
		/// cleanup close that context's connections.
		/// </summary>
		public telegramparsequery( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine"  , false);
		}

		/// <summary>
		/// Nested call: shares the caller's context, so cleanup leaves its connections open for the
		/// caller.
		/// </summary>
		public telegramparsequery( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Query ,
							 string aP1_Instance ,
							 out GeneXus.Programs.zalvovex.message.SdtMessage aP2_Message ,
							 out GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP3_ChannelConfiguration )
		{
			this.AV22Query = aP0_Query;
			this.AV26Instance = aP1_Instance;
			this.AV21Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context) ;
			this.AV12ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context) ;
			// initialize runs after the two output objects above are made and replaces them with
			// fresh instances, so the objects returned are the ones ExecutePrivate fills.
			initialize();
			ExecutePrivate();
			aP2_Message=this.AV21Message;
			aP3_ChannelConfiguration=this.AV12ChannelConfiguration;
		}

		public GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration executeUdp( string aP0_Query ,
																								   string aP1_Instance ,
																								   out GeneXus.Programs.zalvovex.message.SdtMessage aP2_Message )
		{
			// The message goes back through the out parameter and the configuration as the return
			// value; the out slot for the configuration is a private field that is written here
			// and not read back.
			execute(aP0_Query, aP1_Instance, out aP2_Message, out aP3_ChannelConfiguration);
			return AV12ChannelConfiguration ;
		}

		public void executeSubmit( string aP0_Query ,
								   string aP1_Instance ,
								   out GeneXus.Programs.zalvovex.message.SdtMessage aP2_Message ,
								   out GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP3_ChannelConfiguration )
		{
			this.AV22Query = aP0_Query;
			this.AV26Instance = aP1_Instance;
			this.AV21Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context) ;
			this.AV12ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context) ;
			// The base class's SubmitImpl takes the place of the direct ExecutePrivate call; the
			// outputs are copied from the fields afterwards.
			SubmitImpl();
			aP2_Message=this.AV21Message;
			aP3_ChannelConfiguration=this.AV12ChannelConfiguration;
		}

		protected override void ExecutePrivate( )
		{
			AV23OnlyText = false;
			AV19MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
			AV27LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
			AV25Update.FromJSonString(AV22Query, null);
			// The ids are decimals; rounding to 18 places leaves a whole number unchanged, and the
			// cast to long keeps its integer part, e.g. 123456789 stays 123456789.
			AV14ChatId = (long)(Math.Round(AV25Update.gxTpr_Message.gxTpr_Chat.gxTpr_Id,18,System.MidpointRounding.ToEven));
			AV24To = (long)(Math.Round(AV25Update.gxTpr_Message.gxTpr_From.gxTpr_Id,18,System.MidpointRounding.ToEven));
			AV21Message.gxTpr_Text = AV25Update.gxTpr_Message.gxTpr_Text;
			// Attachments are checked in a fixed order (photo, then video, then document) and only
			// the first kind present is used; with none, the update is treated as text only.
			if ( AV25Update.gxTpr_Message.gxTpr_Photo.Count != 0 )
			{
				AV28GXV1 = 1;
				// The one-based photo list is walked and FileId is overwritten on each pass, so
				// the last entry's id is kept; with three entries, items 1, 2 and 3 are read and
				// item 3's id remains.
				while ( AV28GXV1 <= AV25Update.gxTpr_Message.gxTpr_Photo.Count )
				{
					AV9photoItem = ((SdtUpdate_message_photoItem)AV25Update.gxTpr_Message.gxTpr_Photo.Item(AV28GXV1));
					AV16FileId = AV9photoItem.gxTpr_File_id;
					AV28GXV1 = (int)(AV28GXV1+1);
				}
				AV19MediaMessage.gxTpr_Type = "Image";
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Update.gxTpr_Message.gxTpr_Video.gxTpr_File_id)) )
			{
				AV16FileId = AV25Update.gxTpr_Message.gxTpr_Video.gxTpr_File_id;
				AV19MediaMessage.gxTpr_Type = "Video";
			}
			else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25Update.gxTpr_Message.gxTpr_Document.gxTpr_File_id)) )
			{
				AV16FileId = AV25Update.gxTpr_Message.gxTpr_Document.gxTpr_File_id;
				AV19MediaMessage.gxTpr_Type = "Document";
			}
			else
			{
				AV23OnlyText = true;
			}
			// For an attachment, the file id is resolved through getfilepath with the caller's
			// instance, and the returned path becomes the media URL inside a Media payload whose
			// body is the media message as JSON.
			if ( ! AV23OnlyText )
			{
				new GeneXus.Programs.zalvovex.webhooks.telegram.getfilepath(context ).execute(  AV16FileId,  AV26Instance, out  AV17FilePath, out  AV8Messages) ;
				AV19MediaMessage.gxTpr_Url = AV17FilePath;
				AV21Message.gxTpr_Payload.gxTpr_Type = "Media";
				AV21Message.gxTpr_Payload.gxTpr_Body = AV19MediaMessage.ToJSonString(false, true);
			}
			else if ( Convert.ToDecimal(0)!=AV25Update.gxTpr_Message.gxTpr_Location.gxTpr_Latitude && Convert.ToDecimal(0)!=AV25Update.gxTpr_Message.gxTpr_Location.gxTpr_Longitude )
			{
				// Reached only for text-only updates whose latitude and longitude are both
				// nonzero, so a coordinate of exactly 0 on either axis yields no location payload;
				// each value becomes text 10 wide with 5 decimals, e.g. 40.5 becomes 40.50000
				// right-aligned.
				AV27LocationMessage.gxTpr_Latitude = StringUtil.Str( AV25Update.gxTpr_Message.gxTpr_Location.gxTpr_Latitude, 10, 5);
				AV27LocationMessage.gxTpr_Longitude = StringUtil.Str( AV25Update.gxTpr_Message.gxTpr_Location.gxTpr_Longitude, 10, 5);
				AV21Message.gxTpr_Payload.gxTpr_Type = "Location";
				AV21Message.gxTpr_Payload.gxTpr_Body = AV27LocationMessage.ToJSonString(false, true);
			}
			// Each run records the channel as Telegram with two properties, chat_id for the chat
			// and To for the sender, each formatted as a whole number in a 10-character field.
			AV12ChannelConfiguration.gxTpr_Channel = "Telegram";
			AV13ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
			AV13ChannelConfigurationProperty.gxTpr_Key = "chat_id";
			AV13ChannelConfigurationProperty.gxTpr_Value = StringUtil.Str( (decimal)(AV14ChatId), 10, 0);
			AV12ChannelConfiguration.gxTpr_Properties.Add(AV13ChannelConfigurationProperty, 0);
			AV13ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
			AV13ChannelConfigurationProperty.gxTpr_Key = "To";
			AV13ChannelConfigurationProperty.gxTpr_Value = StringUtil.Str( (decimal)(AV24To), 10, 0);
			AV12ChannelConfiguration.gxTpr_Properties.Add(AV13ChannelConfigurationProperty, 0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			// Connections are closed only by the instance that created the context; a nested call
			// leaves them to its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV21Message = new GeneXus.Programs.zalvovex.message.SdtMessage(context);
			AV12ChannelConfiguration = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration(context);
			AV19MediaMessage = new GeneXus.Programs.zalvovex.message.SdtMediaMessage(context);
			AV27LocationMessage = new GeneXus.Programs.zalvovex.message.SdtLocationMessage(context);
			AV25Update = new GeneXus.Programs.zalvovex.webhooks.telegram.SdtUpdate(context);
			AV9photoItem = new GeneXus.Programs.zalvovex.webhooks.telegram.SdtUpdate_message_photoItem(context);
			AV16FileId = "";
			AV17FilePath = "";
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			AV13ChannelConfigurationProperty = new GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem(context);
		}

		/// <summary>
		/// One-based loop counter over the photo list.
		/// </summary>
		private int AV28GXV1 ;
		private long AV14ChatId ;
		private long AV24To ;
		/// <summary>
		/// Set when the update has no photo, video or document; it decides between the media path
		/// and the location check.
		/// </summary>
		private bool AV23OnlyText ;
		private string AV22Query ;
		private string AV26Instance ;
		private string AV16FileId ;
		private string AV17FilePath ;
		private GeneXus.Programs.zalvovex.message.SdtMessage AV21Message ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV12ChannelConfiguration ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration_PropertiesItem AV13ChannelConfigurationProperty ;
		private GeneXus.Programs.zalvovex.message.SdtMessage aP2_Message ;
		private GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP3_ChannelConfiguration ;
		private SdtUpdate AV25Update ;
		private SdtUpdate_message_photoItem AV9photoItem ;
		private GeneXus.Programs.zalvovex.message.SdtMediaMessage AV19MediaMessage ;
		private GeneXus.Programs.zalvovex.message.SdtLocationMessage AV27LocationMessage ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
	}

}
