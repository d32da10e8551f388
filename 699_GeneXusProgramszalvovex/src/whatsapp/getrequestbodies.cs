/*
 * Chooses the request builder for a WhatsApp channel. ExecutePrivate compares the configuration's
 * Channel with 'WhatsappTwilio' and 'WhatsappBotmaker'. It then passes the configuration, message
 * and HTTP client to the matching getrequestbodies in the twilio or botmaker namespace. That
 * procedure fills the URL and the message list, and on the botmaker channel it also fills the
 * request bodies. The URL, HTTP client and bodies returned here match the inputs that
 * performrequests takes. Any other channel value leaves every output at the empty value set by
 * initialize.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Programs.zalvovex;
using GeneXus.Programs.zalvovex.configuration;
using GeneXus.Programs.zalvovex.message;
using GeneXus.Programs.zalvovex.whatsapp.twilio;
using GeneXus.Programs.zalvovex.whatsapp.botmaker;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.whatsapp
{
	public class getrequestbodies : GXProcedure
	{
		public getrequestbodies( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context, so cleanup leaves that context's connections open.
		/// </summary>
		public getrequestbodies( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The HTTP client is passed by reference because either builder may return a different
		/// instance, which is then written back to the caller. The output collections created here
		/// are replaced with fresh empty ones by initialize before ExecutePrivate runs.
		/// </summary>
		public void execute( SdtChannelConfiguration aP0_ChannelConfiguration ,
							 SdtMessage aP1_Message ,
							 ref GxHttpClient aP2_HttpClient ,
							 out GxSimpleCollection<string> aP3_RequestBodies ,
							 out string aP4_Url ,
							 out GXBaseCollection<SdtMessages_Message> aP5_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV10Message = aP1_Message;
			this.AV15HttpClient = aP2_HttpClient;
			this.AV12RequestBodies = new GxSimpleCollection<string>() ;
			this.AV13Url = "" ;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP2_HttpClient=this.AV15HttpClient;
			aP3_RequestBodies=this.AV12RequestBodies;
			aP4_Url=this.AV13Url;
			aP5_Messages=this.AV11Messages;
		}

		/// <summary>
		/// Returns the message list as the function result instead of through the last out
		/// parameter.
		/// </summary>
		public GXBaseCollection<SdtMessages_Message> executeUdp( SdtChannelConfiguration aP0_ChannelConfiguration ,
																 SdtMessage aP1_Message ,
																 ref GxHttpClient aP2_HttpClient ,
																 out GxSimpleCollection<string> aP3_RequestBodies ,
																 out string aP4_Url )
		{
			execute(aP0_ChannelConfiguration, aP1_Message, ref aP2_HttpClient, out aP3_RequestBodies, out aP4_Url, out aP5_Messages);
			return AV11Messages ;
		}

		public void executeSubmit( SdtChannelConfiguration aP0_ChannelConfiguration ,
								   SdtMessage aP1_Message ,
								   ref GxHttpClient aP2_HttpClient ,
								   out GxSimpleCollection<string> aP3_RequestBodies ,
								   out string aP4_Url ,
								   out GXBaseCollection<SdtMessages_Message> aP5_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV10Message = aP1_Message;
			this.AV15HttpClient = aP2_HttpClient;
			this.AV12RequestBodies = new GxSimpleCollection<string>() ;
			this.AV13Url = "" ;
			this.AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_HttpClient=this.AV15HttpClient;
			aP3_RequestBodies=this.AV12RequestBodies;
			aP4_Url=this.AV13Url;
			aP5_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			if (  StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappTwilio") == 0 )
			{
				// The Twilio builder has no request-bodies output, so on this channel
				// AV12RequestBodies stays the empty collection created by initialize.
				new GeneXus.Programs.zalvovex.whatsapp.twilio.getrequestbodies(context ).execute(  AV8ChannelConfiguration,  AV10Message, ref  AV15HttpClient, out  AV13Url, out  AV11Messages) ;
			}
			else if (  StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappBotmaker") == 0 )
			{
				// This branch is the only one that fills the request bodies.
				new GeneXus.Programs.zalvovex.whatsapp.botmaker.getrequestbodies(context ).execute(  AV8ChannelConfiguration,  AV10Message, ref  AV15HttpClient, out  AV12RequestBodies, out  AV13Url, out  AV11Messages) ;
			}
			cleanup();
		}

		/// <summary>
		/// Closes the context's connections only when this procedure created the context itself.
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
		/// These empty values are what the caller receives when the channel matches neither name.
		/// </summary>
		public override void initialize( )
		{
			AV12RequestBodies = new GxSimpleCollection<string>();
			AV13Url = "";
			AV11Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
		}

		private string AV13Url ;
		private GxHttpClient AV15HttpClient ;
		private SdtChannelConfiguration AV8ChannelConfiguration ;
		private SdtMessage AV10Message ;
		private GxHttpClient aP2_HttpClient ;
		private GxSimpleCollection<string> AV12RequestBodies ;
		private GXBaseCollection<SdtMessages_Message> AV11Messages ;
		private GxSimpleCollection<string> aP3_RequestBodies ;
		private string aP4_Url ;
		private GXBaseCollection<SdtMessages_Message> aP5_Messages ;
	}

}
