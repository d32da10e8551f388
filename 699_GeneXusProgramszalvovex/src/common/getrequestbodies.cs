/*
 * Builds the request bodies and target URL for one message on the configured channel by handing
 * off to a channel-specific getrequestbodies. The HTTP client arrives by ref and is passed on by
 * ref to the WhatsApp and Telegram builders, so either of them can change or replace it. The
 * Facebook builder never receives the client, so it comes back unchanged. Telegram's builder
 * returns no body list, which leaves RequestBodies as the empty collection from initialize. A
 * channel that matches no branch returns an empty list, an empty URL and an empty message
 * collection.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.common
{
	public class getrequestbodies : GXProcedure
	{
		public getrequestbodies( )
		{
			context = new GxContext();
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

		public void execute( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
							 GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
							 ref GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
							 out GeneXus.Utils.GxSimpleCollection<string> aP3_RequestBodies ,
							 out string aP4_Url ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9Message = aP1_Message;
			// The incoming client is held in a field so a delegate can replace it; the field is
			// copied back to the caller after ExecutePrivate, so a replacement reaches the caller.
			this.AV13HttpClient = aP2_HttpClient;
			this.AV11RequestBodies = new GeneXus.Utils.GxSimpleCollection<string>() ;
			this.AV12Url = "" ;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			// initialize resets the body list, the URL and the messages again but does not touch
			// the client field, so the caller's client survives into ExecutePrivate.
			initialize();
			ExecutePrivate();
			aP2_HttpClient=this.AV13HttpClient;
			aP3_RequestBodies=this.AV11RequestBodies;
			aP4_Url=this.AV12Url;
			aP5_Messages=this.AV10Messages;
		}

		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
															GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
															ref GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
															out GeneXus.Utils.GxSimpleCollection<string> aP3_RequestBodies ,
															out string aP4_Url )
		{
			// Messages go to the field aP5_Messages and are returned through AV10Messages, which
			// holds the same reference once execute has finished.
			execute(aP0_ChannelConfiguration, aP1_Message, ref aP2_HttpClient, out aP3_RequestBodies, out aP4_Url, out aP5_Messages);
			return AV10Messages ;
		}

		public void executeSubmit( GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration aP0_ChannelConfiguration ,
								   GeneXus.Programs.zalvovex.message.SdtMessage aP1_Message ,
								   ref GeneXus.Http.Client.GxHttpClient aP2_HttpClient ,
								   out GeneXus.Utils.GxSimpleCollection<string> aP3_RequestBodies ,
								   out string aP4_Url ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages )
		{
			this.AV8ChannelConfiguration = aP0_ChannelConfiguration;
			this.AV9Message = aP1_Message;
			this.AV13HttpClient = aP2_HttpClient;
			this.AV11RequestBodies = new GeneXus.Utils.GxSimpleCollection<string>() ;
			this.AV12Url = "" ;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_HttpClient=this.AV13HttpClient;
			aP3_RequestBodies=this.AV11RequestBodies;
			aP4_Url=this.AV12Url;
			aP5_Messages=this.AV10Messages;
		}

		protected override void ExecutePrivate( )
		{
			if ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "FacebookMessenger") == 0 )
			{
				// No client argument: the Facebook path builds bodies and URL from the
				// configuration and the message alone.
				new zalvovex.facebook.getrequestbodies(context ).execute( AV8ChannelConfiguration, AV9Message, out  AV11RequestBodies, out  AV12Url, out  AV10Messages) ;
			}
			else if ( ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappTwilio") == 0 ) || ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "WhatsappBotmaker") == 0 ) )
			{
				// Both WhatsApp providers share one builder, which receives the client by ref.
				new zalvovex.whatsapp.getrequestbodies(context ).execute( AV8ChannelConfiguration, AV9Message, ref  AV13HttpClient, out  AV11RequestBodies, out  AV12Url, out  AV10Messages) ;
			}
			else if ( StringUtil.StrCmp(AV8ChannelConfiguration.gxTpr_Channel, "Telegram") == 0 )
			{
				// Telegram fills only the URL and the messages, so the caller receives the empty
				// RequestBodies collection created in initialize.
				new zalvovex.telegram.getrequestbodies(context ).execute( AV8ChannelConfiguration, AV9Message, ref  AV13HttpClient, out  AV12Url, out  AV10Messages) ;
			}
			// Runs after whichever branch was taken, or none.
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
			AV11RequestBodies = new GeneXus.Utils.GxSimpleCollection<string>();
			AV12Url = "" ;
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus")
			;
		}

		private string AV12Url ;
		GeneXus.Http.Client.GxHttpClient AV13HttpClient ;
		GeneXus.Programs.zalvovex.configuration.SdtChannelConfiguration AV8ChannelConfiguration ;
		GeneXus.Programs.zalvovex.message.SdtMessage AV9Message ;
		GeneXus.Http.Client.GxHttpClient aP2_HttpClient ;
		GeneXus.Utils.GxSimpleCollection<string> AV11RequestBodies ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		GeneXus.Utils.GxSimpleCollection<string> aP3_RequestBodies ;
		string aP4_Url ;
		GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP5_Messages ;
	}

}
