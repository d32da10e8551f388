/*
 * Sends the built requests for a WhatsApp channel by dispatching on the configuration's Channel.
 * 'WhatsappTwilio' goes to the twilio performrequests and 'WhatsappBotmaker' goes to the botmaker
 * one. Each receives the same HTTP client, URL and request bodies and fills the message list. The
 * inputs line up with the outputs of getrequestbodies. For any other channel nothing is called,
 * and the caller gets the empty message list created by initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.zalvovex;
using GeneXus.Programs.zalvovex.configuration;
using GeneXus.Programs.zalvovex.whatsapp.twilio;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.whatsapp
{
	public class performrequests : GXProcedure
	{
		public performrequests( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup does not close the caller's connections.
		/// </summary>
		public performrequests( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The HTTP client, URL and bodies are passed on unchanged, and only the message list comes
		/// back.
		/// </summary>
		public void execute( SdtChannelConfiguration aP0_ChannelConfiguration ,
							 GxHttpClient aP1_HttpClient ,
							 string aP2_Url ,
							 GxSimpleCollection<string> aP3_RequestBodies ,
							 out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9HttpClient = aP1_HttpClient;
			this.AV12Url = aP2_Url;
			this.AV11RequestBodies = aP3_RequestBodies;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP4_Messages=this.AV10Messages;
		}

		/// <summary>
		/// Returns the message list as the function result instead of through an out parameter.
		/// </summary>
		public GXBaseCollection<SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration ,
																 GxHttpClient aP1_HttpClient ,
																 string aP2_Url ,
																 GxSimpleCollection<string> aP3_RequestBodies )
		{
			execute(aP0_ChannelConfiguration, aP1_HttpClient, aP2_Url, aP3_RequestBodies, out aP4_Messages);
			return AV10Messages ;
		}

		public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
								   GxHttpClient aP1_HttpClient ,
								   string aP2_Url ,
								   GxSimpleCollection<string> aP3_RequestBodies ,
								   out GXBaseCollection<SdtMessages_Message> aP4_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9HttpClient = aP1_HttpClient;
			this.AV12Url = aP2_Url;
			this.AV11RequestBodies = aP3_RequestBodies;
			this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP4_Messages=this.AV10Messages;
		}

		protected override void ExecutePrivate( )
		{
			if (  StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappTwilio") == 0 )
			{
				// The same Channel strings as in getrequestbodies select this branch, so both
				// steps pick the same provider for a given configuration.
				new GeneXus.Programs.zalvovex.whatsapp.twilio.performrequests(context ).execute(  AV8ChannelConfiguration,  AV9HttpClient,  AV12Url,  AV11RequestBodies, out  AV10Messages) ;
			}
			else if (  StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappBotmaker") == 0 )
			{
				new GeneXus.Programs.zalvovex.whatsapp.botmaker.performrequests(context ).execute(  AV8ChannelConfiguration,  AV9HttpClient,  AV12Url,  AV11RequestBodies, out  AV10Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only when IsMain shows that this procedure created the
		/// context.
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
		/// An empty list is the result when no branch runs. Otherwise the chosen sender replaces it
		/// through its out parameter.
		/// </summary>
		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private string AV12Url ;
		private GxHttpClient AV9HttpClient ;
		private SdtChannelConfiguration AV8ChannelConfiguration ;
		private GxSimpleCollection<string> AV11RequestBodies ;
		private GXBaseCollection<SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
	}

}
