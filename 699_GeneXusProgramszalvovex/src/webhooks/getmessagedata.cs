/*
 * Turns a raw webhook query into a message and a channel configuration for one of three channels,
 * then appends the bot token. Each channel branch calls its own parser, which produces both
 * outputs, and chooses a configuration key template. A shared final step resolves that template
 * for the given instance through gettokenfromconfig and adds the result as a "Token" property.
 * That is the key getrequestbodies reads when it builds Telegram URLs.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs.zalvovex.configuration;
using GeneXus.Programs.zalvovex.message;
using GeneXus.Programs.zalvovex.webhooks.telegram;
using GeneXus.Programs.zalvovex.webhooks.whatsapp.botmaker;
using GeneXus.Programs.zalvovex.webhooks.whatsapp.twilio;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks
{
	public class getmessagedata : GXProcedure
	{
		public getmessagedata( )
		{
			context = new GxContext( ) ;
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public getmessagedata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point: initialize replaces the objects created just above, then
		/// ExecutePrivate fills them and they are copied out.
		/// </summary>
		public void execute( string aP0_Channel ,
                           string aP1_Instance ,
                           string aP2_Query ,
                           out SdtMessage aP3_Message ,
                           out SdtChannelConfiguration aP4_ChannelConfiguration )
		{
			this.AV8Channel = aP0_Channel;
			this.AV9Instance = aP1_Instance;
			this.AV15Query = aP2_Query;
			this.AV10Message = new SdtMessage(context) ;
			this.AV11ChannelConfiguration = new SdtChannelConfiguration(context) ;
			initialize();
			ExecutePrivate();
			aP3_Message=this.AV10Message;
			aP4_ChannelConfiguration=this.AV11ChannelConfiguration;
		}

		public SdtChannelConfiguration executeUdp( string aP0_Channel ,
                                                  string aP1_Instance ,
                                                  string aP2_Query ,
                                                  out SdtMessage aP3_Message )
		{
			// Routes the out configuration into a field and returns the same object it received.
			execute(aP0_Channel, aP1_Instance, aP2_Query, out aP3_Message, out aP4_ChannelConfiguration);
			return AV11ChannelConfiguration ;
		}

		public void executeSubmit( string aP0_Channel ,
                                 string aP1_Instance ,
                                 string aP2_Query ,
                                 out SdtMessage aP3_Message ,
                                 out SdtChannelConfiguration aP4_ChannelConfiguration )
		{
			this.AV8Channel = aP0_Channel;
			this.AV9Instance = aP1_Instance;
			this.AV15Query = aP2_Query;
			this.AV10Message = new SdtMessage(context) ;
			this.AV11ChannelConfiguration = new SdtChannelConfiguration(context) ;
			SubmitImpl();
			aP3_Message=this.AV10Message;
			aP4_ChannelConfiguration=this.AV11ChannelConfiguration;
		}

		protected override void ExecutePrivate( )
		{
			// Channel names are exact strings. Any other channel matches no branch, so AV14Config
			// stays empty from initialize, and the token lookup at the end still runs with that
			// empty template.
			if ( StringUtil.StrCmp(AV8Channel, "WhatsappTwilio") == 0 )
			{
				// The %1 placeholder is filled with the instance name inside gettokenfromconfig.
				AV14Config = "Chatbot:%1:WhatsappToken";
				new whatsapptwiliowebhook(context).execute(  AV15Query, out  AV10Message, out  AV11ChannelConfiguration) ;
			}
			else if ( StringUtil.StrCmp(AV8Channel, "WhatsappBotmaker") == 0 )
			{
				// The parser runs first because its out parameter replaces
				// AV11ChannelConfiguration, and the SecurityToken property must be added to that
				// new object.
				new whatsappbotmakerwebhookhelper(context).execute(  AV15Query, out  AV10Message, out  AV11ChannelConfiguration) ;
				// Botmaker needs two secrets: this webhook token is stored as SecurityToken, and
				// the key is then switched back so the common step below fetches the sending
				// token.
				AV14Config = "Chatbot:%1:WhatsappWebhookToken";
				new gettokenfromconfig(context ).execute(  AV14Config,  AV9Instance, out  AV13Token) ;
				AV12ChannelConfigurationProperty = new SdtChannelConfiguration_PropertiesItem(context);
				AV12ChannelConfigurationProperty.gxTpr_Key = "SecurityToken";
				AV12ChannelConfigurationProperty.gxTpr_Value = AV13Token;
				AV11ChannelConfiguration.gxTpr_Properties.Add(AV12ChannelConfigurationProperty, 0);
				AV14Config = "Chatbot:%1:WhatsappToken";
			}
			else if ( StringUtil.StrCmp(AV8Channel, "Telegram") == 0 )
			{
				AV14Config = "Chatbot:%1:TelegramToken";
				new telegramparsequery(context).execute(  AV15Query,  AV9Instance, out  AV10Message, out  AV11ChannelConfiguration) ;
			}
			// Runs for every channel, so each parsed configuration ends with a "Token" property
			// placed after any channel-specific ones.
			new gettokenfromconfig(context ).execute(  AV14Config,  AV9Instance, out  AV13Token) ;
			// A new item is created rather than reusing the SecurityToken item, which is already
			// in the collection and would otherwise be overwritten.
			AV12ChannelConfigurationProperty = new SdtChannelConfiguration_PropertiesItem(context);
			AV12ChannelConfigurationProperty.gxTpr_Key = "Token";
			AV12ChannelConfigurationProperty.gxTpr_Value = AV13Token;
			AV11ChannelConfiguration.gxTpr_Properties.Add(AV12ChannelConfigurationProperty, 0);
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

		public override void initialize( )
		{
			AV10Message = new SdtMessage(context);
			AV11ChannelConfiguration = new SdtChannelConfiguration(context);
			AV14Config = "" ;
			AV13Token = "" ;
			AV12ChannelConfigurationProperty = new SdtChannelConfiguration_PropertiesItem(context);
		}

		private string AV15Query ;
		private string AV8Channel ;
		private string AV9Instance ;
		private string AV14Config ;
		private string AV13Token ;
		private SdtMessage AV10Message ;
		private SdtChannelConfiguration AV11ChannelConfiguration ;
		private SdtChannelConfiguration_PropertiesItem AV12ChannelConfigurationProperty ;
		private SdtMessage aP3_Message ;
		private SdtChannelConfiguration aP4_ChannelConfiguration ;
	}

}
