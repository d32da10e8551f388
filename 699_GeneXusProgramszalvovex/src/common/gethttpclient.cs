/*
 * Picks a channel-specific HTTP client builder from the configuration's Channel value and returns
 * the client and messages that builder produces. The caller passes a SdtChannelConfiguration, and
 * execute stores it in the fields. ExecutePrivate compares Channel with FacebookMessenger,
 * WhatsappTwilio and WhatsappBotmaker, then hands off to the matching facebook or whatsapp
 * gethttpclient, which overwrites both fields through its out parameters. Any other channel leaves
 * the unconfigured GxHttpClient and the empty message collection built in initialize. The fields
 * are copied to the out parameters only after ExecutePrivate returns.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.common
{
	public class gethttpclient : GXProcedure
	{
		public gethttpclient( )
		{
			// Standalone entry builds its own context and data stores and sets IsMain, so cleanup
			// will close this context's connections.
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Nested entry shares the caller's context; IsMain false keeps cleanup from closing
		/// connections the caller still uses.
		/// </summary>
		public gethttpclient( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
							 out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize runs after the assignments above and creates both objects again, so
			// ExecutePrivate starts from the pair built in initialize.
			initialize();
			ExecutePrivate();
			aP1_HttpClient=this.AV9HttpClient;
			aP2_Messages=this.AV10Messages;
		}

		/// <summary>
		/// Works like execute but also returns the messages; the out target is the field
		/// aP2_Messages, which ends up holding the same collection as AV10Messages.
		/// </summary>
		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
															out GeneXus.Http.Client.GxHttpClient aP1_HttpClient )
		{
			execute(aP0_ChannelConfiguration, out aP1_HttpClient, out aP2_Messages);
			return AV10Messages ;
		}

		public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
								   out GeneXus.Http.Client.GxHttpClient aP1_HttpClient ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context) ;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP1_HttpClient=this.AV9HttpClient;
			aP2_Messages=this.AV10Messages;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "FacebookMessenger") == 0 )
			{
				new zalvovex.facebook.gethttpclient(context ).execute( AV8ChannelConfiguration, out  AV9HttpClient, out  AV10Messages) ;
			}
			else if ( ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappTwilio") == 0 ) || ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappBotmaker") == 0 ) )
			{
				// Both WhatsApp providers go to one builder; the provider name stays inside the
				// configuration passed along.
				new zalvovex.whatsapp.gethttpclient(context ).execute( AV8ChannelConfiguration, out  AV9HttpClient, out  AV10Messages) ;
			}
			// cleanup runs on every path, including a channel that matched no branch.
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
			AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context)
			;
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus")
			;
		}

		GeneXus.Http.Client.GxHttpClient AV9HttpClient ;
		GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		GeneXus.Http.Client.GxHttpClient aP1_HttpClient ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
	}

}
