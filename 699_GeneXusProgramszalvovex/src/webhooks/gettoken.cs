/*
 * Returns the decrypted bot token for a channel and instance. It maps the channel name to a
 * configuration key template and delegates the lookup and decryption to gettokenfromconfig. Both
 * WhatsApp channels share one key.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.zalvovex.webhooks
{
	public class gettoken : GXProcedure
	{
		public gettoken( )
		{
			context = new GxContext( ) ;
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false);
		}

		public gettoken( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Channel ,
                           string aP1_Instance ,
                           out string aP2_Token )
		{
			this.AV11Channel = aP0_Channel;
			this.AV8Instance = aP1_Instance;
			this.AV9Token = "" ;
			initialize();
			ExecutePrivate();
			aP2_Token=this.AV9Token;
		}

		public string executeUdp( string aP0_Channel ,
                                 string aP1_Instance )
		{
			execute(aP0_Channel, aP1_Instance, out aP2_Token);
			return AV9Token ;
		}

		public void executeSubmit( string aP0_Channel ,
                                 string aP1_Instance ,
                                 out string aP2_Token )
		{
			this.AV11Channel = aP0_Channel;
			this.AV8Instance = aP1_Instance;
			this.AV9Token = "" ;
			SubmitImpl();
			aP2_Token=this.AV9Token;
		}

		protected override void ExecutePrivate( )
		{
			// Only the sending token is resolved here; the Botmaker webhook security token that
			// getmessagedata also adds is not covered.
			if ( StringUtil.StrCmp(AV11Channel, "WhatsappTwilio") == 0 || StringUtil.StrCmp(AV11Channel, "WhatsappBotmaker") == 0 )
			{
				AV10Config = "Chatbot:%1:WhatsappToken";
			}
			else if ( StringUtil.StrCmp(AV11Channel, "Telegram") == 0 )
			{
				AV10Config = "Chatbot:%1:TelegramToken";
			}
			// For an unrecognised channel, AV10Config is still empty from initialize and is passed
			// on unchanged.
			new gettokenfromconfig(context ).execute(  AV10Config,  AV8Instance, out  AV9Token) ;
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
			AV9Token = "" ;
			AV10Config = "" ;
		}

		private string AV11Channel ;
		private string AV8Instance ;
		private string AV9Token ;
		private string AV10Config ;
		private string aP2_Token ;
	}

}
